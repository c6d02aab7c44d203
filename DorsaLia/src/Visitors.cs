/*
 * Shows a borderless Windows Forms window with twelve month panels and four quarter panels, laid
 * out in four rows of three months followed by that quarter's panel in the right column. The
 * constructor builds the controls, applies right-to-left layout when App.Lang is 0, loads the
 * theme and then calls GetVisitors. GetVisitors walks the months in order and finds each panel and
 * label by its name in the form's control collection. For each month it shows a check-in count and
 * a checkout value, both read through DataAccess.ExecVal, and it adds them to running totals that
 * every third month are written into a quarter panel and reset.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace DorsaLia
{
    /// <summary>
    /// The window has no system border, and the Cap panel fills the whole 708 by 524 client area as
    /// its background.
    /// </summary>
    public class visitors : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the close link and the heading, so both sit on top of the background panel.
        /// </summary>
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Public, so code outside the form can change the heading text.
        /// </summary>
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Label ML1;
        /// <summary>
        /// Each month panel holds three stacked labels: the month name at the top, the orange count
        /// in the middle and the cyan value at the bottom.
        /// </summary>
        private System.Windows.Forms.Panel Mo1;
        private System.Windows.Forms.Label MT1;
        private System.Windows.Forms.Label MV1;
        private System.Windows.Forms.Panel Mo2;
        /// <summary>
        /// Declared with different letter case from its siblings, but GetVisitors still finds it
        /// through the case-insensitive name lookup.
        /// </summary>
        private System.Windows.Forms.Label Mt2;
        private System.Windows.Forms.Label MV2;
        private System.Windows.Forms.Label Ml2;
        private System.Windows.Forms.Panel Mo3;
        private System.Windows.Forms.Label MT3;
        private System.Windows.Forms.Label MV3;
        private System.Windows.Forms.Label ML3;
        /// <summary>
        /// Quarter panels sit at x 517, one per row, beside the three months they total.
        /// </summary>
        private System.Windows.Forms.Panel Ro1;
        private System.Windows.Forms.Label RT1;
        private System.Windows.Forms.Label RV1;
        private System.Windows.Forms.Label RL1;
        private System.Windows.Forms.Panel Ro2;
        private System.Windows.Forms.Label RT2;
        private System.Windows.Forms.Label RV2;
        private System.Windows.Forms.Label RL2;
        private System.Windows.Forms.Panel Mo6;
        private System.Windows.Forms.Label MT6;
        private System.Windows.Forms.Label MV6;
        private System.Windows.Forms.Label ML6;
        private System.Windows.Forms.Panel Mo5;
        private System.Windows.Forms.Label MT5;
        private System.Windows.Forms.Label MV5;
        private System.Windows.Forms.Label ML5;
        private System.Windows.Forms.Panel Ro3;
        private System.Windows.Forms.Label RT3;
        private System.Windows.Forms.Label RV3;
        private System.Windows.Forms.Label RL3;
        private System.Windows.Forms.Panel Mo9;
        private System.Windows.Forms.Label MT9;
        private System.Windows.Forms.Label MV9;
        private System.Windows.Forms.Label ML9;
        private System.Windows.Forms.Panel Mo8;
        private System.Windows.Forms.Label MT8;
        private System.Windows.Forms.Label MV8;
        private System.Windows.Forms.Label ML8;
        private System.Windows.Forms.Panel Mo7;
        private System.Windows.Forms.Label MT7;
        private System.Windows.Forms.Label MV7;
        private System.Windows.Forms.Label ML7;
        private System.Windows.Forms.Panel Ro4;
        private System.Windows.Forms.Label RT4;
        private System.Windows.Forms.Label RV4;
        private System.Windows.Forms.Label RL4;
        private System.Windows.Forms.Panel Mo12;
        private System.Windows.Forms.Label MT12;
        private System.Windows.Forms.Label MV12;
        private System.Windows.Forms.Label ML12;
        private System.Windows.Forms.Panel Mo11;
        private System.Windows.Forms.Label MT11;
        private System.Windows.Forms.Label MV11;
        private System.Windows.Forms.Label ML11;
        private System.Windows.Forms.Panel Mo10;
        private System.Windows.Forms.Label MT10;
        private System.Windows.Forms.Label MV10;
        private System.Windows.Forms.Label ML10;
        private System.Windows.Forms.Panel Mo4;
        private System.Windows.Forms.Label MT4;
        private System.Windows.Forms.Label MV4;
        private System.Windows.Forms.Label ML4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// InitializeComponent has to run before GetVisitors, because GetVisitors resolves the
        /// panels and labels by name and they exist only after this call.
        /// </summary>
        public visitors()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Arabic switches the form to right-to-left before the theme is loaded and before the
            // labels are filled.
            if (App.Lang == 0)
                App.Rtl(this);

            App.LoadTheme(this);

            // The data is loaded once, when the form is built. Showing newer figures needs another
            // call to GetVisitors.
            GetVisitors();
        }

        /// <summary>
        /// Fills each month panel with its label, check-in count and checkout value, and each
        /// quarter panel with the sums of its three months. Months must be visited in order 1 to
        /// 12, because the quarter totals are built up across iterations.
        /// </summary>
        public void GetVisitors()
        {
            
            // Held as doubles so that counts and money amounts can share one accumulation path; a
            // whole total such as 1500.0 is displayed as "1500".
            double _Visitors = 0;
            double _Turnover = 0;
            // i runs from 1 to 12 inclusive, and the value of i is used both in the control names
            // and in the SQL month filter.
            for (int i = 1; i < 13; i++)
            {
                // For example, i = 7 gives "Mo7" and "ML7".
                string M = "Mo" + i;
                string ML = "ML" + i;

                // The labels are found by name at run time, so every panel Mo1..Mo12 must be a
                // direct child of the form, and its labels direct children of that panel. The
                // string indexer of a control collection ignores case, which is why Mt2 and Ml2
                // still match "MT2" and "ML2". An unknown name returns null and throws here.
                Controls[M].Controls[ML].Text = App.GetlMonthDesc(i);
                // Counts the check-ins whose arr field falls in month i, in any year.
                string mvs = DataAccess.ExecVal("select count(*) from roomchkin where month(arr)=" + i, App.AlDataName);
                // English is the default prefix; the same variable is reused for the value prefix
                // below.
                string _v ="Visitore : ";
                if (App.Lang == 0) _v = "عدد ";

                string MV = "MV" + i;
                // The raw string returned by ExecVal is shown unformatted, so the label shows
                // exactly what the query returned.
                Controls[M].Controls[MV].Text = _v + mvs;
                // An empty result adds nothing to the total but is still shown after the prefix.
                // Both running totals only cover the months since the last quarter boundary.
                if (mvs != "") _Visitors = _Visitors + Double.Parse(mvs);

                _v  = "Value : ";
                if (App.Lang == 0) _v = "قيمة ";

                // For example, month 4 writes to the label named "MT4".
                string MT = "MT" + i;
                // The value is the sum of amount*rate over the checkout rows whose date falls in
                // month i. Like the count, it ignores the year, so rows from every year are
                // pooled.
                mvs = DataAccess.ExecVal("select sum(amount*rate) from roomchkout where month(date)=" + i, App.AlDataName);
                Controls[M].Controls[MT].Text = _v + mvs;
                // Example: two checkout rows in month 5, with amount 100 at rate 1.5 and amount 50
                // at rate 2, give 150 + 100 = 250 added to the quarter total.
                if (mvs != "") _Turnover = _Turnover + Double.Parse(mvs);

                // Only months 3, 6, 9 and 12 close a quarter. For those months i / 3 gives 1 to 4,
                // so for example month 6 fills Ro2, RL2, RV2 and RT2 with the totals of months 4
                // to 6.
                switch (i)
                {
                    // i / 3 is 1 here, so the first quarter's panel Ro1 and its labels are filled.
                    case 3:
                        string R = "Ro" + (i / 3);
                        string RL = "RL" + (i / 3);
                        string RV = "RV" + (i / 3);
                        string RT = "RT" + (i / 3);
                        // The quarter number 1 to 4 selects the quarter's caption.
                        Controls[R].Controls[RL].Text = App.GetQuartDesc(i / 3);
                        // A quarter whose queries all came back empty shows "0" here, because
                        // nothing was added to the totals.
                        Controls[R].Controls[RV].Text = _Visitors.ToString();
                        Controls[R].Controls[RT].Text = _Turnover.ToString();

                        // The totals are reset so that the next quarter starts from zero. Without
                        // this reset, later quarters would show year-to-date sums.
                        _Visitors = 0;
                        _Turnover = 0;
                        break;
                    // Same steps as case 3, with i / 3 equal to 2.
                    case 6:
                        R = "Ro" + (i / 3);
                        RL = "RL" + (i / 3);
                        RV = "RV" + (i / 3);
                        RT = "RT" + (i / 3);
                        Controls[R].Controls[RL].Text = App.GetQuartDesc(i / 3);
                        Controls[R].Controls[RV].Text = _Visitors.ToString();
                        Controls[R].Controls[RT].Text = _Turnover.ToString();

                        _Visitors = 0;
                        _Turnover = 0;
                        break;
                    // Same steps, with i / 3 equal to 3.
                    case 9:
                        R = "Ro" + (i / 3);
                        RL = "RL" + (i / 3);
                        RV = "RV" + (i / 3);
                        RT = "RT" + (i / 3);
                        Controls[R].Controls[RL].Text = App.GetQuartDesc(i / 3);
                        Controls[R].Controls[RV].Text = _Visitors.ToString();
                        Controls[R].Controls[RT].Text = _Turnover.ToString();

                        _Visitors = 0;
                        _Turnover = 0;
                        break;
                    // Same steps, with i / 3 equal to 4; resetting after the last month leaves the
                    // totals at zero if GetVisitors is called again.
                    case 12:
                        R = "Ro" + (i / 3);
                        RL = "RL" + (i / 3);
                        RV = "RV" + (i / 3);
                        RT = "RT" + (i / 3);
                        Controls[R].Controls[RL].Text = App.GetQuartDesc(i / 3);
                        Controls[R].Controls[RV].Text = _Visitors.ToString();
                        Controls[R].Controls[RT].Text = _Turnover.ToString();

                        _Visitors = 0;
                        _Turnover = 0;
                        break;
                }

            }
        }

        /// <summary>
        /// Only the designer container is disposed here. The controls themselves are released
        /// through the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, and managed components are
            // released only on that path.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base form always runs, whether or not disposing is true.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates every control and suspends layout on each container, so that the positions and
        /// sizes set below are applied in one pass when layout resumes. The labels are added to
        /// their panels and the panels straight to the form, which the name lookup in GetVisitors
        /// depends on. Cap and Capx are added last, so they lie behind the month and quarter panels
        /// in the drawing order.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.ML1 = new System.Windows.Forms.Label();
            this.Mo1 = new System.Windows.Forms.Panel();
            this.MT1 = new System.Windows.Forms.Label();
            this.MV1 = new System.Windows.Forms.Label();
            this.Mo2 = new System.Windows.Forms.Panel();
            this.Mt2 = new System.Windows.Forms.Label();
            this.MV2 = new System.Windows.Forms.Label();
            this.Ml2 = new System.Windows.Forms.Label();
            this.Mo3 = new System.Windows.Forms.Panel();
            this.MT3 = new System.Windows.Forms.Label();
            this.MV3 = new System.Windows.Forms.Label();
            this.ML3 = new System.Windows.Forms.Label();
            this.Ro1 = new System.Windows.Forms.Panel();
            this.RT1 = new System.Windows.Forms.Label();
            this.RV1 = new System.Windows.Forms.Label();
            this.RL1 = new System.Windows.Forms.Label();
            this.Ro2 = new System.Windows.Forms.Panel();
            this.RT2 = new System.Windows.Forms.Label();
            this.RV2 = new System.Windows.Forms.Label();
            this.RL2 = new System.Windows.Forms.Label();

            this.Mo6 = new System.Windows.Forms.Panel();
            this.MT6 = new System.Windows.Forms.Label();
            this.MV6 = new System.Windows.Forms.Label();
            this.ML6 = new System.Windows.Forms.Label();
            this.Mo5 = new System.Windows.Forms.Panel();
            this.MT5 = new System.Windows.Forms.Label();
            this.MV5 = new System.Windows.Forms.Label();
            this.ML5 = new System.Windows.Forms.Label();
            this.Ro3 = new System.Windows.Forms.Panel();
            this.RT3 = new System.Windows.Forms.Label();
            this.RV3 = new System.Windows.Forms.Label();
            this.RL3 = new System.Windows.Forms.Label();
            this.Mo9 = new System.Windows.Forms.Panel();
            this.MT9 = new System.Windows.Forms.Label();
            this.MV9 = new System.Windows.Forms.Label();
            this.ML9 = new System.Windows.Forms.Label();
            this.Mo8 = new System.Windows.Forms.Panel();
            this.MT8 = new System.Windows.Forms.Label();
            this.MV8 = new System.Windows.Forms.Label();
            this.ML8 = new System.Windows.Forms.Label();
            this.Mo7 = new System.Windows.Forms.Panel();
            this.MT7 = new System.Windows.Forms.Label();
            this.MV7 = new System.Windows.Forms.Label();
            this.ML7 = new System.Windows.Forms.Label();
            this.Ro4 = new System.Windows.Forms.Panel();
            this.RT4 = new System.Windows.Forms.Label();
            this.RV4 = new System.Windows.Forms.Label();
            this.RL4 = new System.Windows.Forms.Label();

            this.Mo12 = new System.Windows.Forms.Panel();
            this.MT12 = new System.Windows.Forms.Label();
            this.MV12 = new System.Windows.Forms.Label();
            this.ML12 = new System.Windows.Forms.Label();
            this.Mo11 = new System.Windows.Forms.Panel();
            this.MT11 = new System.Windows.Forms.Label();
            this.MV11 = new System.Windows.Forms.Label();
            this.ML11 = new System.Windows.Forms.Label();
            this.Mo10 = new System.Windows.Forms.Panel();
            this.MT10 = new System.Windows.Forms.Label();
            this.MV10 = new System.Windows.Forms.Label();
            this.ML10 = new System.Windows.Forms.Label();
            this.Mo4 = new System.Windows.Forms.Panel();
            this.MT4 = new System.Windows.Forms.Label();
            this.MV4 = new System.Windows.Forms.Label();
            this.ML4 = new System.Windows.Forms.Label();

            this.Cap.SuspendLayout();
            this.Mo1.SuspendLayout();
            this.Mo2.SuspendLayout();
            this.Mo3.SuspendLayout();
            this.Ro1.SuspendLayout();
            this.Ro2.SuspendLayout();
            this.Mo6.SuspendLayout();
            this.Mo5.SuspendLayout();
            this.Ro3.SuspendLayout();
            this.Mo9.SuspendLayout();
            this.Mo8.SuspendLayout();
            this.Mo7.SuspendLayout();
            this.Ro4.SuspendLayout();
            this.Mo12.SuspendLayout();
            this.Mo11.SuspendLayout();
            this.Mo10.SuspendLayout();
            this.Mo4.SuspendLayout();

            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(708, 524);
            this.Cap.TabIndex = 566;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(674, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 27);
            this.Cls.TabIndex = 283;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(276, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(162, 22);
            this.Head.TabIndex = 282;
            this.Head.Tag = "الزوار";
            this.Head.Text = "Visitors";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.Location = new System.Drawing.Point(37, 30);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(636, 456);
            this.Capx.TabIndex = 568;
            // 
            // ML1
            // 
            this.ML1.BackColor = System.Drawing.Color.Transparent;
            this.ML1.ForeColor = System.Drawing.Color.White;
            this.ML1.Location = new System.Drawing.Point(3, 4);
            this.ML1.Name = "ML1";
            this.ML1.Size = new System.Drawing.Size(130, 25);
            this.ML1.TabIndex = 587;
            this.ML1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo1
            //
            this.Mo1.Controls.Add(this.MT1);
            this.Mo1.Controls.Add(this.MV1);
            this.Mo1.Controls.Add(this.ML1);
            this.Mo1.Location = new System.Drawing.Point(55, 48);
            this.Mo1.Name = "Mo1";
            this.Mo1.Size = new System.Drawing.Size(136, 92);
            this.Mo1.TabIndex = 588;
            //
            // MT1
            // 
            this.MT1.BackColor = System.Drawing.Color.Transparent;
            this.MT1.ForeColor = System.Drawing.Color.Cyan;
            this.MT1.Location = new System.Drawing.Point(3, 66);
            this.MT1.Name = "MT1";
            this.MT1.Size = new System.Drawing.Size(130, 25);
            this.MT1.TabIndex = 589;
            this.MT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV1
            // 
            this.MV1.BackColor = System.Drawing.Color.Transparent;
            this.MV1.ForeColor = System.Drawing.Color.Orange;
            this.MV1.Location = new System.Drawing.Point(3, 34);
            this.MV1.Name = "MV1";
            this.MV1.Size = new System.Drawing.Size(130, 25);
            this.MV1.TabIndex = 588;
            this.MV1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo2
            //
            this.Mo2.Controls.Add(this.Mt2);
            this.Mo2.Controls.Add(this.MV2);
            this.Mo2.Controls.Add(this.Ml2);
            this.Mo2.Location = new System.Drawing.Point(209, 48);
            this.Mo2.Name = "Mo2";
            this.Mo2.Size = new System.Drawing.Size(136, 92);
            this.Mo2.TabIndex = 589;
            //
            // Mt2
            // 
            this.Mt2.BackColor = System.Drawing.Color.Transparent;
            this.Mt2.ForeColor = System.Drawing.Color.Cyan;
            this.Mt2.Location = new System.Drawing.Point(3, 66);
            this.Mt2.Name = "Mt2";
            this.Mt2.Size = new System.Drawing.Size(130, 25);
            this.Mt2.TabIndex = 589;
            this.Mt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV2
            // 
            this.MV2.BackColor = System.Drawing.Color.Transparent;
            this.MV2.ForeColor = System.Drawing.Color.Orange;
            this.MV2.Location = new System.Drawing.Point(3, 34);
            this.MV2.Name = "MV2";
            this.MV2.Size = new System.Drawing.Size(130, 25);
            this.MV2.TabIndex = 588;
            this.MV2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Ml2
            // 
            this.Ml2.BackColor = System.Drawing.Color.Transparent;
            this.Ml2.ForeColor = System.Drawing.Color.White;
            this.Ml2.Location = new System.Drawing.Point(3, 4);
            this.Ml2.Name = "Ml2";
            this.Ml2.Size = new System.Drawing.Size(130, 25);
            this.Ml2.TabIndex = 587;
            this.Ml2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo3
            //
            this.Mo3.Controls.Add(this.MT3);
            this.Mo3.Controls.Add(this.MV3);
            this.Mo3.Controls.Add(this.ML3);
            this.Mo3.Location = new System.Drawing.Point(363, 48);
            this.Mo3.Name = "Mo3";
            this.Mo3.Size = new System.Drawing.Size(136, 92);
            this.Mo3.TabIndex = 590;
            //
            // MT3
            // 
            this.MT3.BackColor = System.Drawing.Color.Transparent;
            this.MT3.ForeColor = System.Drawing.Color.Cyan;
            this.MT3.Location = new System.Drawing.Point(3, 66);
            this.MT3.Name = "MT3";
            this.MT3.Size = new System.Drawing.Size(130, 25);
            this.MT3.TabIndex = 589;
            this.MT3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV3
            // 
            this.MV3.BackColor = System.Drawing.Color.Transparent;
            this.MV3.ForeColor = System.Drawing.Color.Orange;
            this.MV3.Location = new System.Drawing.Point(3, 34);
            this.MV3.Name = "MV3";
            this.MV3.Size = new System.Drawing.Size(130, 25);
            this.MV3.TabIndex = 588;
            this.MV3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML3
            // 
            this.ML3.BackColor = System.Drawing.Color.Transparent;
            this.ML3.ForeColor = System.Drawing.Color.White;
            this.ML3.Location = new System.Drawing.Point(3, 4);
            this.ML3.Name = "ML3";
            this.ML3.Size = new System.Drawing.Size(130, 25);
            this.ML3.TabIndex = 587;
            this.ML3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Ro1
            //
            this.Ro1.Controls.Add(this.RT1);
            this.Ro1.Controls.Add(this.RV1);
            this.Ro1.Controls.Add(this.RL1);
            this.Ro1.Location = new System.Drawing.Point(517, 48);
            this.Ro1.Name = "Ro1";
            this.Ro1.Size = new System.Drawing.Size(136, 92);
            this.Ro1.TabIndex = 591;
            //
            // RT1
            // 
            this.RT1.BackColor = System.Drawing.Color.Transparent;
            this.RT1.ForeColor = System.Drawing.Color.Cyan;
            this.RT1.Location = new System.Drawing.Point(3, 66);
            this.RT1.Name = "RT1";
            this.RT1.Size = new System.Drawing.Size(130, 25);
            this.RT1.TabIndex = 589;
            this.RT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RV1
            // 
            this.RV1.BackColor = System.Drawing.Color.Transparent;
            this.RV1.ForeColor = System.Drawing.Color.Orange;
            this.RV1.Location = new System.Drawing.Point(3, 34);
            this.RV1.Name = "RV1";
            this.RV1.Size = new System.Drawing.Size(130, 25);
            this.RV1.TabIndex = 588;
            this.RV1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RL1
            // 
            this.RL1.BackColor = System.Drawing.Color.Transparent;
            this.RL1.ForeColor = System.Drawing.Color.White;
            this.RL1.Location = new System.Drawing.Point(3, 4);
            this.RL1.Name = "RL1";
            this.RL1.Size = new System.Drawing.Size(130, 25);
            this.RL1.TabIndex = 587;
            this.RL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Ro2
            //
            this.Ro2.Controls.Add(this.RT2);
            this.Ro2.Controls.Add(this.RV2);
            this.Ro2.Controls.Add(this.RL2);
            this.Ro2.Location = new System.Drawing.Point(517, 158);
            this.Ro2.Name = "Ro2";
            this.Ro2.Size = new System.Drawing.Size(136, 92);
            this.Ro2.TabIndex = 595;
            //
            // RT2
            // 
            this.RT2.BackColor = System.Drawing.Color.Transparent;
            this.RT2.ForeColor = System.Drawing.Color.Cyan;
            this.RT2.Location = new System.Drawing.Point(3, 66);
            this.RT2.Name = "RT2";
            this.RT2.Size = new System.Drawing.Size(130, 25);
            this.RT2.TabIndex = 589;
            this.RT2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RV2
            // 
            this.RV2.BackColor = System.Drawing.Color.Transparent;
            this.RV2.ForeColor = System.Drawing.Color.Orange;
            this.RV2.Location = new System.Drawing.Point(3, 34);
            this.RV2.Name = "RV2";
            this.RV2.Size = new System.Drawing.Size(130, 25);
            this.RV2.TabIndex = 588;
            this.RV2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RL2
            // 
            this.RL2.BackColor = System.Drawing.Color.Transparent;
            this.RL2.ForeColor = System.Drawing.Color.White;
            this.RL2.Location = new System.Drawing.Point(3, 4);
            this.RL2.Name = "RL2";
            this.RL2.Size = new System.Drawing.Size(130, 25);
            this.RL2.TabIndex = 587;
            this.RL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo6
            //
            this.Mo6.Controls.Add(this.MT6);
            this.Mo6.Controls.Add(this.MV6);
            this.Mo6.Controls.Add(this.ML6);
            this.Mo6.Location = new System.Drawing.Point(363, 158);
            this.Mo6.Name = "Mo6";
            this.Mo6.Size = new System.Drawing.Size(136, 92);
            this.Mo6.TabIndex = 594;
            //
            // MT6
            // 
            this.MT6.BackColor = System.Drawing.Color.Transparent;
            this.MT6.ForeColor = System.Drawing.Color.Cyan;
            this.MT6.Location = new System.Drawing.Point(3, 66);
            this.MT6.Name = "MT6";
            this.MT6.Size = new System.Drawing.Size(130, 25);
            this.MT6.TabIndex = 589;
            this.MT6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV6
            // 
            this.MV6.BackColor = System.Drawing.Color.Transparent;
            this.MV6.ForeColor = System.Drawing.Color.Orange;
            this.MV6.Location = new System.Drawing.Point(3, 34);
            this.MV6.Name = "MV6";
            this.MV6.Size = new System.Drawing.Size(130, 25);
            this.MV6.TabIndex = 588;
            this.MV6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML6
            // 
            this.ML6.BackColor = System.Drawing.Color.Transparent;
            this.ML6.ForeColor = System.Drawing.Color.White;
            this.ML6.Location = new System.Drawing.Point(3, 4);
            this.ML6.Name = "ML6";
            this.ML6.Size = new System.Drawing.Size(130, 25);
            this.ML6.TabIndex = 587;
            this.ML6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo5
            //
            this.Mo5.Controls.Add(this.MT5);
            this.Mo5.Controls.Add(this.MV5);
            this.Mo5.Controls.Add(this.ML5);
            this.Mo5.Location = new System.Drawing.Point(209, 158);
            this.Mo5.Name = "Mo5";
            this.Mo5.Size = new System.Drawing.Size(136, 92);
            this.Mo5.TabIndex = 593;
            //
            // MT5
            // 
            this.MT5.BackColor = System.Drawing.Color.Transparent;
            this.MT5.ForeColor = System.Drawing.Color.Cyan;
            this.MT5.Location = new System.Drawing.Point(3, 66);
            this.MT5.Name = "MT5";
            this.MT5.Size = new System.Drawing.Size(130, 25);
            this.MT5.TabIndex = 589;
            this.MT5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV5
            // 
            this.MV5.BackColor = System.Drawing.Color.Transparent;
            this.MV5.ForeColor = System.Drawing.Color.Orange;
            this.MV5.Location = new System.Drawing.Point(3, 34);
            this.MV5.Name = "MV5";
            this.MV5.Size = new System.Drawing.Size(130, 25);
            this.MV5.TabIndex = 588;
            this.MV5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML5
            // 
            this.ML5.BackColor = System.Drawing.Color.Transparent;
            this.ML5.ForeColor = System.Drawing.Color.White;
            this.ML5.Location = new System.Drawing.Point(3, 4);
            this.ML5.Name = "ML5";
            this.ML5.Size = new System.Drawing.Size(130, 25);
            this.ML5.TabIndex = 587;
            this.ML5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Ro3
            //
            this.Ro3.Controls.Add(this.RT3);
            this.Ro3.Controls.Add(this.RV3);
            this.Ro3.Controls.Add(this.RL3);
            this.Ro3.Location = new System.Drawing.Point(517, 266);
            this.Ro3.Name = "Ro3";
            this.Ro3.Size = new System.Drawing.Size(136, 92);
            this.Ro3.TabIndex = 599;
            //
            // RT3
            // 
            this.RT3.BackColor = System.Drawing.Color.Transparent;
            this.RT3.ForeColor = System.Drawing.Color.Cyan;
            this.RT3.Location = new System.Drawing.Point(3, 66);
            this.RT3.Name = "RT3";
            this.RT3.Size = new System.Drawing.Size(130, 25);
            this.RT3.TabIndex = 589;
            this.RT3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RV3
            // 
            this.RV3.BackColor = System.Drawing.Color.Transparent;
            this.RV3.ForeColor = System.Drawing.Color.Orange;
            this.RV3.Location = new System.Drawing.Point(3, 34);
            this.RV3.Name = "RV3";
            this.RV3.Size = new System.Drawing.Size(130, 25);
            this.RV3.TabIndex = 588;
            this.RV3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RL3
            // 
            this.RL3.BackColor = System.Drawing.Color.Transparent;
            this.RL3.ForeColor = System.Drawing.Color.White;
            this.RL3.Location = new System.Drawing.Point(3, 4);
            this.RL3.Name = "RL3";
            this.RL3.Size = new System.Drawing.Size(130, 25);
            this.RL3.TabIndex = 587;
            this.RL3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo9
            //
            this.Mo9.Controls.Add(this.MT9);
            this.Mo9.Controls.Add(this.MV9);
            this.Mo9.Controls.Add(this.ML9);
            this.Mo9.Location = new System.Drawing.Point(363, 266);
            this.Mo9.Name = "Mo9";
            this.Mo9.Size = new System.Drawing.Size(136, 92);
            this.Mo9.TabIndex = 598;
            //
            // MT9
            // 
            this.MT9.BackColor = System.Drawing.Color.Transparent;
            this.MT9.ForeColor = System.Drawing.Color.Cyan;
            this.MT9.Location = new System.Drawing.Point(3, 66);
            this.MT9.Name = "MT9";
            this.MT9.Size = new System.Drawing.Size(130, 25);
            this.MT9.TabIndex = 589;
            this.MT9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV9
            // 
            this.MV9.BackColor = System.Drawing.Color.Transparent;
            this.MV9.ForeColor = System.Drawing.Color.Orange;
            this.MV9.Location = new System.Drawing.Point(3, 34);
            this.MV9.Name = "MV9";
            this.MV9.Size = new System.Drawing.Size(130, 25);
            this.MV9.TabIndex = 588;
            this.MV9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML9
            // 
            this.ML9.BackColor = System.Drawing.Color.Transparent;
            this.ML9.ForeColor = System.Drawing.Color.White;
            this.ML9.Location = new System.Drawing.Point(3, 4);
            this.ML9.Name = "ML9";
            this.ML9.Size = new System.Drawing.Size(130, 25);
            this.ML9.TabIndex = 587;
            this.ML9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo8
            //
            this.Mo8.Controls.Add(this.MT8);
            this.Mo8.Controls.Add(this.MV8);
            this.Mo8.Controls.Add(this.ML8);
            this.Mo8.Location = new System.Drawing.Point(209, 266);
            this.Mo8.Name = "Mo8";
            this.Mo8.Size = new System.Drawing.Size(136, 92);
            this.Mo8.TabIndex = 597;
            //
            // MT8
            // 
            this.MT8.BackColor = System.Drawing.Color.Transparent;
            this.MT8.ForeColor = System.Drawing.Color.Cyan;
            this.MT8.Location = new System.Drawing.Point(3, 66);
            this.MT8.Name = "MT8";
            this.MT8.Size = new System.Drawing.Size(130, 25);
            this.MT8.TabIndex = 589;
            this.MT8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV8
            // 
            this.MV8.BackColor = System.Drawing.Color.Transparent;
            this.MV8.ForeColor = System.Drawing.Color.Orange;
            this.MV8.Location = new System.Drawing.Point(3, 34);
            this.MV8.Name = "MV8";
            this.MV8.Size = new System.Drawing.Size(130, 25);
            this.MV8.TabIndex = 588;
            this.MV8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML8
            // 
            this.ML8.BackColor = System.Drawing.Color.Transparent;
            this.ML8.ForeColor = System.Drawing.Color.White;
            this.ML8.Location = new System.Drawing.Point(3, 4);
            this.ML8.Name = "ML8";
            this.ML8.Size = new System.Drawing.Size(130, 25);
            this.ML8.TabIndex = 587;
            this.ML8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo7
            //
            this.Mo7.Controls.Add(this.MT7);
            this.Mo7.Controls.Add(this.MV7);
            this.Mo7.Controls.Add(this.ML7);
            this.Mo7.Location = new System.Drawing.Point(55, 266);
            this.Mo7.Name = "Mo7";
            this.Mo7.Size = new System.Drawing.Size(136, 92);
            this.Mo7.TabIndex = 596;
            //
            // MT7
            // 
            this.MT7.BackColor = System.Drawing.Color.Transparent;
            this.MT7.ForeColor = System.Drawing.Color.Cyan;
            this.MT7.Location = new System.Drawing.Point(3, 66);
            this.MT7.Name = "MT7";
            this.MT7.Size = new System.Drawing.Size(130, 25);
            this.MT7.TabIndex = 589;
            this.MT7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV7
            // 
            this.MV7.BackColor = System.Drawing.Color.Transparent;
            this.MV7.ForeColor = System.Drawing.Color.Orange;
            this.MV7.Location = new System.Drawing.Point(3, 34);
            this.MV7.Name = "MV7";
            this.MV7.Size = new System.Drawing.Size(130, 25);
            this.MV7.TabIndex = 588;
            this.MV7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML7
            // 
            this.ML7.BackColor = System.Drawing.Color.Transparent;
            this.ML7.ForeColor = System.Drawing.Color.White;
            this.ML7.Location = new System.Drawing.Point(3, 4);
            this.ML7.Name = "ML7";
            this.ML7.Size = new System.Drawing.Size(130, 25);
            this.ML7.TabIndex = 587;
            this.ML7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Ro4
            //
            this.Ro4.Controls.Add(this.RT4);
            this.Ro4.Controls.Add(this.RV4);
            this.Ro4.Controls.Add(this.RL4);
            this.Ro4.Location = new System.Drawing.Point(517, 376);
            this.Ro4.Name = "Ro4";
            this.Ro4.Size = new System.Drawing.Size(136, 92);
            this.Ro4.TabIndex = 603;
            //
            // RT4
            // 
            this.RT4.BackColor = System.Drawing.Color.Transparent;
            this.RT4.ForeColor = System.Drawing.Color.Cyan;
            this.RT4.Location = new System.Drawing.Point(3, 66);
            this.RT4.Name = "RT4";
            this.RT4.Size = new System.Drawing.Size(130, 25);
            this.RT4.TabIndex = 589;
            this.RT4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RV4
            // 
            this.RV4.BackColor = System.Drawing.Color.Transparent;
            this.RV4.ForeColor = System.Drawing.Color.Orange;
            this.RV4.Location = new System.Drawing.Point(3, 34);
            this.RV4.Name = "RV4";
            this.RV4.Size = new System.Drawing.Size(130, 25);
            this.RV4.TabIndex = 588;
            this.RV4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RL4
            // 
            this.RL4.BackColor = System.Drawing.Color.Transparent;
            this.RL4.ForeColor = System.Drawing.Color.White;
            this.RL4.Location = new System.Drawing.Point(3, 4);
            this.RL4.Name = "RL4";
            this.RL4.Size = new System.Drawing.Size(130, 25);
            this.RL4.TabIndex = 587;
            this.RL4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo12
            //
            this.Mo12.Controls.Add(this.MT12);
            this.Mo12.Controls.Add(this.MV12);
            this.Mo12.Controls.Add(this.ML12);
            this.Mo12.Location = new System.Drawing.Point(363, 376);
            this.Mo12.Name = "Mo12";
            this.Mo12.Size = new System.Drawing.Size(136, 92);
            this.Mo12.TabIndex = 602;
            //
            // MT12
            // 
            this.MT12.BackColor = System.Drawing.Color.Transparent;
            this.MT12.ForeColor = System.Drawing.Color.Cyan;
            this.MT12.Location = new System.Drawing.Point(3, 66);
            this.MT12.Name = "MT12";
            this.MT12.Size = new System.Drawing.Size(130, 25);
            this.MT12.TabIndex = 589;
            this.MT12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV12
            // 
            this.MV12.BackColor = System.Drawing.Color.Transparent;
            this.MV12.ForeColor = System.Drawing.Color.Orange;
            this.MV12.Location = new System.Drawing.Point(3, 34);
            this.MV12.Name = "MV12";
            this.MV12.Size = new System.Drawing.Size(130, 25);
            this.MV12.TabIndex = 588;
            this.MV12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML12
            // 
            this.ML12.BackColor = System.Drawing.Color.Transparent;
            this.ML12.ForeColor = System.Drawing.Color.White;
            this.ML12.Location = new System.Drawing.Point(3, 4);
            this.ML12.Name = "ML12";
            this.ML12.Size = new System.Drawing.Size(130, 25);
            this.ML12.TabIndex = 587;
            this.ML12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo11
            //
            this.Mo11.Controls.Add(this.MT11);
            this.Mo11.Controls.Add(this.MV11);
            this.Mo11.Controls.Add(this.ML11);
            this.Mo11.Location = new System.Drawing.Point(209, 376);
            this.Mo11.Name = "Mo11";
            this.Mo11.Size = new System.Drawing.Size(136, 92);
            this.Mo11.TabIndex = 601;
            //
            // MT11
            // 
            this.MT11.BackColor = System.Drawing.Color.Transparent;
            this.MT11.ForeColor = System.Drawing.Color.Cyan;
            this.MT11.Location = new System.Drawing.Point(3, 66);
            this.MT11.Name = "MT11";
            this.MT11.Size = new System.Drawing.Size(130, 25);
            this.MT11.TabIndex = 589;
            this.MT11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV11
            // 
            this.MV11.BackColor = System.Drawing.Color.Transparent;
            this.MV11.ForeColor = System.Drawing.Color.Orange;
            this.MV11.Location = new System.Drawing.Point(3, 34);
            this.MV11.Name = "MV11";
            this.MV11.Size = new System.Drawing.Size(130, 25);
            this.MV11.TabIndex = 588;
            this.MV11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML11
            // 
            this.ML11.BackColor = System.Drawing.Color.Transparent;
            this.ML11.ForeColor = System.Drawing.Color.White;
            this.ML11.Location = new System.Drawing.Point(3, 4);
            this.ML11.Name = "ML11";
            this.ML11.Size = new System.Drawing.Size(130, 25);
            this.ML11.TabIndex = 587;
            this.ML11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo10
            //
            this.Mo10.Controls.Add(this.MT10);
            this.Mo10.Controls.Add(this.MV10);
            this.Mo10.Controls.Add(this.ML10);
            this.Mo10.Location = new System.Drawing.Point(55, 376);
            this.Mo10.Name = "Mo10";
            this.Mo10.Size = new System.Drawing.Size(136, 92);
            this.Mo10.TabIndex = 600;
            //
            // MT10
            // 
            this.MT10.BackColor = System.Drawing.Color.Transparent;
            this.MT10.ForeColor = System.Drawing.Color.Cyan;
            this.MT10.Location = new System.Drawing.Point(3, 66);
            this.MT10.Name = "MT10";
            this.MT10.Size = new System.Drawing.Size(130, 25);
            this.MT10.TabIndex = 589;
            this.MT10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV10
            // 
            this.MV10.BackColor = System.Drawing.Color.Transparent;
            this.MV10.ForeColor = System.Drawing.Color.Orange;
            this.MV10.Location = new System.Drawing.Point(3, 34);
            this.MV10.Name = "MV10";
            this.MV10.Size = new System.Drawing.Size(130, 25);
            this.MV10.TabIndex = 588;
            this.MV10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML10
            // 
            this.ML10.BackColor = System.Drawing.Color.Transparent;
            this.ML10.ForeColor = System.Drawing.Color.White;
            this.ML10.Location = new System.Drawing.Point(3, 4);
            this.ML10.Name = "ML10";
            this.ML10.Size = new System.Drawing.Size(130, 25);
            this.ML10.TabIndex = 587;
            this.ML10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Mo4
            //
            this.Mo4.Controls.Add(this.MT4);
            this.Mo4.Controls.Add(this.MV4);
            this.Mo4.Controls.Add(this.ML4);
            this.Mo4.Location = new System.Drawing.Point(55, 158);
            this.Mo4.Name = "Mo4";
            this.Mo4.Size = new System.Drawing.Size(136, 92);
            this.Mo4.TabIndex = 604;
            //
            // MT4
            // 
            this.MT4.BackColor = System.Drawing.Color.Transparent;
            this.MT4.ForeColor = System.Drawing.Color.Cyan;
            this.MT4.Location = new System.Drawing.Point(3, 66);
            this.MT4.Name = "MT4";
            this.MT4.Size = new System.Drawing.Size(130, 25);
            this.MT4.TabIndex = 589;
            this.MT4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MV4
            // 
            this.MV4.BackColor = System.Drawing.Color.Transparent;
            this.MV4.ForeColor = System.Drawing.Color.Orange;
            this.MV4.Location = new System.Drawing.Point(3, 34);
            this.MV4.Name = "MV4";
            this.MV4.Size = new System.Drawing.Size(130, 25);
            this.MV4.TabIndex = 588;
            this.MV4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML4
            // 
            this.ML4.BackColor = System.Drawing.Color.Transparent;
            this.ML4.ForeColor = System.Drawing.Color.White;
            this.ML4.Location = new System.Drawing.Point(3, 4);
            this.ML4.Name = "ML4";
            this.ML4.Size = new System.Drawing.Size(130, 25);
            this.ML4.TabIndex = 587;
            this.ML4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // visitors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((Byte)(28)), ((Byte)(45)), ((Byte)(60)));
            this.ClientSize = new System.Drawing.Size(708, 524);
            this.Controls.Add(this.Mo4);
            this.Controls.Add(this.Ro4);
            this.Controls.Add(this.Mo12);
            this.Controls.Add(this.Mo11);
            this.Controls.Add(this.Mo10);
            this.Controls.Add(this.Ro3);
            this.Controls.Add(this.Mo9);
            this.Controls.Add(this.Mo8);
            this.Controls.Add(this.Mo7);
            this.Controls.Add(this.Ro2);
            this.Controls.Add(this.Mo6);
            this.Controls.Add(this.Mo5);
            this.Controls.Add(this.Ro1);
            this.Controls.Add(this.Mo3);
            this.Controls.Add(this.Mo2);
            this.Controls.Add(this.Mo1);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "visitors";
            this.Text = "visitors";
            this.Cap.ResumeLayout(false);
            this.Mo1.ResumeLayout(false);
            this.Mo2.ResumeLayout(false);
            this.Mo3.ResumeLayout(false);
            this.Ro1.ResumeLayout(false);
            this.Ro2.ResumeLayout(false);
            this.Mo6.ResumeLayout(false);
            this.Mo5.ResumeLayout(false);
            this.Ro3.ResumeLayout(false);
            this.Mo9.ResumeLayout(false);
            this.Mo8.ResumeLayout(false);
            this.Mo7.ResumeLayout(false);
            this.Ro4.ResumeLayout(false);
            this.Mo12.ResumeLayout(false);
            this.Mo11.ResumeLayout(false);
            this.Mo10.ResumeLayout(false);
            this.Mo4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
