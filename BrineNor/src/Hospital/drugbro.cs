/*
 * Picks a drug and dose and appends them as a row to a grid that the caller supplies. The
 * constructor fills the drug combo from the drugs table. Choosing a drug reloads the dose combo
 * from drugsd for that drug's ref. Go then adds the drug description and dose text to the shared
 * grid, unless a row with that name already exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor.Hospital
{
    public class drugbro : Form
    {
        /// <summary>
        /// Rows are added straight into this caller-owned grid, so the caller sees the result
        /// without any return value; column 0 holds the drug name, column 1 the dose and the row
        /// Tag holds the ref.
        /// </summary>
        public DataGridView Grid;
        Button Go;
        private ComboBox Cdose;
        private Label label1;
        private ComboBox Cdrugs;
        private Label label9;
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Panel Capx;
        private IContainer components = null;

        public drugbro(DataGridView grid)
        {
            this.Grid = grid;
            // Controls are created first so the theme and right-to-left calls that follow have
            // controls to act on.
            this.InitializeComponent();
            App.LoadTheme(this);
            if (App.Lang == 0) App.Rtl(this);

            var List = DataAccess.ExecQuary("select ref,descx from drugs", App.AlDataName);
            // The loop starts at index 1, so the first row returned by ExecQuary is never added as
            // a drug.
            for (var i = 1; i < List.Count; i++)
            {
                var Item = new Item() { Ref = List[i][0], Descx = List[i][1] };
                this.Cdrugs.Items.Add(Item);
            }
        }

        #region Codes

        private void Cdrugs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dose list is cleared before anything else, so a cleared drug selection leaves no
            // stale doses from the previous drug.
            this.Cdose.Items.Clear();
            if (this.Cdrugs.SelectedItem != null)
            {
                Item X = (Item)this.Cdrugs.SelectedItem;
                var List = DataAccess.ExecQuary("select dose from drugsd where ref=" + X.Ref, App.AlDataName);
                for (var i = 1; i < List.Count; i++) this.Cdose.Items.Add(List[i][0]);
                // Preselecting the first dose means Go reads a non-empty Cdose.Text whenever the
                // drug has any doses.
                if (this.Cdose.Items.Count > 0) this.Cdose.SelectedIndex = 0;
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            if (this.Cdrugs.SelectedItem != null)
            {
                Item X = (Item)this.Cdrugs.SelectedItem;
                var jj = 0;
                // Duplicates are matched on the name in column 0 alone, so the same drug with a
                // different dose is not added a second time.
                for (var i = 0; i < this.Grid.Rows.Count; i++) if (this.Grid.Rows[i].Cells[0].Value.ToString() == X.Descx) { jj = 1; break; }
                if (jj == 0)
                {
                    var R = this.Grid.Rows.Add();
                    this.Grid.Rows[R].Cells[0].Value = X.Descx;
                    this.Grid.Rows[R].Cells[1].Value = this.Cdose.Text;
                    this.Grid.Rows[R].Tag = X.Ref;
                }
            }
            else
            {
                // Free text typed into the drug combo that matches no list item still gets added,
                // but its row Tag is "0" instead of a ref.
                if (this.Cdrugs.Text != "")
                {
                    var jj = 0;
                    for (var i = 0; i < this.Grid.Rows.Count; i++) if (this.Grid.Rows[i].Cells[0].Value.ToString() == this.Cdrugs.Text) { jj = 1; break; }
                    if (jj == 0)
                    {
                        var R = this.Grid.Rows.Add();
                        this.Grid.Rows[R].Cells[0].Value = this.Cdrugs.Text;
                        this.Grid.Rows[R].Cells[1].Value = this.Cdose.Text;
                        this.Grid.Rows[R].Tag = "0";
                    }
                }
            }
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cdose = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cdrugs = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cdose
            // 
            this.Cdose.BackColor = System.Drawing.Color.Lavender;
            this.Cdose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cdose.FormattingEnabled = true;
            this.Cdose.Location = new System.Drawing.Point(134, 70);
            this.Cdose.Name = "Cdose";
            this.Cdose.Size = new System.Drawing.Size(256, 21);
            this.Cdose.TabIndex = 463;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 16);
            this.label1.TabIndex = 462;
            this.label1.Tag = "الجرعة";
            this.label1.Text = "Dose";
            // 
            // Cdrugs
            // 
            this.Cdrugs.BackColor = System.Drawing.Color.Lavender;
            this.Cdrugs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cdrugs.FormattingEnabled = true;
            this.Cdrugs.Location = new System.Drawing.Point(134, 43);
            this.Cdrugs.Name = "Cdrugs";
            this.Cdrugs.Size = new System.Drawing.Size(256, 21);
            this.Cdrugs.Sorted = true;
            this.Cdrugs.TabIndex = 461;
            this.Cdrugs.SelectedIndexChanged += new System.EventHandler(this.Cdrugs_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(5, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 16);
            this.label9.TabIndex = 460;
            this.label9.Tag = "الدواء";
            this.label9.Text = "Drug";
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.Lavender;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.Black;
            this.Go.Location = new System.Drawing.Point(307, 97);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 464;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(425, 179);
            this.Cap.TabIndex = 621;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(136, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 16);
            this.Head.TabIndex = 286;
            this.Head.Tag = "الدواء والجرعة";
            this.Head.Text = "Drug & Dose";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(397, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 23);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.label9);
            this.Capx.Location = new System.Drawing.Point(21, 26);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(379, 128);
            this.Capx.TabIndex = 623;
            // 
            // drugbro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(425, 179);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cdose);
            this.Controls.Add(this.Cdrugs);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "drugbro";
            this.Text = "drugbro";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
