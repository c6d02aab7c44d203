/*
 * Shows certificate records as buttons in a bottom strip. Clicking one fills a panel with buttons
 * for that certificate's teachers, each labelled with a count of its lects rows. The constructor
 * reads the certificates once and wires the named Gr buttons. grclick passes the clicked button's
 * Tag to LoadTeachers, which rebuilds the panel. Clicking a teacher button opens a TeachesDets
 * form under the same MDI parent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace  DorsaLia
{
    public class teaches : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Headx;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button Pic9;
        private System.Windows.Forms.Button Gr4;
        private System.Windows.Forms.Button Gl;
        private System.Windows.Forms.Button Gr5;
        private System.Windows.Forms.Button Gr3;
        private System.Windows.Forms.Button Gr;
        private System.Windows.Forms.Button Gr2;
        public System.Windows.Forms.Button Gr1;
        private List<Item> Certificates;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public teaches()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);

            Certificates = new List<Item>();
            List<List<string>> Lt = DataAccess.ExecQuary("select reference,description from certificates order by reference", App.SchoolName);
            // Row 0 of the query result is skipped, so data rows are read from index 1 on.
            for (int i = 1; i < Lt.Count; i++)
            {
                var item = new Item(Lt[i][0], Lt[i][0], Lt[i][1]);
                Certificates.Add(item);

                // Only Gr1 to Gr5 exist in panel4, so with seven rows, rows 6 and 7 are still
                // added to Certificates but hit the continue and get no button.
                string grname = "Gr"+i;
                if (panel4.Controls[grname] == null) continue;
                panel4.Controls[grname].Text = Lt[i][1];
                panel4.Controls[grname].Tag = Lt[i][0];
                panel4.Controls[grname].Visible= true;
                panel4.Controls[grname].Click += grclick;
            }
        }

        private void grclick(object sender, EventArgs e)
        {
            Button x = (Button)sender;
            Headx.Text = x.Text;
            // Tag holds the certificate reference string set in the constructor.
            LoadTeachers(x.Tag.ToString());
        }

        private void LoadTeachers(string cert)
        {
            // Clearing first drops the buttons left by the previously chosen certificate.
            Capx.Controls.Clear();
            int left = 6, top = 6, ct = 0;
            long certId;
            // The reference is parsed to a long before it is joined into the query text; a
            // non-numeric reference returns with the panel left empty.
            if (!long.TryParse(cert, out certId)) return;
            List<List<string>> Lt = DataAccess.ExecQuary("select reference,Description from teachers where flag=0 and serial=" + certId, App.SchoolName);
            for (int i = 1; i < Lt.Count; i++)
            {
                long teacherId;
                // The count is read through App.TransName rather than App.SchoolName; a
                // non-numeric teacher reference shows "0" without querying.
                string stuno = long.TryParse(Lt[i][0], out teacherId)
                    ? DataAccess.ExecVal("select count(*) from lects where flag=0 and teacher=" + teacherId, App.TransName)
                    : "0";

                Button bt=new Button();
                bt.Size = new Size(120,60);
                bt.Location = new Point(left,top);
                Bitmap bmp = new Bitmap(bt.Width, bt.Height);
                // Each button gets its own gradient bitmap in the current theme's colours, sized
                // to the 120x60 button.
                Colors.DrawGradW(bmp, App.CurTheme.Buttonx.Lbrush.cl1, App.CurTheme.Buttonx.Lbrush.cl2);
                bt.ForeColor = App.CurTheme.Buttonx.ForColor;
                bt.BackgroundImage = bmp;
                bt.Tag = Lt[i][0];
                bt.Text = Lt[i][1]+"  ("+stuno+")";
                bt.Click += showdets;
                Capx.Controls.Add(bt);

                left += 125;
                ct++;
                // This gives five buttons per row at left 6, 131, 256, 381 and 506. On the fifth,
                // ct reaches 5, so the next button starts a new row at left 6, top 71.
                if (ct > 4)
                {
                    ct = 0;
                    left = 6;
                    top += 65;
                }
            }
    }

        private void showdets(object sender,EventArgs e)
        {
            Button bt =(Button) sender; 
            // The detail form receives the teacher reference stored in the button's Tag.
            TeachesDets t = new TeachesDets(bt.Tag.ToString());
            t.MdiParent = this.MdiParent;
            t.Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(teaches));
            this.Cap = new System.Windows.Forms.Panel();
            this.Headx = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Pic9 = new System.Windows.Forms.Button();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gl = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Headx);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel4);
            this.Cap.Controls.Add(this.Capx);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(692, 476);
            this.Cap.TabIndex = 1;
            // 
            // Headx
            // 
            this.Headx.BackColor = System.Drawing.Color.Transparent;
            this.Headx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Headx.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Headx.ForeColor = System.Drawing.Color.White;
            this.Headx.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Headx.Location = new System.Drawing.Point(428, 23);
            this.Headx.Name = "Headx";
            this.Headx.Size = new System.Drawing.Size(224, 20);
            this.Headx.TabIndex = 306;
            this.Headx.Tag = "";
            this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(658, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 24);
            this.Cls.TabIndex = 306;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Simplified Arabic", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(263, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(178, 20);
            this.Head.TabIndex = 305;
            this.Head.Tag = "المدرسين";
            this.Head.Text = "Teachers";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.Pic9);
            this.panel4.Controls.Add(this.Gr4);
            this.panel4.Controls.Add(this.Gl);
            this.panel4.Controls.Add(this.Gr5);
            this.panel4.Controls.Add(this.Gr3);
            this.panel4.Controls.Add(this.Gr);
            this.panel4.Controls.Add(this.Gr2);
            this.panel4.Controls.Add(this.Gr1);
            this.panel4.Location = new System.Drawing.Point(27, 386);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(638, 66);
            this.panel4.TabIndex = 304;
            // 
            // Pic9
            // 
            this.Pic9.AutoEllipsis = true;
            this.Pic9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic9.BackgroundImage")));
            this.Pic9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Pic9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pic9.ForeColor = System.Drawing.Color.White;
            this.Pic9.Location = new System.Drawing.Point(1042, 5);
            this.Pic9.Margin = new System.Windows.Forms.Padding(5);
            this.Pic9.Name = "Pic9";
            this.Pic9.Padding = new System.Windows.Forms.Padding(1);
            this.Pic9.Size = new System.Drawing.Size(105, 60);
            this.Pic9.TabIndex = 297;
            this.Pic9.UseVisualStyleBackColor = true;
            // 
            // Gr4
            // 
            this.Gr4.AutoEllipsis = true;
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr4.Location = new System.Drawing.Point(377, 8);
            this.Gr4.Margin = new System.Windows.Forms.Padding(5);
            this.Gr4.Name = "Gr4";
            this.Gr4.Padding = new System.Windows.Forms.Padding(1);
            this.Gr4.Size = new System.Drawing.Size(110, 50);
            this.Gr4.TabIndex = 292;
            this.Gr4.UseVisualStyleBackColor = true;
            this.Gr4.Visible = false;
            // 
            // Gl
            // 
            this.Gl.BackColor = System.Drawing.Color.Transparent;
            this.Gl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gl.ForeColor = System.Drawing.Color.White;
            this.Gl.Location = new System.Drawing.Point(9, 8);
            this.Gl.Name = "Gl";
            this.Gl.Size = new System.Drawing.Size(26, 50);
            this.Gl.TabIndex = 300;
            this.Gl.Tag = "<";
            this.Gl.Text = "<";
            this.Gl.UseVisualStyleBackColor = false;
            // 
            // Gr5
            // 
            this.Gr5.AutoEllipsis = true;
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr5.Location = new System.Drawing.Point(490, 8);
            this.Gr5.Margin = new System.Windows.Forms.Padding(5);
            this.Gr5.Name = "Gr5";
            this.Gr5.Padding = new System.Windows.Forms.Padding(1);
            this.Gr5.Size = new System.Drawing.Size(110, 50);
            this.Gr5.TabIndex = 293;
            this.Gr5.UseVisualStyleBackColor = true;
            this.Gr5.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.AutoEllipsis = true;
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr3.Location = new System.Drawing.Point(264, 8);
            this.Gr3.Margin = new System.Windows.Forms.Padding(5);
            this.Gr3.Name = "Gr3";
            this.Gr3.Padding = new System.Windows.Forms.Padding(1);
            this.Gr3.Size = new System.Drawing.Size(110, 50);
            this.Gr3.TabIndex = 291;
            this.Gr3.UseVisualStyleBackColor = true;
            this.Gr3.Visible = false;
            // 
            // Gr
            // 
            this.Gr.BackColor = System.Drawing.Color.Transparent;
            this.Gr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr.ForeColor = System.Drawing.Color.White;
            this.Gr.Location = new System.Drawing.Point(604, 8);
            this.Gr.Name = "Gr";
            this.Gr.Size = new System.Drawing.Size(26, 50);
            this.Gr.TabIndex = 299;
            this.Gr.Tag = ">";
            this.Gr.Text = ">";
            this.Gr.UseVisualStyleBackColor = false;
            // 
            // Gr2
            // 
            this.Gr2.AutoEllipsis = true;
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr2.Location = new System.Drawing.Point(151, 8);
            this.Gr2.Margin = new System.Windows.Forms.Padding(5);
            this.Gr2.Name = "Gr2";
            this.Gr2.Padding = new System.Windows.Forms.Padding(1);
            this.Gr2.Size = new System.Drawing.Size(110, 50);
            this.Gr2.TabIndex = 290;
            this.Gr2.Tag = "";
            this.Gr2.UseVisualStyleBackColor = true;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.AutoEllipsis = true;
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr1.Location = new System.Drawing.Point(39, 8);
            this.Gr1.Margin = new System.Windows.Forms.Padding(1);
            this.Gr1.Name = "Gr1";
            this.Gr1.Padding = new System.Windows.Forms.Padding(1);
            this.Gr1.Size = new System.Drawing.Size(110, 50);
            this.Gr1.TabIndex = 289;
            this.Gr1.Tag = "";
            this.Gr1.UseVisualStyleBackColor = true;
            this.Gr1.Visible = false;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.Transparent;
            this.Capx.Location = new System.Drawing.Point(28, 46);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(633, 333);
            this.Capx.TabIndex = 2;
            this.Capx.Tag = "";
            // 
            // teaches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 476);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "teaches";
            this.Text = "teaches";
            this.Cap.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
