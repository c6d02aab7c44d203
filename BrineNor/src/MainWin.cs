/*
 * Runs the main MDI window. The window has a left menu of module buttons, a pop-out sub-menu, a
 * help panel, a bottom bar with contact or gadget buttons, and top-right admin and warning panels.
 * The constructor reads flags from marker files and the database and wires handlers. MainWin_Load
 * then mirrors the layout, colours buttons, fills captions, handles logon and rights, and builds
 * charts, help and warnings. A module click goes through MainClick to ShowId/ShowIdx, or to
 * ShowSubs, whose buttons reach ShowSubId/ShowSubIdx through CallSubId. Shared state lives in App,
 * Program and marker files such as hlp.txt, graphs.txt and rtl.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using DorsaLia;
using torism = DorsaLia.torism;
using Maintenance = DorsaLia.Maintenance;


namespace BrineNor
{
    public class MainWin : Form
    {
        /// <summary>
        /// Left-docked frame around Cap. It starts hidden and becomes visible in Act or ShowCharts.
        /// Arr_Click switches its width between 250 and 20, and MainWin_Load gives it Cap's colour
        /// after the theme is applied.
        /// </summary>
        private SplitContainer splitContainer1;
        /// <summary>
        /// Side menu panel holding GrComp, MC1 to MC12, the bar chart and the two counters.
        /// MainWin_Load, MainClick and LoadApp find the MC buttons through Cap.Controls by name, so
        /// these buttons must stay direct children of Cap and keep their names.
        /// </summary>
        private Panel Cap;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Company button. After the company dialog, or after App.LoadCompany in MainWin_Load, its
        /// caption becomes the stored company name.
        /// </summary>
        private Button GrComp;
        /// <summary>
        /// Bottom strip that holds both Gadp and panel3 at nearly the same position. Which of the
        /// two shows depends on App.AllUse and on whether the current user is the administrator.
        /// </summary>
        private SplitContainer splitContainer2;
        /// <summary>
        /// Contact and licence bar. It is visible by default and hidden by Init for a full-use
        /// copy. MainWin_Load shows it again for any user who is not the administrator.
        /// </summary>
        private Panel panel3;
        /// <summary>
        /// Opens the License form as a child window. Init hides it for a full-use copy, where no
        /// licence purchase is offered.
        /// </summary>
        private Button Lisence;
        /// <summary>
        /// Year caption. Init writes a language prefix plus App.TransName, and MainWin_Load later
        /// replaces that with App.TransName alone.
        /// </summary>
        private Label CurYear;
        /// <summary>
        /// Licence kind caption. Init changes it for a licensed copy (Demo 0) and again for a full
        /// copy (AllUse 1). The AllUse check runs second, so its text wins when both hold.
        /// </summary>
        private Label CopyType;
        private Label label90;
        private Label label122;
        private Label label89;
        /// <summary>
        /// Gadget bar with Pic1 to Pic5 and the gadget licence button. LoadGadgets finds the Pic
        /// buttons by name in Gadp.Controls, so they must remain its direct children.
        /// </summary>
        private Panel Gadp;
        private Label label3;
        private Button Pic4;
        /// <summary>
        /// Pic1 to Pic5 each show one gadget row. LoadGadgets puts the gadget id in Tag and the
        /// caption in Text, and GadShow opens a form chosen by that Tag.
        /// </summary>
        public Button Pic1;
        private Button Pic2;
        private Button Pic3;
        private Button Pic5;
        /// <summary>
        /// MC1 to MC6 are module buttons: LoadApp fills their captions and Tags, and their clicks
        /// go to MainClick. MC7 to MC12 are fixed actions with their own designer handlers.
        /// </summary>
        private Button MC6;
        private Button MC5;
        private Button MC4;
        private Button MC3;
        private Button MC2;
        private Button MC1;
        private Button MC8;
        private Button MC7;
        private Button MC9;
        /// <summary>
        /// Picture box under the second circle counter. It stays hidden until ShowCharts draws on
        /// it, and HideGraphs can hide it again.
        /// </summary>
        private PictureBox Mcounterx;
        /// <summary>
        /// Picture box under the first circle counter. It is visible only after ShowCharts and only
        /// while the graphs are not hidden.
        /// </summary>
        private PictureBox Mcounter;
        /// <summary>
        /// Pop-out sub-menu with Sub1 to Sub13. ShowSubs fills its captions and Tags and sizes the
        /// panel, and most other clicks in this window hide it again.
        /// </summary>
        private Panel SubMenu;
        private Button Sub8;
        private Button Sub7;
        private Button Sub6;
        private Button Sub5;
        private Button Sub4;
        private Button Sub3;
        private Button Sub2;
        private Button Sub1;
        /// <summary>
        /// Monthly bar chart surface. ShowCharts draws on it, and a double-click opens the enlarged
        /// chart from the points stored in its Tag.
        /// </summary>
        private PictureBox MChart;
        private Button MC10;
        /// <summary>
        /// Heading at the top of the side menu. LoadApp sets it to the current application's name,
        /// and the designer text stays if that fails.
        /// </summary>
        private Label label4;
        private Button MC12;
        private Button MC11;
        /// <summary>
        /// Help panel listing six module titles (ML1 to ML6) and their texts (ML11 to ML61). Mouse
        /// moves over the form hide it, and checkBox1 can remove it from the form altogether.
        /// </summary>
        private Panel Capx;
        private Label label5;
        /// <summary>
        /// ML11 to ML61 hold the help texts and ML1 to ML6 the help titles, paired by their first
        /// digit. Act treats a non-empty ML1 as proof that help has already been loaded.
        /// </summary>
        private Label ML61;
        private Label ML51;
        private Label ML41;
        private Label ML31;
        private Label ML21;
        private Label ML6;
        private Label ML5;
        /// <summary>
        /// Checked means help may show. Unchecking writes hlp.txt and removes Capx from the form,
        /// and checking again deletes hlp.txt.
        /// </summary>
        private CheckBox checkBox1;
        private LinkLabel Cl;
        private WebBrowser webBrowser1;
        private Label ML4;
        private Label ML3;
        private Label ML2;
        private Label ML11;
        private Label ML1;
        /// <summary>
        /// Opens the gadget licence form. MainWin_Load hides it once both App.GadAll and
        /// App.GadFinal are 1.
        /// </summary>
        private Button GadLisence;
        private Button Sub9;
        /// <summary>
        /// Circle counter drawn over Mcounter; clx below is drawn over Mcounterx. Both are assigned
        /// only in ShowCharts and are rebuilt for each application case that draws charts.
        /// </summary>
        private CircleCounter cl;
        private CircleCounter clx;
        /// <summary>
        /// Collapse arrow. Its Text, "&lt;&lt;" or "&gt;&gt;", is the state that Arr_Click reads to
        /// decide whether to shrink or widen the side menu.
        /// </summary>
        private Button Arr;
        /// <summary>
        /// Top-right strip with Browse, CButton and Cclose. It starts hidden, MainWin_Load
        /// right-aligns it, and Cclose hides it again.
        /// </summary>
        private Panel Fast;
        private Button Cclose;
        private Button CButton;
        private Button Browse;
        /// <summary>
        /// Top-right admin bar with the Graphs, Hlp and Lang buttons and the backup status line.
        /// Clss hides it for the rest of the session.
        /// </summary>
        private Panel AdMenu;
        private LinkLabel Clss;
        /// <summary>
        /// Toggles the charts. Whether graphs.txt exists records the hidden state across runs, and
        /// MainWin_Load disables the button for non-administrators.
        /// </summary>
        private Button Graphs;
        /// <summary>
        /// Toggles the help panel. Whether hlp.txt exists records the hidden state across runs.
        /// </summary>
        private Button Hlp;
        private Button Sub10;
        /// <summary>
        /// Switches language by writing or deleting rtl.txt and restarting the application.
        /// </summary>
        private Button Lang;
        private Label label9;
        private Label label7;
        private Button Sub11;
        /// <summary>
        /// Backup status line. Active and MC10_Click both refresh it from App.GetBackUpStatus.
        /// </summary>
        private Label labelb;
        private Button Sub12;
        /// <summary>
        /// Due-payment warning text from GetWarn. It is shown only to the administrator or to a
        /// user with the admin flag, and clicking it opens the calendar.
        /// </summary>
        private Button WarnLabel;
        /// <summary>
        /// Maintenance-due notice, shown only for application 17 when a warning falls in the
        /// current month. Clicking it opens that month's list.
        /// </summary>
        private Button MentLabel;
        /// <summary>
        /// Holds WarnLabel and MentLabel under the admin bar. linkLabel1 hides the whole group at
        /// once.
        /// </summary>
        private Panel AdWarn;
        private LinkLabel linkLabel1;
        private Button Sub13;
        /// <summary>
        /// Designer container for non-visual components. It is null unless components are added,
        /// and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization, and
            // only when the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form and its child controls whether or not a component
            // container existed.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Cap = new System.Windows.Forms.Panel();
            this.Arr = new System.Windows.Forms.Button();
            this.MC12 = new System.Windows.Forms.Button();
            this.MC11 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.MC10 = new System.Windows.Forms.Button();
            this.MChart = new System.Windows.Forms.PictureBox();
            this.Mcounterx = new System.Windows.Forms.PictureBox();
            this.Mcounter = new System.Windows.Forms.PictureBox();
            this.MC9 = new System.Windows.Forms.Button();
            this.MC8 = new System.Windows.Forms.Button();
            this.MC7 = new System.Windows.Forms.Button();
            this.MC6 = new System.Windows.Forms.Button();
            this.MC5 = new System.Windows.Forms.Button();
            this.MC4 = new System.Windows.Forms.Button();
            this.MC3 = new System.Windows.Forms.Button();
            this.MC2 = new System.Windows.Forms.Button();
            this.MC1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GrComp = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.Gadp = new System.Windows.Forms.Panel();
            this.GadLisence = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Pic4 = new System.Windows.Forms.Button();
            this.Pic1 = new System.Windows.Forms.Button();
            this.Pic2 = new System.Windows.Forms.Button();
            this.Pic3 = new System.Windows.Forms.Button();
            this.Pic5 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Lisence = new System.Windows.Forms.Button();
            this.CurYear = new System.Windows.Forms.Label();
            this.CopyType = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.SubMenu = new System.Windows.Forms.Panel();
            this.Sub12 = new System.Windows.Forms.Button();
            this.Sub11 = new System.Windows.Forms.Button();
            this.Sub10 = new System.Windows.Forms.Button();
            this.Sub9 = new System.Windows.Forms.Button();
            this.Sub8 = new System.Windows.Forms.Button();
            this.Sub7 = new System.Windows.Forms.Button();
            this.Sub6 = new System.Windows.Forms.Button();
            this.Sub5 = new System.Windows.Forms.Button();
            this.Sub4 = new System.Windows.Forms.Button();
            this.Sub3 = new System.Windows.Forms.Button();
            this.Sub2 = new System.Windows.Forms.Button();
            this.Sub1 = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ML61 = new System.Windows.Forms.Label();
            this.ML51 = new System.Windows.Forms.Label();
            this.ML41 = new System.Windows.Forms.Label();
            this.ML31 = new System.Windows.Forms.Label();
            this.ML21 = new System.Windows.Forms.Label();
            this.ML6 = new System.Windows.Forms.Label();
            this.ML5 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Cl = new System.Windows.Forms.LinkLabel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.ML4 = new System.Windows.Forms.Label();
            this.ML3 = new System.Windows.Forms.Label();
            this.ML2 = new System.Windows.Forms.Label();
            this.ML11 = new System.Windows.Forms.Label();
            this.ML1 = new System.Windows.Forms.Label();
            this.Fast = new System.Windows.Forms.Panel();
            this.Cclose = new System.Windows.Forms.Button();
            this.CButton = new System.Windows.Forms.Button();
            this.Browse = new System.Windows.Forms.Button();
            this.AdMenu = new System.Windows.Forms.Panel();
            this.labelb = new System.Windows.Forms.Label();
            this.Lang = new System.Windows.Forms.Button();
            this.Hlp = new System.Windows.Forms.Button();
            this.Graphs = new System.Windows.Forms.Button();
            this.Clss = new System.Windows.Forms.LinkLabel();
            this.WarnLabel = new System.Windows.Forms.Button();
            this.MentLabel = new System.Windows.Forms.Button();
            this.AdWarn = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Sub13 = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mcounterx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mcounter)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.Gadp.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SubMenu.SuspendLayout();
            this.Capx.SuspendLayout();
            this.Fast.SuspendLayout();
            this.AdMenu.SuspendLayout();
            this.AdWarn.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer1.Panel1.Controls.Add(this.Cap);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(250, 755);
            this.splitContainer1.TabIndex = 6;
            this.splitContainer1.Visible = false;
            // 
            // Cap
            // 
            this.Cap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cap.BackColor = System.Drawing.Color.Silver;
            this.Cap.Controls.Add(this.Arr);
            this.Cap.Controls.Add(this.MC12);
            this.Cap.Controls.Add(this.MC11);
            this.Cap.Controls.Add(this.label4);
            this.Cap.Controls.Add(this.MC10);
            this.Cap.Controls.Add(this.MChart);
            this.Cap.Controls.Add(this.Mcounterx);
            this.Cap.Controls.Add(this.Mcounter);
            this.Cap.Controls.Add(this.MC9);
            this.Cap.Controls.Add(this.MC8);
            this.Cap.Controls.Add(this.MC7);
            this.Cap.Controls.Add(this.MC6);
            this.Cap.Controls.Add(this.MC5);
            this.Cap.Controls.Add(this.MC4);
            this.Cap.Controls.Add(this.MC3);
            this.Cap.Controls.Add(this.MC2);
            this.Cap.Controls.Add(this.MC1);
            this.Cap.Controls.Add(this.label2);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.GrComp);
            this.Cap.Location = new System.Drawing.Point(0, 1);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(250, 1000);
            this.Cap.TabIndex = 0;
            // 
            // Arr
            // 
            this.Arr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Arr.BackColor = System.Drawing.Color.Transparent;
            this.Arr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arr.FlatAppearance.BorderSize = 0;
            this.Arr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arr.Location = new System.Drawing.Point(178, 6);
            this.Arr.Name = "Arr";
            this.Arr.Size = new System.Drawing.Size(62, 27);
            this.Arr.TabIndex = 339;
            this.Arr.Tag = "<<";
            this.Arr.Text = "<<";
            this.Arr.UseVisualStyleBackColor = false;
            this.Arr.Click += new System.EventHandler(this.Arr_Click);
            // 
            // MC12
            // 
            this.MC12.BackColor = System.Drawing.Color.DarkGray;
            this.MC12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC12.Location = new System.Drawing.Point(127, 500);
            this.MC12.Name = "MC12";
            this.MC12.Size = new System.Drawing.Size(115, 38);
            this.MC12.TabIndex = 338;
            this.MC12.Tag = "نتيجة";
            this.MC12.Text = "Calender";
            this.MC12.UseVisualStyleBackColor = false;
            this.MC12.Click += new System.EventHandler(this.MC12_Click);
            // 
            // MC11
            // 
            this.MC11.BackColor = System.Drawing.Color.DarkGray;
            this.MC11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC11.Location = new System.Drawing.Point(8, 500);
            this.MC11.Name = "MC11";
            this.MC11.Size = new System.Drawing.Size(115, 38);
            this.MC11.TabIndex = 337;
            this.MC11.Tag = "تحديث البرنامج";
            this.MC11.Text = "Program Update";
            this.MC11.UseVisualStyleBackColor = false;
            this.MC11.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(14, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 26);
            this.label4.TabIndex = 336;
            this.label4.Tag = "مستشارون نموذجيون";
            this.label4.Text = "Sample Advisors";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MC10
            // 
            this.MC10.BackColor = System.Drawing.Color.DarkGray;
            this.MC10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC10.Location = new System.Drawing.Point(127, 458);
            this.MC10.Name = "MC10";
            this.MC10.Size = new System.Drawing.Size(115, 38);
            this.MC10.TabIndex = 335;
            this.MC10.Tag = "نسخ إحتياطي";
            this.MC10.Text = "Backup Data";
            this.MC10.UseVisualStyleBackColor = false;
            this.MC10.Click += new System.EventHandler(this.MC10_Click);
            // 
            // MChart
            // 
            this.MChart.BackColor = System.Drawing.Color.Transparent;
            this.MChart.Location = new System.Drawing.Point(9, 293);
            this.MChart.Name = "MChart";
            this.MChart.Size = new System.Drawing.Size(233, 118);
            this.MChart.TabIndex = 334;
            this.MChart.TabStop = false;
            // 
            // Mcounterx
            // 
            this.Mcounterx.BackColor = System.Drawing.Color.Transparent;
            this.Mcounterx.Location = new System.Drawing.Point(4, 545);
            this.Mcounterx.Name = "Mcounterx";
            this.Mcounterx.Size = new System.Drawing.Size(117, 110);
            this.Mcounterx.TabIndex = 333;
            this.Mcounterx.TabStop = false;
            this.Mcounterx.Tag = "";
            this.Mcounterx.Visible = false;
            // 
            // Mcounter
            // 
            this.Mcounter.BackColor = System.Drawing.Color.Transparent;
            this.Mcounter.Location = new System.Drawing.Point(125, 544);
            this.Mcounter.Name = "Mcounter";
            this.Mcounter.Size = new System.Drawing.Size(117, 110);
            this.Mcounter.TabIndex = 332;
            this.Mcounter.TabStop = false;
            this.Mcounter.Tag = "";
            this.Mcounter.Visible = false;
            // 
            // MC9
            // 
            this.MC9.BackColor = System.Drawing.Color.DarkGray;
            this.MC9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC9.Location = new System.Drawing.Point(8, 458);
            this.MC9.Name = "MC9";
            this.MC9.Size = new System.Drawing.Size(115, 38);
            this.MC9.TabIndex = 19;
            this.MC9.Tag = "كلمة السر";
            this.MC9.Text = "Password";
            this.MC9.UseVisualStyleBackColor = false;
            this.MC9.Click += new System.EventHandler(this.MC9_Click);
            // 
            // MC8
            // 
            this.MC8.BackColor = System.Drawing.Color.DarkGray;
            this.MC8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC8.Location = new System.Drawing.Point(127, 416);
            this.MC8.Name = "MC8";
            this.MC8.Size = new System.Drawing.Size(115, 38);
            this.MC8.TabIndex = 18;
            this.MC8.Tag = "النظام";
            this.MC8.Text = "System";
            this.MC8.UseVisualStyleBackColor = false;
            this.MC8.Click += new System.EventHandler(this.MC8_Click);
            // 
            // MC7
            // 
            this.MC7.BackColor = System.Drawing.Color.DarkGray;
            this.MC7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC7.Location = new System.Drawing.Point(8, 416);
            this.MC7.Name = "MC7";
            this.MC7.Size = new System.Drawing.Size(115, 38);
            this.MC7.TabIndex = 17;
            this.MC7.Tag = "الألوان";
            this.MC7.Text = "Colors";
            this.MC7.UseVisualStyleBackColor = false;
            this.MC7.Click += new System.EventHandler(this.MC7_Click);
            // 
            // MC6
            // 
            this.MC6.BackColor = System.Drawing.Color.DarkGray;
            this.MC6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC6.Location = new System.Drawing.Point(127, 226);
            this.MC6.Name = "MC6";
            this.MC6.Size = new System.Drawing.Size(115, 61);
            this.MC6.TabIndex = 16;
            this.MC6.Text = "button4";
            this.MC6.UseVisualStyleBackColor = false;
            // 
            // MC5
            // 
            this.MC5.BackColor = System.Drawing.Color.DarkGray;
            this.MC5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC5.Location = new System.Drawing.Point(8, 226);
            this.MC5.Name = "MC5";
            this.MC5.Size = new System.Drawing.Size(115, 61);
            this.MC5.TabIndex = 15;
            this.MC5.Text = "button5";
            this.MC5.UseVisualStyleBackColor = false;
            // 
            // MC4
            // 
            this.MC4.BackColor = System.Drawing.Color.DarkGray;
            this.MC4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC4.Location = new System.Drawing.Point(127, 161);
            this.MC4.Name = "MC4";
            this.MC4.Size = new System.Drawing.Size(115, 61);
            this.MC4.TabIndex = 14;
            this.MC4.Text = "button2";
            this.MC4.UseVisualStyleBackColor = false;
            // 
            // MC3
            // 
            this.MC3.BackColor = System.Drawing.Color.DarkGray;
            this.MC3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC3.Location = new System.Drawing.Point(8, 161);
            this.MC3.Name = "MC3";
            this.MC3.Size = new System.Drawing.Size(115, 61);
            this.MC3.TabIndex = 13;
            this.MC3.Text = "Mc3";
            this.MC3.UseVisualStyleBackColor = false;
            // 
            // MC2
            // 
            this.MC2.BackColor = System.Drawing.Color.DarkGray;
            this.MC2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC2.Location = new System.Drawing.Point(127, 97);
            this.MC2.Name = "MC2";
            this.MC2.Size = new System.Drawing.Size(115, 61);
            this.MC2.TabIndex = 12;
            this.MC2.Text = "Mc2";
            this.MC2.UseVisualStyleBackColor = false;
            // 
            // MC1
            // 
            this.MC1.BackColor = System.Drawing.Color.DarkGray;
            this.MC1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MC1.Location = new System.Drawing.Point(8, 97);
            this.MC1.Name = "MC1";
            this.MC1.Size = new System.Drawing.Size(115, 61);
            this.MC1.TabIndex = 11;
            this.MC1.Text = "MC1";
            this.MC1.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 682);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 24);
            this.label2.TabIndex = 9;
            this.label2.Tag = "www.vendor.example";
            this.label2.Text = "www.vendor.example";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 659);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 23);
            this.label1.TabIndex = 7;
            this.label1.Tag = "مستشارون نموذجيون";
            this.label1.Text = "Sample Advisors";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrComp
            // 
            this.GrComp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrComp.BackColor = System.Drawing.Color.DarkGray;
            this.GrComp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.GrComp.FlatAppearance.BorderSize = 0;
            this.GrComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GrComp.Location = new System.Drawing.Point(8, 39);
            this.GrComp.Name = "GrComp";
            this.GrComp.Size = new System.Drawing.Size(234, 49);
            this.GrComp.TabIndex = 6;
            this.GrComp.Tag = "بيانات الشركة";
            this.GrComp.Text = "Company Data";
            this.GrComp.UseVisualStyleBackColor = false;
            this.GrComp.Click += new System.EventHandler(this.GrComp_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Black;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer2.Location = new System.Drawing.Point(250, 694);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.Gadp);
            this.splitContainer2.Panel1.Controls.Add(this.panel3);
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Size = new System.Drawing.Size(1126, 61);
            this.splitContainer2.TabIndex = 7;
            // 
            // Gadp
            // 
            this.Gadp.BackColor = System.Drawing.Color.LightGray;
            this.Gadp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gadp.Controls.Add(this.GadLisence);
            this.Gadp.Controls.Add(this.label3);
            this.Gadp.Controls.Add(this.Pic4);
            this.Gadp.Controls.Add(this.Pic1);
            this.Gadp.Controls.Add(this.Pic2);
            this.Gadp.Controls.Add(this.Pic3);
            this.Gadp.Controls.Add(this.Pic5);
            this.Gadp.Location = new System.Drawing.Point(2, 1);
            this.Gadp.Name = "Gadp";
            this.Gadp.Size = new System.Drawing.Size(1011, 59);
            this.Gadp.TabIndex = 311;
            this.Gadp.Visible = false;
            // 
            // GadLisence
            // 
            this.GadLisence.BackColor = System.Drawing.Color.DarkGray;
            this.GadLisence.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GadLisence.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GadLisence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GadLisence.Location = new System.Drawing.Point(558, 4);
            this.GadLisence.Name = "GadLisence";
            this.GadLisence.Size = new System.Drawing.Size(105, 50);
            this.GadLisence.TabIndex = 301;
            this.GadLisence.Tag = "ترخيص";
            this.GadLisence.Text = "License";
            this.GadLisence.UseVisualStyleBackColor = false;
            this.GadLisence.Click += new System.EventHandler(this.GadLisence_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Location = new System.Drawing.Point(681, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(184, 25);
            this.label3.TabIndex = 300;
            this.label3.Tag = "ترخيص كامل";
            this.label3.Text = "Full Lisence";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pic4
            // 
            this.Pic4.AutoEllipsis = true;
            this.Pic4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Pic4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pic4.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Pic4.Location = new System.Drawing.Point(337, 4);
            this.Pic4.Margin = new System.Windows.Forms.Padding(5);
            this.Pic4.Name = "Pic4";
            this.Pic4.Padding = new System.Windows.Forms.Padding(1);
            this.Pic4.Size = new System.Drawing.Size(105, 50);
            this.Pic4.TabIndex = 292;
            this.Pic4.UseVisualStyleBackColor = true;
            // 
            // Pic1
            // 
            this.Pic1.AutoEllipsis = true;
            this.Pic1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Pic1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pic1.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Pic1.Location = new System.Drawing.Point(7, 4);
            this.Pic1.Margin = new System.Windows.Forms.Padding(1);
            this.Pic1.Name = "Pic1";
            this.Pic1.Padding = new System.Windows.Forms.Padding(1);
            this.Pic1.Size = new System.Drawing.Size(105, 50);
            this.Pic1.TabIndex = 289;
            this.Pic1.Tag = "";
            this.Pic1.UseVisualStyleBackColor = true;
            // 
            // Pic2
            // 
            this.Pic2.AutoEllipsis = true;
            this.Pic2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Pic2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pic2.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Pic2.Location = new System.Drawing.Point(117, 4);
            this.Pic2.Margin = new System.Windows.Forms.Padding(5);
            this.Pic2.Name = "Pic2";
            this.Pic2.Padding = new System.Windows.Forms.Padding(1);
            this.Pic2.Size = new System.Drawing.Size(105, 50);
            this.Pic2.TabIndex = 290;
            this.Pic2.Tag = "";
            this.Pic2.UseVisualStyleBackColor = true;
            // 
            // Pic3
            // 
            this.Pic3.AutoEllipsis = true;
            this.Pic3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Pic3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pic3.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Pic3.Location = new System.Drawing.Point(227, 4);
            this.Pic3.Margin = new System.Windows.Forms.Padding(5);
            this.Pic3.Name = "Pic3";
            this.Pic3.Padding = new System.Windows.Forms.Padding(1);
            this.Pic3.Size = new System.Drawing.Size(105, 50);
            this.Pic3.TabIndex = 291;
            this.Pic3.UseVisualStyleBackColor = true;
            // 
            // Pic5
            // 
            this.Pic5.AutoEllipsis = true;
            this.Pic5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic5.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Pic5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pic5.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.Pic5.Location = new System.Drawing.Point(447, 4);
            this.Pic5.Margin = new System.Windows.Forms.Padding(5);
            this.Pic5.Name = "Pic5";
            this.Pic5.Padding = new System.Windows.Forms.Padding(1);
            this.Pic5.Size = new System.Drawing.Size(105, 50);
            this.Pic5.TabIndex = 293;
            this.Pic5.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.Lisence);
            this.panel3.Controls.Add(this.CurYear);
            this.panel3.Controls.Add(this.CopyType);
            this.panel3.Controls.Add(this.label90);
            this.panel3.Controls.Add(this.label122);
            this.panel3.Controls.Add(this.label89);
            this.panel3.Location = new System.Drawing.Point(1, -2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1011, 60);
            this.panel3.TabIndex = 312;
            // 
            // Lisence
            // 
            this.Lisence.BackColor = System.Drawing.Color.DarkGray;
            this.Lisence.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Lisence.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lisence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Lisence.Location = new System.Drawing.Point(787, 10);
            this.Lisence.Name = "Lisence";
            this.Lisence.Size = new System.Drawing.Size(112, 41);
            this.Lisence.TabIndex = 47;
            this.Lisence.Tag = "ترخيص";
            this.Lisence.Text = "License";
            this.Lisence.UseVisualStyleBackColor = false;
            this.Lisence.Click += new System.EventHandler(this.Lisence_Click);
            // 
            // CurYear
            // 
            this.CurYear.BackColor = System.Drawing.Color.Transparent;
            this.CurYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurYear.ForeColor = System.Drawing.Color.White;
            this.CurYear.Location = new System.Drawing.Point(911, 18);
            this.CurYear.Name = "CurYear";
            this.CurYear.Size = new System.Drawing.Size(85, 25);
            this.CurYear.TabIndex = 46;
            this.CurYear.Tag = "111111";
            this.CurYear.Text = "11111111111";
            this.CurYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CopyType
            // 
            this.CopyType.BackColor = System.Drawing.Color.Transparent;
            this.CopyType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyType.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.CopyType.Location = new System.Drawing.Point(643, 17);
            this.CopyType.Name = "CopyType";
            this.CopyType.Size = new System.Drawing.Size(131, 25);
            this.CopyType.TabIndex = 42;
            this.CopyType.Tag = "النسخة المجانية";
            this.CopyType.Text = "Free Lisence";
            this.CopyType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label90
            // 
            this.label90.BackColor = System.Drawing.Color.Transparent;
            this.label90.ForeColor = System.Drawing.Color.White;
            this.label90.Location = new System.Drawing.Point(428, 17);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(188, 25);
            this.label90.TabIndex = 15;
            this.label90.Tag = "support@vendor.example";
            this.label90.Text = "support@vendor.example";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label122
            // 
            this.label122.BackColor = System.Drawing.Color.Transparent;
            this.label122.ForeColor = System.Drawing.Color.White;
            this.label122.Location = new System.Drawing.Point(287, 1);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(135, 57);
            this.label122.TabIndex = 14;
            this.label122.Tag = "02-01000000000";
            this.label122.Text = "02-01000000000";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.Color.Transparent;
            this.label89.ForeColor = System.Drawing.Color.White;
            this.label89.Location = new System.Drawing.Point(21, 17);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(251, 25);
            this.label89.TabIndex = 13;
            this.label89.Tag = "للمساعدة أو الإستفسار أتصل ب";
            this.label89.Text = "For Help Or Any Further Information Call";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SubMenu
            // 
            this.SubMenu.BackColor = System.Drawing.Color.LightGray;
            this.SubMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SubMenu.Controls.Add(this.Sub13);
            this.SubMenu.Controls.Add(this.Sub12);
            this.SubMenu.Controls.Add(this.Sub11);
            this.SubMenu.Controls.Add(this.Sub10);
            this.SubMenu.Controls.Add(this.Sub9);
            this.SubMenu.Controls.Add(this.Sub8);
            this.SubMenu.Controls.Add(this.Sub7);
            this.SubMenu.Controls.Add(this.Sub6);
            this.SubMenu.Controls.Add(this.Sub5);
            this.SubMenu.Controls.Add(this.Sub4);
            this.SubMenu.Controls.Add(this.Sub3);
            this.SubMenu.Controls.Add(this.Sub2);
            this.SubMenu.Controls.Add(this.Sub1);
            this.SubMenu.Location = new System.Drawing.Point(249, 39);
            this.SubMenu.Name = "SubMenu";
            this.SubMenu.Size = new System.Drawing.Size(189, 627);
            this.SubMenu.TabIndex = 341;
            // 
            // Sub12
            // 
            this.Sub12.BackColor = System.Drawing.Color.DarkGray;
            this.Sub12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub12.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub12.FlatAppearance.BorderSize = 0;
            this.Sub12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub12.ForeColor = System.Drawing.Color.White;
            this.Sub12.Location = new System.Drawing.Point(7, 526);
            this.Sub12.Name = "Sub12";
            this.Sub12.Size = new System.Drawing.Size(173, 46);
            this.Sub12.TabIndex = 35;
            this.Sub12.Tag = "العملات";
            this.Sub12.Text = "Currencies";
            this.Sub12.UseVisualStyleBackColor = false;
            this.Sub12.Visible = false;
            // 
            // Sub11
            // 
            this.Sub11.BackColor = System.Drawing.Color.DarkGray;
            this.Sub11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub11.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub11.FlatAppearance.BorderSize = 0;
            this.Sub11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub11.ForeColor = System.Drawing.Color.White;
            this.Sub11.Location = new System.Drawing.Point(7, 479);
            this.Sub11.Name = "Sub11";
            this.Sub11.Size = new System.Drawing.Size(173, 46);
            this.Sub11.TabIndex = 34;
            this.Sub11.Tag = "العملات";
            this.Sub11.Text = "Currencies";
            this.Sub11.UseVisualStyleBackColor = false;
            this.Sub11.Visible = false;
            // 
            // Sub10
            // 
            this.Sub10.BackColor = System.Drawing.Color.DarkGray;
            this.Sub10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub10.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub10.FlatAppearance.BorderSize = 0;
            this.Sub10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub10.ForeColor = System.Drawing.Color.White;
            this.Sub10.Location = new System.Drawing.Point(7, 432);
            this.Sub10.Name = "Sub10";
            this.Sub10.Size = new System.Drawing.Size(173, 46);
            this.Sub10.TabIndex = 33;
            this.Sub10.Tag = "العملات";
            this.Sub10.Text = "Currencies";
            this.Sub10.UseVisualStyleBackColor = false;
            this.Sub10.Visible = false;
            // 
            // Sub9
            // 
            this.Sub9.BackColor = System.Drawing.Color.DarkGray;
            this.Sub9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub9.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub9.FlatAppearance.BorderSize = 0;
            this.Sub9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub9.ForeColor = System.Drawing.Color.White;
            this.Sub9.Location = new System.Drawing.Point(7, 385);
            this.Sub9.Name = "Sub9";
            this.Sub9.Size = new System.Drawing.Size(173, 46);
            this.Sub9.TabIndex = 32;
            this.Sub9.Tag = "العملات";
            this.Sub9.Text = "Currencies";
            this.Sub9.UseVisualStyleBackColor = false;
            this.Sub9.Visible = false;
            // 
            // Sub8
            // 
            this.Sub8.BackColor = System.Drawing.Color.DarkGray;
            this.Sub8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub8.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub8.FlatAppearance.BorderSize = 0;
            this.Sub8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub8.ForeColor = System.Drawing.Color.White;
            this.Sub8.Location = new System.Drawing.Point(8, 338);
            this.Sub8.Name = "Sub8";
            this.Sub8.Size = new System.Drawing.Size(173, 46);
            this.Sub8.TabIndex = 31;
            this.Sub8.Tag = "العملات";
            this.Sub8.Text = "Currencies";
            this.Sub8.UseVisualStyleBackColor = false;
            this.Sub8.Visible = false;
            // 
            // Sub7
            // 
            this.Sub7.BackColor = System.Drawing.Color.DarkGray;
            this.Sub7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub7.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub7.FlatAppearance.BorderSize = 0;
            this.Sub7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub7.ForeColor = System.Drawing.Color.White;
            this.Sub7.Location = new System.Drawing.Point(8, 291);
            this.Sub7.Name = "Sub7";
            this.Sub7.Size = new System.Drawing.Size(173, 46);
            this.Sub7.TabIndex = 30;
            this.Sub7.Tag = "العملات";
            this.Sub7.Text = "Currencies";
            this.Sub7.UseVisualStyleBackColor = false;
            this.Sub7.Visible = false;
            // 
            // Sub6
            // 
            this.Sub6.BackColor = System.Drawing.Color.DarkGray;
            this.Sub6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub6.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub6.FlatAppearance.BorderSize = 0;
            this.Sub6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub6.ForeColor = System.Drawing.Color.White;
            this.Sub6.Location = new System.Drawing.Point(8, 244);
            this.Sub6.Name = "Sub6";
            this.Sub6.Size = new System.Drawing.Size(173, 46);
            this.Sub6.TabIndex = 29;
            this.Sub6.Tag = "العملات";
            this.Sub6.Text = "Currencies";
            this.Sub6.UseVisualStyleBackColor = false;
            this.Sub6.Visible = false;
            // 
            // Sub5
            // 
            this.Sub5.BackColor = System.Drawing.Color.DarkGray;
            this.Sub5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub5.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub5.FlatAppearance.BorderSize = 0;
            this.Sub5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub5.ForeColor = System.Drawing.Color.White;
            this.Sub5.Location = new System.Drawing.Point(8, 197);
            this.Sub5.Name = "Sub5";
            this.Sub5.Size = new System.Drawing.Size(173, 46);
            this.Sub5.TabIndex = 28;
            this.Sub5.Tag = "العملات";
            this.Sub5.Text = "Currencies";
            this.Sub5.UseVisualStyleBackColor = false;
            this.Sub5.Visible = false;
            // 
            // Sub4
            // 
            this.Sub4.BackColor = System.Drawing.Color.DarkGray;
            this.Sub4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub4.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub4.FlatAppearance.BorderSize = 0;
            this.Sub4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub4.ForeColor = System.Drawing.Color.White;
            this.Sub4.Location = new System.Drawing.Point(8, 150);
            this.Sub4.Name = "Sub4";
            this.Sub4.Size = new System.Drawing.Size(173, 46);
            this.Sub4.TabIndex = 27;
            this.Sub4.Tag = "العملات";
            this.Sub4.Text = "Currencies";
            this.Sub4.UseVisualStyleBackColor = false;
            this.Sub4.Visible = false;
            // 
            // Sub3
            // 
            this.Sub3.BackColor = System.Drawing.Color.DarkGray;
            this.Sub3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub3.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub3.FlatAppearance.BorderSize = 0;
            this.Sub3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub3.ForeColor = System.Drawing.Color.White;
            this.Sub3.Location = new System.Drawing.Point(8, 103);
            this.Sub3.Name = "Sub3";
            this.Sub3.Size = new System.Drawing.Size(173, 46);
            this.Sub3.TabIndex = 26;
            this.Sub3.Tag = "العملات";
            this.Sub3.Text = "Currencies";
            this.Sub3.UseVisualStyleBackColor = false;
            this.Sub3.Visible = false;
            // 
            // Sub2
            // 
            this.Sub2.BackColor = System.Drawing.Color.DarkGray;
            this.Sub2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub2.FlatAppearance.BorderSize = 0;
            this.Sub2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub2.ForeColor = System.Drawing.Color.White;
            this.Sub2.Location = new System.Drawing.Point(8, 56);
            this.Sub2.Name = "Sub2";
            this.Sub2.Size = new System.Drawing.Size(173, 46);
            this.Sub2.TabIndex = 25;
            this.Sub2.Tag = "العملات";
            this.Sub2.Text = "Currencies";
            this.Sub2.UseVisualStyleBackColor = false;
            this.Sub2.Visible = false;
            // 
            // Sub1
            // 
            this.Sub1.BackColor = System.Drawing.Color.DarkGray;
            this.Sub1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub1.FlatAppearance.BorderSize = 0;
            this.Sub1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub1.ForeColor = System.Drawing.Color.White;
            this.Sub1.Location = new System.Drawing.Point(8, 9);
            this.Sub1.Name = "Sub1";
            this.Sub1.Size = new System.Drawing.Size(173, 46);
            this.Sub1.TabIndex = 24;
            this.Sub1.Tag = "العملات";
            this.Sub1.Text = "Currencies";
            this.Sub1.UseVisualStyleBackColor = false;
            this.Sub1.Visible = false;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Capx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Capx.Controls.Add(this.label9);
            this.Capx.Controls.Add(this.label7);
            this.Capx.Controls.Add(this.label5);
            this.Capx.Controls.Add(this.ML61);
            this.Capx.Controls.Add(this.ML51);
            this.Capx.Controls.Add(this.ML41);
            this.Capx.Controls.Add(this.ML31);
            this.Capx.Controls.Add(this.ML21);
            this.Capx.Controls.Add(this.ML6);
            this.Capx.Controls.Add(this.ML5);
            this.Capx.Controls.Add(this.checkBox1);
            this.Capx.Controls.Add(this.Cl);
            this.Capx.Controls.Add(this.webBrowser1);
            this.Capx.Controls.Add(this.ML4);
            this.Capx.Controls.Add(this.ML3);
            this.Capx.Controls.Add(this.ML2);
            this.Capx.Controls.Add(this.ML11);
            this.Capx.Controls.Add(this.ML1);
            this.Capx.Location = new System.Drawing.Point(371, 79);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(750, 596);
            this.Capx.TabIndex = 343;
            this.Capx.Tag = "*";
            this.Capx.Visible = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.ForeColor = System.Drawing.Color.Maroon;
            this.label9.Location = new System.Drawing.Point(460, 563);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(255, 22);
            this.label9.TabIndex = 479;
            this.label9.Tag = "www.facebook.com/examplepage";
            this.label9.Text = "www.facebook.com/examplepage";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(459, 541);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(176, 22);
            this.label7.TabIndex = 478;
            this.label7.Tag = "تواصل معنا من خلال فيسبوك";
            this.label7.Text = "Talk With Us On FaceBook";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGreen;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(26, 546);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(427, 37);
            this.label5.TabIndex = 477;
            this.label5.Tag = "توفر الشركة ندريب مجاني علي البرامج إتصل ب 002/01000000000 - 002/20000000";
            this.label5.Text = "Free Training For This Software is Available Call 002/01000000000 - 002/20000000" +
                "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML61
            // 
            this.ML61.BackColor = System.Drawing.Color.Transparent;
            this.ML61.ForeColor = System.Drawing.Color.Black;
            this.ML61.Location = new System.Drawing.Point(130, 461);
            this.ML61.Name = "ML61";
            this.ML61.Size = new System.Drawing.Size(587, 79);
            this.ML61.TabIndex = 476;
            this.ML61.Tag = "";
            this.ML61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ML51
            // 
            this.ML51.BackColor = System.Drawing.Color.Transparent;
            this.ML51.ForeColor = System.Drawing.Color.Black;
            this.ML51.Location = new System.Drawing.Point(130, 376);
            this.ML51.Name = "ML51";
            this.ML51.Size = new System.Drawing.Size(587, 79);
            this.ML51.TabIndex = 475;
            this.ML51.Tag = "";
            this.ML51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ML41
            // 
            this.ML41.BackColor = System.Drawing.Color.Transparent;
            this.ML41.ForeColor = System.Drawing.Color.Black;
            this.ML41.Location = new System.Drawing.Point(128, 290);
            this.ML41.Name = "ML41";
            this.ML41.Size = new System.Drawing.Size(587, 79);
            this.ML41.TabIndex = 474;
            this.ML41.Tag = "";
            this.ML41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ML31
            // 
            this.ML31.BackColor = System.Drawing.Color.Transparent;
            this.ML31.ForeColor = System.Drawing.Color.Black;
            this.ML31.Location = new System.Drawing.Point(128, 203);
            this.ML31.Name = "ML31";
            this.ML31.Size = new System.Drawing.Size(587, 79);
            this.ML31.TabIndex = 473;
            this.ML31.Tag = "";
            this.ML31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ML21
            // 
            this.ML21.BackColor = System.Drawing.Color.Transparent;
            this.ML21.ForeColor = System.Drawing.Color.Black;
            this.ML21.Location = new System.Drawing.Point(128, 114);
            this.ML21.Name = "ML21";
            this.ML21.Size = new System.Drawing.Size(587, 79);
            this.ML21.TabIndex = 472;
            this.ML21.Tag = "";
            this.ML21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ML6
            // 
            this.ML6.BackColor = System.Drawing.Color.Transparent;
            this.ML6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ML6.ForeColor = System.Drawing.Color.Maroon;
            this.ML6.Location = new System.Drawing.Point(26, 465);
            this.ML6.Name = "ML6";
            this.ML6.Size = new System.Drawing.Size(96, 70);
            this.ML6.TabIndex = 468;
            this.ML6.Tag = "";
            this.ML6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML5
            // 
            this.ML5.BackColor = System.Drawing.Color.Transparent;
            this.ML5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ML5.ForeColor = System.Drawing.Color.Maroon;
            this.ML5.Location = new System.Drawing.Point(26, 380);
            this.ML5.Name = "ML5";
            this.ML5.Size = new System.Drawing.Size(96, 70);
            this.ML5.TabIndex = 467;
            this.ML5.Tag = "";
            this.ML5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(26, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(173, 24);
            this.checkBox1.TabIndex = 334;
            this.checkBox1.Tag = "لا تظهر المساعدة";
            this.checkBox1.Text = "Do Not Show Help";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Cl
            // 
            this.Cl.BackColor = System.Drawing.Color.Transparent;
            this.Cl.ForeColor = System.Drawing.Color.Maroon;
            this.Cl.LinkColor = System.Drawing.Color.Maroon;
            this.Cl.Location = new System.Drawing.Point(716, 2);
            this.Cl.Name = "Cl";
            this.Cl.Size = new System.Drawing.Size(30, 26);
            this.Cl.TabIndex = 466;
            this.Cl.TabStop = true;
            this.Cl.Text = "x";
            this.Cl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cl_LinkClicked);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(625, 400);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(98, 74);
            this.webBrowser1.TabIndex = 23;
            this.webBrowser1.Visible = false;
            // 
            // ML4
            // 
            this.ML4.BackColor = System.Drawing.Color.Transparent;
            this.ML4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ML4.ForeColor = System.Drawing.Color.Maroon;
            this.ML4.Location = new System.Drawing.Point(26, 294);
            this.ML4.Name = "ML4";
            this.ML4.Size = new System.Drawing.Size(96, 70);
            this.ML4.TabIndex = 15;
            this.ML4.Tag = "";
            this.ML4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML3
            // 
            this.ML3.BackColor = System.Drawing.Color.Transparent;
            this.ML3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ML3.ForeColor = System.Drawing.Color.Maroon;
            this.ML3.Location = new System.Drawing.Point(26, 208);
            this.ML3.Name = "ML3";
            this.ML3.Size = new System.Drawing.Size(96, 70);
            this.ML3.TabIndex = 10;
            this.ML3.Tag = "";
            this.ML3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML2
            // 
            this.ML2.BackColor = System.Drawing.Color.Transparent;
            this.ML2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ML2.ForeColor = System.Drawing.Color.Maroon;
            this.ML2.Location = new System.Drawing.Point(26, 119);
            this.ML2.Name = "ML2";
            this.ML2.Size = new System.Drawing.Size(96, 70);
            this.ML2.TabIndex = 5;
            this.ML2.Tag = "";
            this.ML2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ML11
            // 
            this.ML11.BackColor = System.Drawing.Color.Transparent;
            this.ML11.ForeColor = System.Drawing.Color.Black;
            this.ML11.Location = new System.Drawing.Point(130, 23);
            this.ML11.Name = "ML11";
            this.ML11.Size = new System.Drawing.Size(587, 79);
            this.ML11.TabIndex = 1;
            this.ML11.Tag = "";
            this.ML11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ML1
            // 
            this.ML1.BackColor = System.Drawing.Color.Transparent;
            this.ML1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ML1.ForeColor = System.Drawing.Color.Maroon;
            this.ML1.Location = new System.Drawing.Point(26, 28);
            this.ML1.Name = "ML1";
            this.ML1.Size = new System.Drawing.Size(96, 70);
            this.ML1.TabIndex = 0;
            this.ML1.Tag = "";
            this.ML1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Fast
            // 
            this.Fast.Controls.Add(this.Cclose);
            this.Fast.Controls.Add(this.CButton);
            this.Fast.Controls.Add(this.Browse);
            this.Fast.Location = new System.Drawing.Point(1038, 0);
            this.Fast.Name = "Fast";
            this.Fast.Size = new System.Drawing.Size(223, 39);
            this.Fast.TabIndex = 473;
            this.Fast.Visible = false;
            // 
            // Cclose
            // 
            this.Cclose.BackColor = System.Drawing.Color.DimGray;
            this.Cclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cclose.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Cclose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.Cclose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Cclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cclose.ForeColor = System.Drawing.Color.PowderBlue;
            this.Cclose.Location = new System.Drawing.Point(189, 3);
            this.Cclose.Name = "Cclose";
            this.Cclose.Size = new System.Drawing.Size(30, 33);
            this.Cclose.TabIndex = 470;
            this.Cclose.Tag = "x";
            this.Cclose.Text = "x";
            this.Cclose.UseVisualStyleBackColor = false;
            this.Cclose.Click += new System.EventHandler(this.Cclose_Click);
            // 
            // CButton
            // 
            this.CButton.BackColor = System.Drawing.Color.DimGray;
            this.CButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CButton.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.CButton.FlatAppearance.BorderSize = 0;
            this.CButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.CButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CButton.ForeColor = System.Drawing.Color.PowderBlue;
            this.CButton.Location = new System.Drawing.Point(157, 3);
            this.CButton.Name = "CButton";
            this.CButton.Size = new System.Drawing.Size(30, 33);
            this.CButton.TabIndex = 469;
            this.CButton.Tag = "";
            this.CButton.UseVisualStyleBackColor = false;
            // 
            // Browse
            // 
            this.Browse.BackColor = System.Drawing.Color.DarkGray;
            this.Browse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Browse.Location = new System.Drawing.Point(3, 3);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(146, 34);
            this.Browse.TabIndex = 468;
            this.Browse.Tag = "إستعراض";
            this.Browse.Text = "Browse";
            this.Browse.UseVisualStyleBackColor = false;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // AdMenu
            // 
            this.AdMenu.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.AdMenu.Controls.Add(this.labelb);
            this.AdMenu.Controls.Add(this.Lang);
            this.AdMenu.Controls.Add(this.Hlp);
            this.AdMenu.Controls.Add(this.Graphs);
            this.AdMenu.Controls.Add(this.Clss);
            this.AdMenu.Location = new System.Drawing.Point(981, 1);
            this.AdMenu.Name = "AdMenu";
            this.AdMenu.Size = new System.Drawing.Size(283, 72);
            this.AdMenu.TabIndex = 475;
            // 
            // labelb
            // 
            this.labelb.Location = new System.Drawing.Point(11, 44);
            this.labelb.Name = "labelb";
            this.labelb.Size = new System.Drawing.Size(235, 21);
            this.labelb.TabIndex = 469;
            this.labelb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lang
            // 
            this.Lang.BackColor = System.Drawing.Color.Transparent;
            this.Lang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Lang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Lang.Location = new System.Drawing.Point(174, 4);
            this.Lang.Name = "Lang";
            this.Lang.Size = new System.Drawing.Size(71, 35);
            this.Lang.TabIndex = 468;
            this.Lang.Tag = "إنجليزي";
            this.Lang.Text = "Arabic";
            this.Lang.UseVisualStyleBackColor = false;
            this.Lang.Click += new System.EventHandler(this.Lang_Click);
            // 
            // Hlp
            // 
            this.Hlp.BackColor = System.Drawing.Color.Transparent;
            this.Hlp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Hlp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Hlp.Location = new System.Drawing.Point(90, 4);
            this.Hlp.Name = "Hlp";
            this.Hlp.Size = new System.Drawing.Size(83, 35);
            this.Hlp.TabIndex = 467;
            this.Hlp.Tag = "المساعدة";
            this.Hlp.Text = "Show Help";
            this.Hlp.UseVisualStyleBackColor = false;
            this.Hlp.Click += new System.EventHandler(this.Hlp_Click);
            // 
            // Graphs
            // 
            this.Graphs.BackColor = System.Drawing.Color.Transparent;
            this.Graphs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Graphs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Graphs.Location = new System.Drawing.Point(6, 4);
            this.Graphs.Name = "Graphs";
            this.Graphs.Size = new System.Drawing.Size(83, 35);
            this.Graphs.TabIndex = 340;
            this.Graphs.Tag = "الرسم";
            this.Graphs.Text = "Hide Graphs";
            this.Graphs.UseVisualStyleBackColor = false;
            this.Graphs.Click += new System.EventHandler(this.Graphs_Click);
            // 
            // Clss
            // 
            this.Clss.BackColor = System.Drawing.Color.Transparent;
            this.Clss.LinkColor = System.Drawing.Color.White;
            this.Clss.Location = new System.Drawing.Point(251, 10);
            this.Clss.Name = "Clss";
            this.Clss.Size = new System.Drawing.Size(23, 21);
            this.Clss.TabIndex = 466;
            this.Clss.TabStop = true;
            this.Clss.Text = "x";
            this.Clss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Clss.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Clss_LinkClicked);
            // 
            // WarnLabel
            // 
            this.WarnLabel.BackColor = System.Drawing.Color.DarkGray;
            this.WarnLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.WarnLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WarnLabel.Location = new System.Drawing.Point(6, 7);
            this.WarnLabel.Name = "WarnLabel";
            this.WarnLabel.Size = new System.Drawing.Size(220, 32);
            this.WarnLabel.TabIndex = 481;
            this.WarnLabel.Tag = "";
            this.WarnLabel.UseVisualStyleBackColor = false;
            this.WarnLabel.Visible = false;
            this.WarnLabel.Click += new System.EventHandler(this.WarnLabel_Click);
            // 
            // MentLabel
            // 
            this.MentLabel.BackColor = System.Drawing.Color.DarkGray;
            this.MentLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MentLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MentLabel.Location = new System.Drawing.Point(6, 42);
            this.MentLabel.Name = "MentLabel";
            this.MentLabel.Size = new System.Drawing.Size(220, 32);
            this.MentLabel.TabIndex = 482;
            this.MentLabel.Tag = "";
            this.MentLabel.UseVisualStyleBackColor = false;
            this.MentLabel.Visible = false;
            this.MentLabel.Click += new System.EventHandler(this.MentLabel_Click);
            // 
            // AdWarn
            // 
            this.AdWarn.BackColor = System.Drawing.Color.Transparent;
            this.AdWarn.Controls.Add(this.linkLabel1);
            this.AdWarn.Controls.Add(this.MentLabel);
            this.AdWarn.Controls.Add(this.WarnLabel);
            this.AdWarn.Location = new System.Drawing.Point(981, 76);
            this.AdWarn.Name = "AdWarn";
            this.AdWarn.Size = new System.Drawing.Size(283, 80);
            this.AdWarn.TabIndex = 483;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(251, 8);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(23, 21);
            this.linkLabel1.TabIndex = 483;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Sub13
            // 
            this.Sub13.BackColor = System.Drawing.Color.DarkGray;
            this.Sub13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sub13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sub13.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Sub13.FlatAppearance.BorderSize = 0;
            this.Sub13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sub13.ForeColor = System.Drawing.Color.White;
            this.Sub13.Location = new System.Drawing.Point(7, 573);
            this.Sub13.Name = "Sub13";
            this.Sub13.Size = new System.Drawing.Size(173, 46);
            this.Sub13.TabIndex = 36;
            this.Sub13.Tag = "العملات";
            this.Sub13.Text = "Currencies";
            this.Sub13.UseVisualStyleBackColor = false;
            this.Sub13.Visible = false;
            // 
            // MainWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 755);
            this.Controls.Add(this.AdWarn);
            this.Controls.Add(this.SubMenu);
            this.Controls.Add(this.AdMenu);
            this.Controls.Add(this.Fast);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.Name = "MainWin";
            this.Text = "MainWin";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainWin_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mcounterx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mcounter)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.Gadp.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.SubMenu.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Fast.ResumeLayout(false);
            this.AdMenu.ResumeLayout(false);
            this.AdWarn.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Set to 1 when the banner download starts, so ShowNet never starts a second download for
        /// this window.
        /// </summary>
        public int loadf = 0;
        /// <summary>
        /// Gadget rows from GadGets.AllGadgets. LoadGadgets reads column 0 as the gadget id and
        /// column 1 as the caption.
        /// </summary>
        public List<List<String>> Gads;
        public int ox;
        public int oy;
        /// <summary>
        /// First gadget row shown in the bar. With 0, rows 0 to 4 fill Pic1 to Pic5.
        /// </summary>
        public int GadIndex = 0;
        public int Mflag = 0;
        private int ShowNetFlag = 0;

        /// <summary>
        /// Builds the controls, reads option flags from marker files and the pdata table, and runs
        /// Init. It then wires the gadget and sub-menu clicks, may show the splash dialog, and
        /// applies a pending update. All of this finishes before Load fires.
        /// </summary>
        public MainWin()
        {
            // All controls must exist before the lines below, which set text, attach handlers and
            // look buttons up by name.
            InitializeComponent();
            // year.txt, when present, overrides the transaction name that is later shown in
            // CurYear and in the title bar.
            if (File.Exists("year.txt"))
            {
                // The whole file content is used as is, so a trailing line break in year.txt
                // becomes part of the name shown in the title and year label.
                App.TransName = File.ReadAllText("year.txt");
            }
            // App.Uses receives a new Susers object before any database query runs. Susers is the
            // same class that sub-menu Id 003 opens as a screen.
            App.Uses = new Susers();
            // Moving the mouse over the form surface closes the help panel and the sub-menu. Moves
            // over child controls do not raise this event.
            MouseMove += new MouseEventHandler(thisclick);
            // An empty result and "0" both mean no pdata row exists. Any other count turns the
            // option on.
            String Q = DataAccess.ExecVal("select count(*) from pdata where id=1", App.DataName);
            // The single & evaluates both comparisons. The result is the same as with &&, because
            // both sides are plain string compares.
            if (Q !="" & Q !="0") App.UseProp = 1;
            // Row id=2 of pdata sets App.UseUnit by the same empty-or-zero rule used for
            // App.UseProp.
            Q = DataAccess.ExecVal("select count(*) from pdata  where id=2", App.DataName);
            if (Q != "" & Q != "0") App.UseUnit = 1;
            // Gadget data is checked for every database type except "AccessRemote".
            if (DataAccess.DbType != "AccessRemote")
            {
                GadGets.ChkData();
            }
            // chartclick reads the chart points back from MChart.Tag, so this double-click works
            // only once ShowCharts has drawn the chart.
            MChart.DoubleClick += new EventHandler(chartclick);
            // Init needs the designer controls (CurYear, CopyType, Gadp, panel3, Cap) and may
            // disable Cap before MainWin_Load runs.
            Init();
            // The five gadget buttons share one handler. GadShow tells them apart only by the Tag
            // that LoadGadgets writes.
            Pic1.Click += new EventHandler(GadShow);
            Pic2.Click += new EventHandler(GadShow);
            Pic3.Click += new EventHandler(GadShow);
            Pic4.Click += new EventHandler(GadShow);
            Pic5.Click += new EventHandler(GadShow);
            // Sub1 to Sub12 are wired here by name. Every one of them must exist in SubMenu, or
            // the indexer returns null and the += throws.
            for (int i = 1; i < 13; i++)
            {
                String Nm = "Sub" + i;
                // Each handler passes the button's Tag, which ShowSubs later sets to a module Id,
                // so a Sub button does nothing useful until a sub-menu has been filled.
                SubMenu.Controls[Nm].Click += new EventHandler(CallSubId);
            }
            // An empty enterprise table means no company has been set up yet. The splash dialog is
            // shown modally before the window goes on.
            Q = DataAccess.ExecVal("select count(*) from enterprise", App.DataName);
            if (Q == "" || Q == "0")
            {
                // The flag is raised before the dialog opens, so it is already 1 while the splash
                // runs.
                Program.spflag = 1;
                splash splash = new splash();
                // ShowDialog blocks the constructor until the splash closes, so the update check
                // and the handler wiring below wait for it.
                splash.ShowDialog();
            }
            // The marker file is deleted after Program.SetUpdate runs, so the update step happens
            // only once per marker.
            if (File.Exists("update.txt"))
            {
                // Program.SetUpdate runs during construction, before Load, so whatever it changes
                // is in place before the window first shows.
                Program.SetUpdate();
                File.Delete("update.txt");
            }
            // Active runs on every activation, including the first one right after the window
            // appears.
            Activated += new EventHandler(Active);
            // KeyPreview routes key presses to thiskey before the focused control sees them.
            KeyPreview = true;
            KeyPress += new KeyPressEventHandler(thiskey);
            // When sal.txt is present, the MC8 "System" button turns into a Payroll button. Tag is
            // updated as well, because ProcessHelp and the language switch read Tag.
            if (File.Exists("sal.txt"))
            {
                // Lang 0 gets its own payroll caption, and any other language gets the English
                // one.
                if (App.Lang == 0) MC8.Text = "المرتبات";
                else MC8.Text = "Payroll";
                MC8.Tag = MC8.Text;
                // SetPayroll fills Program.Payroll. MC8_Click shows that list as a sub-menu
                // whenever sal.txt exists.
                SetPayroll();
            }
        }

        private void thiskey(Object sender,KeyPressEventArgs e)
        {
            if (e.KeyChar == 1 )
            {
            }
        }
        /// <summary>
        /// Restyles and refreshes the backup status line and relabels the help-panel links for Lang
        /// 1. It runs ShowNet on the first activation only.
        /// </summary>
        private void Active(Object sender, EventArgs e)
        {
            labelb.Font = new Font("Courier New", 8, FontStyle.Bold);
            labelb.ForeColor = Color.Maroon;
            // The backup status is refreshed on every activation, so it reflects backups made from
            // other windows.
            labelb.Text = App.GetBackUpStatus();
            if (App.Lang == 1)
            {
                // label9_Click makes the same Lang 1 test, so for Lang 1 the label's new text
                // matches the page it opens.
                label7.Text = "See A Video Explain How it Works";
                label9.Text = "https://www.youtube.com/watch?v=example-en";
            }
            // ShowNetFlag makes ShowNet run only on the first activation. Activated fires again
            // every time the window regains focus.
            if (ShowNetFlag == 0) ShowNet();
        }
        /// <summary>
        /// Does the one-time network work of a start: it fetches the banner image in demo mode and
        /// opens the introduction video pages until youtube.txt exists.
        /// </summary>
        private void ShowNet()
        {
            // The flag is set before any network check, so a failed or offline first try is never
            // repeated.
            ShowNetFlag = 1;
            // The banner is fetched only in demo mode, and at most once (loadf).
            if (DataAccess.isConnectionAvailable() & App.Demo == 1 & loadf==0)
            {
                loadf = 1;
                // The download runs asynchronously, so this method returns at once and Cmp
                // finishes the work later on completion.
                WebClient web = new WebClient();
                Uri uri = new Uri("http://www.vendor.example/ban.gif");
                // The handler is attached before the download starts, so a fast completion cannot
                // be missed.
                web.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Cmp);
                // The download goes to banx.gif. Cmp then copies it over ban.gif, so the file in
                // use is replaced only once a download completes.
                web.DownloadFileAsync(uri, App.Path + "\\banx.gif");
            }
            // The video pages open only while youtube.txt is absent. Writing that file afterwards
            // stops them from opening on later starts.
            if (DataAccess.isConnectionAvailable() & !File.Exists(App.Path + "\\youtube.txt"))
            {
                // Each Process.Start opens a page in the default browser. Lang 1 gets one page,
                // and other languages get three.
                if (App.Lang == 1)
                {
                    Process.Start("https://www.youtube.com/watch?v=example-en");

                }
                else
                {
                    Process.Start("https://www.youtube.com/watch?v=example-ar1");
                    Process.Start("https://www.youtube.com/watch?v=example-ar2");
                    Process.Start("https://www.youtube.com/watch?v=example-ar3");
                }
                File.WriteAllText(App.Path + "youtube.txt","\\youtube");
            }
            
        }
        private void Cmp(Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // The copy is overwritten if it already exists. Any failure, such as the temporary
                // file being missing after a failed download, is ignored and the old ban.gif
                // stays.
                File.Copy(App.Path + "\\banx.gif", App.Path + "\\ban.gif", true);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Click handler for the sub-menu buttons. It passes on the Tag that ShowSubs stored and
        /// picks the handler set by whether dictionary.mdb exists.
        /// </summary>
        private void CallSubId(Object sender, EventArgs e)
        {
            // Only Sub buttons are wired to this handler, so every sender here is a Button.
            Button B = (Button)sender;
            // When dictionary.mdb exists, the "x" handlers are used. Their Ids differ from the
            // plain ones (for example "000101" instead of "991"), so a sub-menu Tag must match the
            // handler in use.
            if (File.Exists("dictionary.mdb")) ShowSubIdx(B.Tag.ToString());
            else ShowSubId(B.Tag.ToString());
        }
        /// <summary>
        /// The panels are hidden, not removed, so MainClick, ShowSubs and Hlp_Click can show them
        /// again later.
        /// </summary>
        private void thisclick(Object sender, MouseEventArgs e)
        {
            Capx.Visible = false;
            SubMenu.Visible = false;
        }
        /// <summary>
        /// Finishes start-up in a fixed order: mirroring and colours, module captions, logon and
        /// rights, charts, gadgets and help, company name, graphs state, panel placement and
        /// warnings. The later steps read App.CurUser, which is set in the middle, so the logon
        /// block must stay ahead of them.
        /// </summary>
        private void MainWin_Load(object sender, EventArgs e)
        {
            // Layout is suspended while many panels are flipped to right-to-left and recoloured.
            // ResumeLayout comes after the rights are applied.
            this.SuspendLayout();
            // Gadp leaves room for the side menu and a 20-pixel margin. A 1376-pixel form with a
            // 250-pixel menu gives 1376 - 250 - 20 = 1106.
            panel3.Width = this.Width;
            Gadp.Width = this.Width - splitContainer1.Width-20;
            // Lang 0 is the right-to-left language. Every panel is mirrored one by one because
            // App.Rtl is applied per container.
            if (App.Lang == 0)
            {
                App.Rtl(Cap);
                App.Rtl(panel3);
                App.Rtl(Capx);
                App.Rtl(Gadp);
                App.Rtl(Fast);
                App.Rtl(AdMenu);
                App.Rtl(AdWarn);
                // panel3 is pinned to the left edge after mirroring, so it spans the full width
                // set above.
                panel3.Left = 0;
                App.Rtl(SubMenu);
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            // The theme is applied to the whole form first. The MC colour loops below come after
            // it, so their colours replace whatever the theme set on those buttons.
            App.LoadTheme(this);
            if (App.CurThemeName =="" || App.CurThemeName == "Default")
            {
                int i = 0;
                // Inside this block the local Cl hides the Cl link field, so Cl here is the
                // colour, not the link.
                Color Cl = Color.FromArgb(164, 248, 164);
                Color Cl1 = Color.FromArgb(165, 187, 231);
                Color Dl = Cl;
                // The twelve MC buttons alternate colour in blocks of three: MC1-3 take Cl, MC4-6
                // take Cl1, MC7-9 take Cl and MC10-12 take Cl1. The counter i resets after every
                // third button.
                for (int j = 1; j < 13; j++)
                {
                    String Nm = "MC" + j.ToString();
                    // Clearing the background image lets the plain BackColor show instead of any
                    // image the theme has loaded.
                    Cap.Controls[Nm].BackgroundImage = null;
                    Cap.Controls[Nm].BackColor = Dl;
                    i++;
                    if (i > 2)
                    {
                        i = 0;
                        if (Dl == Cl) Dl = Cl1;
                        else Dl = Cl;
                    }
                }
            }
            else
            {
                // Here Cl and Cl1 are the two colours of the theme's button brush. Dl starts on
                // the first one, as in the default branch.
                Color Cl=App.CurTheme.Button.Lbrush.cl1;
                Color Cl1=App.CurTheme.Button.Lbrush.cl2;
                Color Dl = App.CurTheme.Button.Lbrush.cl1;
                int i = 0;
                // This loop uses the same three-by-three alternation as the default branch, but
                // takes its two colours from the current theme's button brush.
                for (int j = 1; j < 13; j++)
                {
                    String Nm = "MC" + j.ToString();
                    Cap.Controls[Nm].BackgroundImage = null;
                    Cap.Controls[Nm].BackColor = Dl;
                    i++;
                    if (i > 2)
                    {
                        i = 0;
                        if (Dl == Cl) Dl = Cl1;
                        else Dl = Cl;
                    }
                }
            }
            
            // The sub-menu starts hidden and appears only after a module button with sub-items is
            // clicked.
            SubMenu.Visible = false;
            // LoadApp fills the MC captions and Tags from the current application. It must run
            // before ProcessHelp (in Act), which reads those Tags.
            LoadApp();
            // Only MC1-MC6 are module buttons. MC7-MC12 have their own Click handlers set in the
            // designer.
            for (int i = 1; i < 7; i++)
            {
                String Nm = "MC" + i.ToString();
                // Load fires once per form, so each module button gets MainClick only once.
                Cap.Controls[Nm].Click += new EventHandler(MainClick);
            }
            // A pin on the admin row with serial 99999 turns on the logon dialog. Without it, the
            // user runs as a built-in administrator with serial 99999.
            String Pr = DataAccess.ExecVal("select pin from admin where serial=99999", App.UserName);
            // An empty pin result, including a missing admin row, skips the logon and uses the
            // built-in administrator below.
            if (Pr != "")
            {
                logon log = new logon();
                // The logon dialog is modal, and App.CurUser is read only after it closes.
                log.ShowDialog();
                // Closing the logon without a user requests exit and leaves this method, so nothing
                // below runs without a user.
                if (App.CurUser == null)
                {
                    Application.Exit();
                    return;
                }
                // Rights are loaded only after a real logon. Program.CurRights therefore belongs
                // to that user before its flags are copied into App below.
                Program.LoadRights();
                // The title shows the user's description followed by TransName. caption.txt can
                // extend it further down.
                this.Text = ">>>>>>>>>>>>>>>>>>>>>>>>>>" + App.CurUser.Descx +"  "+App.TransName ;
            }
            else
            {
                String Nam = "Administrator";
                if (App.Lang == 0) Nam = "مدير النظام";
                // Serial "99999" marks the administrator throughout this class. It bypasses every
                // rights check.
                App.CurUser = new Item("99999", "99999", Nam);
            }
            if (App.CurUser == null)
            {
                ShowCharts();
            }
            else
            {
                // Charts are built only for the administrator.
                if (App.CurUser.Serial == "99999") ShowCharts();
            }
            // App.SetUser runs after App.CurUser is final on both branches.
            App.SetUser();
            // Store, Admin, Delete and Modify rights are copied into App flags only when a store
            // is assigned.
            if (Program.CurRights.FlagRight.Store != null)
            {
                // The store id and the three flags are copied only when a store is set. Without
                // one, this method leaves the App flags as they were.
                App.CurStoreId = Program.CurRights.FlagRight.Store;
                if (Program.CurRights.FlagRight.Admin) App.Adminf = 1;
                if (Program.CurRights.FlagRight.Delete) App.Delf = 1;
                if (Program.CurRights.FlagRight.Modify) App.Updf = 1;
            }
            
            // This pairs with the SuspendLayout at the start, so mirroring, colouring and resizing
            // cause a single layout pass.
            this.ResumeLayout();
            if (App.CurUser != null)
            {
                // Gadgets show for a full-use copy, but any non-administrator user is switched
                // back to the contact bar.
                if (App.AllUse==1) Gadp.Visible = true;
                if (App.CurUser.Serial !="99999")
                {
                    Gadp.Visible = false;
                    panel3.Visible = true;
                }
            }
            // This replaces the language-prefixed text written by Init, so the label ends up
            // showing App.TransName alone.
            CurYear.Text= App.TransName;
            // LoadGadgets fills the Pic buttons whether or not Gadp is visible at this point.
            LoadGadgets();
            // Act must follow LoadApp so that ProcessHelp finds the module Tags. It also makes
            // splitContainer1 visible.
            Act();
            // LoadCompany runs before the check below, so GrComp shows the stored company name
            // when one exists.
            App.LoadCompany();
            if (App.Company != null) GrComp.Text=App.Company;
            Colors Col = new Colors();
            // Both split containers take Cap's colour after the theme has set it, so their edges
            // match the menu.
            splitContainer1.BackColor = Cap.BackColor;
            splitContainer2.BackColor = Cap.BackColor;
            // The arrow image is produced by the Colors helper from the Arr button itself.
            Arr.BackgroundImage = Col.GetImage(Arr);
            // When both gadget licences are held, the gadget licence button is no longer needed.
            if (App.GadAll == 1 & App.GadFinal == 1) this.GadLisence.Visible = false;
            // graphs.txt persists the "hide graphs" choice between runs.
            if (File.Exists("graphs.txt")) HideGraphs();
            // Graphs keeps a transparent background whatever the theme set.
            Graphs.BackColor = Color.Transparent;
            if (App.CurUser != null)
            {
                // Non-administrators never see the graphs and cannot turn them on.
                if (App.CurUser.Serial !="99999")
                {
                    HideGraphs();
                    // A disabled button means Graphs_Click never runs for a non-administrator.
                    // graphs.txt then changes only for the administrator or when there is no user.
                    Graphs.Enabled = false;
                }
            }
            // These three panels are aligned to the right edge, 15 pixels in, using the form width
            // after maximising.
            Fast.Left = this.Width - Fast.Width - 15;
            // For example, on a 1376-pixel form AdMenu, 283 pixels wide, lands at 1376 - 283 - 15
            // = 1078. AdWarn has the same width and lines up under it.
            AdMenu.Left = this.Width - AdMenu.Width - 15;
            AdWarn.Left = this.Width - AdWarn.Width - 15;
            Colors.DrawArrow("D", CButton,15, 25);
            Cclose.BackColor = Color.Transparent;
            // With no hlp.txt the help panel may show, so the button offers to hide it. In Lang 0,
            // Hlp_Click uses the same caption for both states.
            if (!File.Exists("hlp.txt"))
            {
                String Nm = "المساعدة";
                if (App.Lang == 1) Nm = "Hide Help";
                Hlp.Text = Nm;
            }
            // The designer height of 1000 is cut to 765 here.
            Cap.Size = new Size(250, 765);
            // The caption.txt text is appended to whatever title the logon branch produced,
            // between marker arrows.
            if (File.Exists("caption.txt"))
            {
                this.Text = this.Text + ">>>>>>>>>" + File.ReadAllText("caption.txt") + "<<<<<<<<<<";
            }
            // Due-payment and maintenance warnings appear only for serial 99999 or for users whose
            // rights set Adminf.
            if (App.CurUser.Serial == "99999" || App.Adminf == 1)
            {
                // The label is hidden first, so an earlier text never shows when today has no
                // warning.
                WarnLabel.Visible = false;
                // GetWarn returns an empty string for applications other than 0 and 1, which keeps
                // the label hidden for them.
                String Msg = GetWarn(DateTime.Now);
                if (Msg != "")
                {
                    // Only a non-empty warning is styled and made visible.
                    WarnLabel.Font = new Font("Tahoma", 8, FontStyle.Bold);
                    WarnLabel.ForeColor = Color.Maroon;
                    WarnLabel.Text = Msg;
                    WarnLabel.Visible = true;
                }
                // The maintenance warning is checked only when CurApplication is 17.
                if (App.CurApplication == 17)
                {
                    // Each row gives serial, start date, days and count. Only rows with flag 0 are
                    // read and updated.
                    List<List<String>> Lin = DataAccess.ExecQuary("select serx,start,days,nums from mentwarn where flag=0", App.DataName);
                    // Rows start at index 1, so row 0 of the ExecQuary result is skipped. Every
                    // ExecQuary loop in this class does the same.
                    for (int i=1;i<Lin.Count;i++)
                    {
                        // DateTime.Parse uses the current culture. A start value it cannot read
                        // throws and ends MainWin_Load here.
                        DateTime st =DateTime.Parse(Lin[i][1]);
                        // The offset in days is days multiplied by nums. For example, 30 days
                        // times 3 repeats is 90, so the next date falls 90 days after start.
                        Int32 diff = (Int32.Parse(Lin[i][2])) * (Int32.Parse(Lin[i][3]));
                        st =st.AddDays(diff);
                        // Every open warning row (flag=0) has its tdate recomputed on each load
                        // before the month query below reads it.
                        DataAccess.Exec("update mentwarn set tdate='" + st.ToString(App.DateFormat) + "' where serx=" + Lin[i][0], App.DataName);
                    }
                    // dstx is the first day of the current month. The empty loop below steps dedx
                    // day by day until the month changes.
                    DateTime dstx = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    DateTime dedx=dstx;
                    for (; dedx.Month == DateTime.Now.Month; dedx = dedx.AddDays(1))
                    {
                    }
                    // Stepping back one day gives the last day of the month. For a 30-day month,
                    // the loop stops on day 1 of the next month, and this line moves it to day 30.
                    dedx = dedx.AddDays(-1);
                    // Msg is reused for the maintenance text. WarnLabel already holds its own copy
                    // of the earlier text, so reassigning Msg does not change that label.
                    Msg = "Maintenence Due";
                    if (App.Lang == 0) Msg = "صيانات مستحقة";
                    // Only one pdescx value is fetched. Any non-empty result within the month is
                    // enough to show the maintenance notice.
                    String St=DataAccess.ExecVal("select pdescx from mentwarn where tdate >=" + App.PrepDate(dstx) + " and tdate<=" + App.PrepDate(dedx), App.DataName);
                    // ExecVal returns one value. An empty result means no warning date falls
                    // between dstx and dedx.
                    if (St!="")
                    {
                        MentLabel.Text = Msg;
                        MentLabel.Visible = true;
                        // AdWarn is made visible together with the notice, and linkLabel1 can hide
                        // it again.
                        AdWarn.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Act builds the help panel and the floating Help window only once. A filled ML1 means
        /// this has already been done.
        /// </summary>
        private void Act()
        {
            // This copy runs on every call, outside the once-only block, so the menu frame always
            // takes Cap's current background image.
            splitContainer1.BackgroundImage = Cap.BackgroundImage;
            if (ML1.Text == "")
            {
                ProcessHelp();
                // The help panel sits 30 pixels below the top of the client area.
                Capx.Top = 30;
                // The help panel appears only when help text was found and the user has not chosen
                // to hide it (hlp.txt).
                if (ML1.Text != "" & !File.Exists("hlp.txt")) Capx.Visible = true;
                // App.CurHelp is created inside the once-only block, so this window creates one
                // Help window.
                App.CurHelp = new DorsaLia.Help();
                App.CurHelp.Show();
                // The Help window is placed near the bottom, on the right edge for Lang 1 and on
                // the left edge otherwise. It stays hidden until it is asked for.
                App.CurHelp.Top = Height - App.CurHelp.Height - 20;
                // For example, with a 1376-pixel main window and a Help window 300 pixels wide,
                // Lang 1 places it at x = 1076.
                if (App.Lang==1)App.CurHelp.Left = this.Width - App.CurHelp.Width;
                else App.CurHelp.Left = 2;
                // TopMost keeps the Help window above the main window whenever it is later made
                // visible.
                App.CurHelp.TopMost = true;
                App.CurHelp.Visible = false;
                // With an empty help document, the panel stays hidden even if ML1 has text.
                if (App.Help.DocumentElement == null) Capx.Visible = false;
                Colors Col = new Colors();
                Col.Lbrush.cl1 = Color.LightSteelBlue;
                Col.Lbrush.cl2 = Color.LightGreen;
                Col.Lbrush.Angle = 180;
                // Capx gets its own theme pass here, after its labels have been filled by
                // ProcessHelp.
                App.LoadTheme(Capx);
            }
            // splitContainer1 starts hidden in the designer and is shown only after the help
            // setup, so the menu does not appear half-built.
            splitContainer1.Visible = true;
        }
        /// <summary>
        /// Handler for MC1 to MC6. It hides the two panels, then either opens the module screen
        /// directly or fills the sub-menu, depending on the module's ShowSub value.
        /// </summary>
        private void MainClick(Object sender, EventArgs e)
        {
            // Layout is suspended so that hiding panels and filling the sub-menu cause one layout
            // pass.
            this.SuspendLayout();
            SubMenu.Visible = false;
            Capx.Visible = false;
            // The sender is always one of MC1 to MC6, because only those buttons get this handler
            // in MainWin_Load.
            Button B = (Button)sender;
            // The module index comes from the button name: "MC3" gives Substring(2) = "3", so
            // index 2 in Program.MyApp.Mods. Renaming an MC button breaks this lookup.
            Int32 i = Int32.Parse(B.Name.Substring(2))-1;
            // ShowSub 0 opens the module's screen directly from its Tag. Any other value opens the
            // sub-menu filled from that module's Subs list.
            if (Program.MyApp.Mods[i].ShowSub == 0)
            {
                // Same rule as for sub-items. With dictionary.mdb present, ShowIdx is used, and it
                // expects its own Id set (for example "0002" for invoices instead of "1").
                if (File.Exists("dictionary.mdb")) ShowIdx(B.Tag.ToString());
                else ShowId(B.Tag.ToString());
            }
            else
            {
                // ShowSubs hides stale buttons, fills new ones from Subs and shows the sub-menu.
                ShowSubs(Program.MyApp.Mods[i].Subs);
            }
            this.ResumeLayout();

        }
        /// <summary>
        /// Fills the sub-menu buttons in order from Mods and resizes the panel to end 10 pixels
        /// below the last visible button. For example, three entries end at Sub3: 103 + 46 + 10 =
        /// 159.
        /// </summary>
        private void ShowSubs(List<Mod> Mods)
        {
              
            Capx.Visible = false;
            // Buttons are hidden before refilling, so a shorter list does not leave entries from
            // the previous module behind.
            for (int i = 1; i < 9; i++)
            {
                String Nm = "Sub" + i.ToString();
                SubMenu.Controls[Nm].Visible = false;
            }
            for (int i = 0; i < Mods.Count; i++)
            {
                String Nm = "Sub" + (i + 1).ToString();
                SubMenu.Controls[Nm].Text = Mods[i].Cap;
                // The Tag holds the Id that CallSubId passes to ShowSubId or ShowSubIdx.
                SubMenu.Controls[Nm].Tag = Mods[i].Id;
                SubMenu.Controls[Nm].Visible = true;
                // The height is recomputed on every pass, so the last entry decides it.
                SubMenu.Height = SubMenu.Controls[Nm].Top + SubMenu.Controls[Nm].Height + 10;
            }
            SubMenu.Visible = true;
            Capx.Visible = false;
        }
        /// <summary>
        /// Maps a sub-menu Id to a child window. Ids that do not match open nothing.
        /// </summary>
        private void ShowSubId(String Id)
        {
            // Message shown when a rights check refuses an entry. Lang 0 gets its own text.
            String Not = "Not Allowd";
            if (App.Lang == 0) Not = "غير مسموح";
            Capx.Visible = false;
            SubMenu.Visible = false;
            Capx.Visible = false;
            // frm stays null for an unknown Id or a refused right, and the shared tail then opens
            // nothing.
            Form frm=null;
            // Each case has its own typed local. Only frm is read after the switch, so these
            // locals just hold the new form for a moment.
            DataEntry De;
            themechose thc;
            Susers user;
            Logs logs;
            userep repuser;
            Units unit;
            datachg chg;
            datatransfer tr;
            Colord cd;
            start st;
            ItemsOffer itm;
            bundel bun;
            chartofaccount ch;
            Curr cur;
            Balrep bal;
            Stat stat, stat1;
            Treasrep trep;
            invrep rep;
            TaxRep taxr;
            Summery sum;
            anrep anr;
            posxrep posxr;
            posrep posr;
            limit lim;
            SimpleSheet sim;
            NoteRep not;
            Revise rev;
            torism.Services ser;
            torism.Agents ag;
            newobj clients;
            ToursRep trp;
            Custd cus;
            Clean.Cleand clean;
            Clean.CleanRep cleanr;
            Clean.Cleanr cleanrr;
            machine mac;
            Clean.Workord work; ;
            Clean.WorkRep workr;
            Beauty.Member clb;
            Beauty.Subscribe cls;
            Beauty.Battend batt;
            Beauty.BeautyPay batp;
            Beauty.BeautyRep batr;
            Beauty.Progs bppg;
            dataenter labs;
            doctors labdc;
            Hospital.places labhp;
            dataenter labg;
            Labs.Tests labgrp;
            Employee lempl;
            Labs.Requests labreq;
            Labs.Samples labsam;
            Labs.TestRes labres;
            Labs.TestRep labrr;
            Labs.LabRep  labrep;
            layout layo;
            bom bomm;
            layout layoc;
            kitchen kitch;
            posx posxx;
            Delivery del;
            InvPay invpa;
            Hospital.patient pat;
            hspec hspe;
            doctors doc;
            Hospital.places hdocs;
            Hospital.clinics hclin;
            machine hmac;
            Hospital.macchk hmachs;
            Hospital.chkres hres;
            Hospital.clinicres hclres;
            Hospital.hpackage hpack;
            Hospital.chkrec hchkrec;
            Hospital.visits newvis;
            Hospital.cinvoice cinv;
            Hospital.labtest hlabtest;
            hospital.hospsec secs;
            hospital.hosproom hrooms;
            rstatus rstat;
            rcharge rrcharge;
            hospital.roomres rrr;
            hospital.hoschkin caicaicai;
            hospital.roomnote rnotes;
            hospital.hchkout rout;
            certificates cert;
            applicant app;
            stddet std;
            fees fee;
            teachers tchs;
            assign asg;
            subjects subj;
            terms trm;
            lectable lect;
            teachsc tsc;
            lmanage lman;
            DorsaLia.prep prp;
            actde actd;
            attendance attn;
            notice ntc;
            data exdata;
            Exams exs;
            examall exall;
            result rslt;
            car cr;
            bus bs;
            busfrm busr;
            feespay fpa;
            treasury treas;
            feesrep frep;
            rtypes rts;
            hospital.hosproom rms;
            rstatus rsta;
            ResChk res, resx;
            chkout chtout;
            rcharge cha;
            paid roompaid;
            rcharge cha1;
            Chklist chklt;
            serrep serr;
            fdets fdt, fdtx;
            night ngt;
            DataEntry den;
            packd pkd;
            contains con;
            order ord;
            Transx trx;
            Trans trl;
            packs pks;
            packlist pkl;
            packpend ppd;
            pkllist ppl;
            Hospital.clinics prep;
            doctors ddd;
            Hospital.places jjj;
            Hospital.drugs medicines;
            hosrep hosrepp;
            crmrep crm1;
            chartofaccount maintc;
            newobj clientmaint;
            workgroup wg;
            newobj sup;
            Maintenance.Mcontract mcnt;
            Maintenance.Gaurantee mgra;
            Maintenance.Call mcall;
            Maintenance.Massign massign;
            Maintenance.Mexec mexecut;
            minv mminv;
            Maintenance.Mdebit mdebit;
            Maintenance.Mreport mrep;
            Coursed cr1;
            Diploma dip;
            Halls hal;
            Teachersd teac;
            Challres hallrest;
            Cplanner planner;
            Subscribe subtrs;
            AttendCourse attendc;
            CoursePay payments;
            CourseRep crep;
            car car;
            chartofaccount ch1;
            wayd way;
            carmove carmv;
            carmovex carmvx;
            carmovey carmvy;
            notes mt;
            minv mnv;
            fueldata fuel;
            fueltrans ftrans;
            fuelrep frepp;
            jobs jboa;
            jobs jboq;
            actassignd actasg;
            Employee emp;
            attend attemp;
            overtime ovret;
            penality pen;
            loan lon;
            AttRep attrep;
            vac vact;
            bonus bnus;
            salrep salrepp;
            jobassign jobass;
            EmpAct eact;
            // Id is the Tag of a sub-menu button, set by ShowSubs from a module's Subs list or
            // from Program.Payroll or Program.Systems.
            switch (Id)
            {
                case "001":
                    if (App.Lang == 1)
                    {
                        File.Delete(Application.StartupPath + "\\rtl.txt");
                    }
                    else
                    {
                        File.WriteAllText(Application.StartupPath+"\\rtl.txt","rtl");
                    }
                    // The language is stored only as the presence of rtl.txt in the start-up
                    // folder. A restart is needed because layouts are mirrored at load.
                    Application.Restart();
                    break;
                case "002":
                    thc = new themechose();
                    frm = thc;
                    break;
                case "003":
                    user = new Susers();
                    frm = user;
                    break;
                case "004":
                    logs = new Logs();
                    frm = logs;
                    // When users.txt exists, the user report replaces the log screen.
                    if (File.Exists("users.txt"))
                    {
                        repuser = new userep();
                        frm = repuser;
                    }
                    break;
                case "005":
                    unit = new Units();
                    frm = unit;
                    break;
                case "006":
                    chg = new datachg();
                    frm = chg;
                    break;
                case "007":
                    tr = new datatransfer();
                    frm = tr;
                    break;
                case "008":
                    cd = new Colord();
                    frm = cd;
                    break;
                // In the 991-1000 data screens, a missing user (App.CurUser null) gets the screen
                // without any rights check. Only a logged-in non-administrator is checked against
                // DataRight.
                case "991":
                    if (App.CurUser != null)
                    {
                        // The single & evaluates both sides. That is harmless here because
                        // App.CurUser was already tested for null.
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Stores == false)
                        {
                            MessageBox.Show(Not);
                            // Application.DoEvents processes pending window messages, so the
                            // window repaints after the message box before control moves on.
                            Application.DoEvents();
                        }
                        else
                        {
                            // Ids 991 to 996 open DataEntry with type codes 1, 2, 4, 5, 6 and 7 in
                            // that order, and no Id here uses code 3. For example, 993 passes "4"
                            // both to GetTypeCode and as the second argument.
                            De = new DataEntry(DataItem.GetTypeCode("1"), "1");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("1"), "1");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "992":
                    if (App.CurUser != null)
                    {
                        // The Items right guards three entries: 992 data entry, 998 offers and 999
                        // bundles.
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Items == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("2"), "2");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("2"), "2");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "993":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Suppliers == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("4"), "4");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("4"), "4");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "994":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Customers == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("5"), "5");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("5"), "5");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "995":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Banks == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("6"), "6");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("6"), "6");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "996":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.ExpenseItems == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("7"), "7");
                         
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("7"), "7");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                // 9961 is guarded by the ExpenseItems right like 996, but it opens type code "8".
                case "9961":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.ExpenseItems == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("8"), "8");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("8"), "8");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "997":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.StartBalance == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            // The start screen is guarded by the StartBalance right and opens with
                            // an empty argument.
                            st = new start("");
                            frm = st;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        st = new start("");
                        frm = st;
                        Application.DoEvents();
                    }
                    break;
                case "998":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Items == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            itm = new ItemsOffer();
                            frm = itm;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        itm = new ItemsOffer();
                        frm = itm;
                        Application.DoEvents();
                    }
                    break;
                case "999":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Items == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            bun = new bundel();
                            frm = bun;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        bun = new bundel();
                        frm = bun;
                        Application.DoEvents();
                    }
                    break;
                case "centers":
                    // The centers entry has no rights check and opens chartofaccount with "25".
                    // The same class opens with "14" under 11011 and 2112.
                    ch = new chartofaccount("25");
                    frm = ch;
                    break;
                case "1000":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Currencies == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            cur = new Curr();
                            frm = cur;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        cur = new Curr();
                        frm = cur;
                        Application.DoEvents();
                    }
                    break;

                case "301":
                    // Reports 301, 302, 304, 305, 3011 and 3101 open with no rights check.
                    bal = new Balrep();
                    frm = bal;
                    break;
                case "302":
                    // Stat opens with an empty argument here and with "2" under 303.
                    stat = new Stat("");
                    frm = stat;
                    break;
                // Report entries allow access when there is no user at all, for the administrator,
                // or when the matching RepRight flag is set.
                case "303":
                    if (App.CurUser == null)
                    {
                        stat1 = new Stat("2");
                        frm = stat1;
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.ProductCard)
                        {
                            stat1 = new Stat("2");
                            frm = stat1;
                        }
                    }
                    break;
                case "304":
                    trep = new Treasrep();
                    frm = trep;
                    break;
                case "305":
                    rep = new invrep();
                    frm = rep;
                    break;
                case "3011":
                    taxr = new TaxRep();
                    frm = taxr;
                    break;
                case "3101":
                    sum = new Summery();
                    frm = sum;
                    break;
                case "306":
                    if (App.CurUser == null)
                    {
                        // With no user, concord.txt picks anrep. Otherwise the restaurant
                        // application gets posxrep and every other application gets posrep, so
                        // hosrep is reachable only on the logged-in path.
                        if (File.Exists("concord.txt"))
                        {
                            anr = new anrep("");
                            frm = anr;
                        }
                        else
                        {
                            // This path compares with App.ApplicationType.Resturant, while the
                            // logged-in path below switches on plain numbers.
                            if (App.CurApplication == App.ApplicationType.Resturant)
                            {
                                posxr = new posxrep();
                                frm = posxr;
                            }
                            else
                            {
                                posr = new posrep();
                                frm = posr;
                            }
                        }
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.PosRep)
                        {
                            // The point-of-sale report depends on the application: 4 uses posxrep,
                            // 5 uses hosrep, and others use anrep when concord.txt exists or
                            // posrep otherwise.
                            switch (App.CurApplication)
                            {
                                case 4:
                                    posxr = new posxrep();
                                    frm = posxr;
                                    break;
                                case 5:
                                    hosrepp = new hosrep();
                                    frm = hosrepp;
                                    break;
                                default:
                                    if (File.Exists("concord.txt"))
                                    {
                                        anr = new anrep("");
                                        frm = anr;
                                    }
                                    else
                                    {
                                        posr = new posrep();
                                        frm = posr;
                                    }
                                    break;
                            }
                        }
                    }
                    break;
                case "307":
                    if (App.CurUser == null)
                    {
                        lim = new limit();
                        frm = lim;
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.LimitRep)
                        {
                            lim = new limit();
                            frm = lim;
                        }
                    }
                    break;
                case "308":
                    if (App.CurUser == null)
                    {
                        sim = new SimpleSheet();
                        frm = sim;
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.Profit)
                        {
                            sim = new SimpleSheet();
                            frm = sim;
                        }
                    }
                    break;
                // NoteRep and Revise open only for a logged-in user. With no user, nothing opens.
                case "309":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.NotesRep)
                        {
                            not = new NoteRep();
                            frm = not;
                        }
                    }
                    break;
                case "310":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.NotesRep)
                        {
                            rev = new Revise();
                            frm = rev;
                        }
                    }
                    break;
                case "311":
                    // Entries 311 to 351 open their screens with no rights check.
                    ser = new torism.Services();
                    frm = ser;
                    break;
                case "312":
                    ag = new torism.Agents();
                    frm = ag;
                    break;
                case "313":
                    // newobj is opened with a number: 5 here and at module Id 182, 13 under 11012,
                    // 2 under 11014 and module Id 181, 11 at module Id 183, and 1 for module 6.
                    clients = new newobj(5);
                    frm = clients;
                    break;
                // Two Ids share one screen here, because the first label falls through to the
                // second.
                case "321":
                case "351":
                    trp = new ToursRep();
                    frm = trp;
                    break;
                // The cleaning entries read App.CurUser.Serial without a null test, so they assume
                // a logged-in user.
                case "2311":
                    // The right is tested first, so && skips the Serial read whenever the right is
                    // granted. App.CurUser is read only when the right is false.
                    if (Program.CurRights.CleanRight.Customers == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        cus = new Custd();
                        frm = cus;
                    }
                    break;
                case "2312":
                    if (Program.CurRights.CleanRight.Clean == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        clean = new Clean.Cleand();
                        frm = clean;
                    }
                    break;
                case "2313":
                    if (Program.CurRights.CleanRight.CleanRep == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        cleanr = new Clean.CleanRep();
                        frm = cleanr;
                    }
                    break;
                case "2314":
                    if (Program.CurRights.CleanRight.CleanReq == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        cleanrr = new Clean.Cleanr();
                        frm = cleanrr;
                    }
                    break;
                // 2321 and 2411 both open machine under the CleanPRight.Mac check. The two pairs
                // below follow the same pattern with other rights.
                case "2321":
                case "2411":
                    if (Program.CurRights.CleanPRight.Mac == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        mac = new machine();
                        frm = mac;
                    }
                    break;
                case "2322":
                case "2412":
                    if (Program.CurRights.CleanPRight.Process == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        work = new Clean.Workord();
                        frm = work;
                    }
                    break;
                case "2323":
                case "2413":
                    if (Program.CurRights.CleanPRight.ProcessRep == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        workr = new Clean.WorkRep();
                        frm = workr;
                    }
                    break;
                case "24111":
                    // The beauty entries 24111 to 24211 open with no rights check.
                    clb = new Beauty.Member();
                    frm = clb;
                    break;
                case "24112":
                    cls = new Beauty.Subscribe();
                    frm = cls;
                    break;
                case "24113":
                    batt = new Beauty.Battend();
                    frm = batt;
                    break;
                case "24114":
                    batp = new Beauty.BeautyPay();
                    frm = batp;
                    break;
                case "24115":
                    batr = new Beauty.BeautyRep();
                    frm = batr;
                    break;
                case "24211":
                    {
                       bppg = new Beauty.Progs();
                        frm = bppg;
                    }
                        break;

                case "2511":
                    // dataenter gets an empty item list, a table name and App.AlDataName. 2514
                    // opens the same class on testgroups.
                    labs = new dataenter(new List<Item>(), "labs", App.AlDataName);
                    frm = labs;
                    break;
                case "2512":
                    // doctors is opened with 0 here and with no argument under 513 and 912.
                    labdc = new doctors(0);
                    frm = labdc;
                    break;
                case "2513":
                    labhp = new Hospital.places();
                    frm = labhp;
                    break;
                case "2514":
                    labg = new dataenter(new List<Item>(), "testgroups", App.AlDataName);
                    frm = labg;
                    break;
                case "2515":
                    labgrp = new Labs.Tests();
                    frm = labgrp;
                    break;
                case "2516":
                    lempl = new Employee();
                    frm = lempl;
                    break;
                case "2521":
                    labreq = new Labs.Requests();
                    frm = labreq;
                    break;
                case "2522":
                    labsam = new Labs.Samples();
                    frm = labsam;
                    break;
                case "2531":
                    labres = new Labs.TestRes();
                    frm = labres;
                    break;
                case "2532":
                    labrr = new Labs.TestRep();
                    frm = labrr;
                    break;
                case "254":
                    labrep = new Labs.LabRep();
                    frm = labrep;
                    break;
                case "411":
                    // layout opens with mode 0 here and with 1 under 413. Module Id 41 also uses
                    // mode 0.
                    layo = new layout("", 0);
                    frm = layo;
                    break;
                case "412":
                    // bom opens with 0 and no rights check.
                    bomm = new bom(0);
                    frm = bomm;
                    break;
                case "413":
                    layoc = new layout("", 1);
                    frm = layoc;
                    break;
                case "414":
                    kitch = new kitchen();
                    frm = kitch;
                    break;

                case "421":
                    posxx = new posx("");
                    frm = posxx;
                    break;
                case "422":
                    del = new Delivery();
                    frm = del;
                    break;
                case "423":
                    invpa = new InvPay();
                    frm = invpa;
                    break;
                case "511":
                    pat = new Hospital.patient();
                    frm = pat;
                    break;
                case "512":
                    hspe = new hspec();
                    frm = hspe;
                    break;
                case "513":
                    doc = new doctors();
                    frm = doc;
                    break;
                case "514":
                    hdocs= new Hospital.places();
                    frm = hdocs;
                    break;
                case "515":
                    hclin = new Hospital.clinics();
                    frm = hclin;
                    break;
                case "516":
                    // 516 opens machine without the CleanPRight.Mac check used for 2321 and 2411.
                    hmac = new machine();
                    frm = hmac;
                    break;
                case "517":
                    hmachs = new Hospital.macchk();
                    frm = hmachs;
                    break;
                case "521":
                    hres = new Hospital.chkres();
                    frm = hres;
                    break;
                case "522":
                    hclres = new Hospital.clinicres();
                    frm = hclres;
                    break;
                case "523":
                    hpack = new Hospital.hpackage();
                    frm = hpack;
                    break;
                case "524":
                    hchkrec = new Hospital.chkrec();
                    frm = hchkrec;
                    break;
                case "525":
                     // Hospital.visits takes an empty string, as it does under module Id 93.
                     newvis = new Hospital.visits("");
                    frm = newvis;
                    break;
                case "526":
                    cinv = new Hospital.cinvoice();
                    frm = cinv;
                    break;
                case "527":
                     hlabtest = new Hospital.labtest();
                    frm = hlabtest;
                    break;
                case "531":
                    secs = new hospital.hospsec();
                    frm = secs;
                    break;
                case "532":
                     hrooms = new hospital.hosproom();
                    frm = hrooms;
                    break;
                case "533":
                    rstat = new rstatus();
                    frm = rstat;
                    break;
                case "534":
                    // rcharge is opened by three Ids here, 534, 724 and 726, all with the same
                    // constructor.
                    rrcharge = new rcharge();
                    frm = rrcharge;
                    break;
                case "535":
                    rrr = new hospital.roomres();
                    frm = rrr;
                    break;
                case "536":
                    caicaicai = new hospital.hoschkin();
                    frm = caicaicai;
                    break;
                case "537":
                     rnotes = new hospital.roomnote();
                    frm = rnotes;
                    break;
                case "538":
                    roompaid = new paid();
                    frm = roompaid;
                    break;
                case "539":
                    rout = new hospital.hchkout();
                    frm = rout;
                    break;
                case "611":
                    cert = new certificates();
                    frm = cert;
                    break;
                case "612":
                    // applicant opens with 1.
                    app = new applicant(1);
                    frm = app;
                    break;
                case "613":
                    std = new stddet();
                    frm = std;
                    break;
                case "614":
                    fee = new fees();
                    frm = fee;
                    break;
                case "6114":
                    tchs = new teachers();
                    frm = tchs;
                    break;
                case "6115":
                    asg = new assign();
                    frm = asg;
                    break;
                case "6121":
                    subj = new subjects();
                    frm = subj;
                    break;
                case "6122":
                    // terms opens with 0.
                    trm = new terms(0);
                    frm = trm;
                    break;
                case "6123":
                    lect = new lectable();
                    frm = lect;
                    break;
                case "6124":
                    tsc = new teachsc();
                    frm = tsc;
                    break;
                case "6131":
                    lman = new lmanage();
                    frm = lman;
                    break;
                case "6132":
                    prp = new DorsaLia.prep();
                    frm = prp;
                    break;
                case "6133":
                    actd = new actde();
                    frm = actd;
                    break;
                case "6141":
                    attn = new attendance();
                    frm = attn;
                    break;
                case "6142":
                    ntc = new notice();
                    frm = ntc;
                    break;
                case "621":
                    cr = new car();
                    frm = cr;
                    break;
                case "6223":
                    // data is given three strings and App.SchoolName.
                    exdata = new data("reference", "description", "exams", App.SchoolName);
                    frm = exdata;
                    break;
                case "6224":
                    exs = new Exams();
                    frm = exs;
                    break;
                case "6231":
                    exall = new examall();
                    frm = exall;
                    break;
                case "6232":
                    rslt = new result();
                    frm = rslt;
                    break;
                case "622":
                    bs = new bus();
                    frm = bs;
                    break;
                case "623":
                    busr = new busfrm();
                    frm = busr;
                    break;
                case "631":
                    fpa = new feespay();
                    frm = fpa;
                    break;
                case "632":
                    treas = new treasury();
                    frm = treas;
                    break;
                case "641":
                    frep = new feesrep();
                    frm = frep;
                    break;
                case "711":
                    rts = new rtypes();
                    frm = rts;
                    break;
                case "712":
                    rms = new hospital.hosproom();
                    frm = rms;
                    break;
                case "713":
                    // The room services screen is driven by a single-item list naming the services
                    // table and its caption.
                    List<Item> Fall=new List<Item>();
                    Item Fvoice = new Item("services", App.AlDataName, "خدمات الغرف");
                    if (App.Lang == 1) Fvoice.Descx = "Room Charges";
                    Fall.Add(Fvoice);
                    dataenter serts = new dataenter(Fall);
                    frm = serts;
                    break;
                case "714":
                    rsta = new rstatus();
                    frm = rsta;
                    break;
                case "721":
                    // ResChk opens with 0 here and with 1 under 722.
                    res = new ResChk(0);
                    frm = res;
                    break;
                case "722":
                    resx = new ResChk(1);
                    frm = resx;
                    break;
                case "723":
                    chtout = new chkout();
                    frm = chtout;

                    break;
                case "724":
                    cha = new rcharge();
                    frm = cha;
                    break;
                case "725":
                    roompaid = new paid();
                    frm = roompaid;
                    break;
                case "726":
                    cha1 = new rcharge();
                    frm = cha1;
                    break;
                case "731":
                    chklt = new Chklist();
                    frm = chklt;
                    break;
                case "732":
                    serr = new serrep();
                    frm = serr;
                    break;
                case "733":
                    // fdets takes a mode string: "ArrDep" here and "Occ" under 734.
                    fdt = new fdets("ArrDep");
                    frm = fdt;
                    break;
                case "734":
                    fdtx = new fdets("Occ");
                    frm = fdtx;
                    break;
                case "735":
                    ngt = new night();
                    frm = ngt;
                    break;
                case "811":
                    // 811 opens the same DataEntry as 992, but without the Items right check.
                    den = new DataEntry(DataItem.GetTypeCode("2"), "2");
                    frm = den;
                    break;
                case "812":
                    pkd = new packd();
                    frm = pkd;
                    break;
                case "813":
                    con = new contains();
                    frm = con;
                    break;
                case "821":
                    // order is opened with 3, an empty item list and two empty strings. The
                    // transfer screens in 822 take the same arguments.
                    ord = new order(3, new List<Item>(), "", "");
                    frm = ord;
                    break;
                case "822":
                    // concord.txt switches transfers from Trans to Transx, just as it switches
                    // report 306 to anrep.
                    if (File.Exists("concord.txt"))
                    {
                        trx = new Transx(3, new List<Item>(), "", "");
                        frm = trx;
                    }
                    else
                    {
                        trl = new Trans(3, new List<Item>(), "", "");
                        frm = trl;
                    }
                    break;
                case "831":
                    pks = new packs();
                    frm = pks;
                    break;
                case "832":
                    pkl = new packlist();
                    frm = pkl;
                    break;
                case "833":
                    ppd = new packpend();
                    frm = ppd;
                    break;
                case "834":
                    ppl = new pkllist();
                    frm = ppl;
                    break;
                case "911":
                    prep = new Hospital.clinics();
                    frm = prep;
                    break;
                case "912":
                    ddd = new doctors();
                    frm = ddd;
                    break;
                case "913":
                    jjj = new Hospital.places();
                    frm = jjj;
                    break;
                case "914":
                    medicines = new Hospital.drugs();
                    frm = medicines;
                    break;
                case "95":
                    hosrepp = new hosrep();
                    frm = hosrepp;
                    break;
                case "1104":
                    crm1 = new crmrep();
                    frm = crm1;
                    break;
                case "11011":
                    maintc = new chartofaccount("14");
                    frm = maintc;
                    break;
                case "11012":
                    clientmaint = new newobj(13);
                    frm = clientmaint;
                    break;
                case "11013":
                    wg = new workgroup();
                    frm = wg;
                    break;
                case "11014":
                    sup = new newobj(2);
                    frm = sup;
                    break;
                case "1731":
                    mcnt=new Maintenance.Mcontract();
                    frm = mcnt;
                    break;
                case "1732":
                    mgra = new Maintenance.Gaurantee();
                    frm = mgra;
                    break;
                case "1733":
                    mcall = new Maintenance.Call();
                    frm = mcall;
                    break;
                case "1741":
                    massign = new Maintenance.Massign();
                    frm = massign;
                    break;
                case "1742":
                    mexecut = new Maintenance.Mexec();
                    frm = mexecut;
                    break;
                case "1751":
                    // minv takes three arguments: (3, 0, "") here, (1, 1, "") under 2125 and (1,
                    // 0, "") under module Id 175.
                    mminv = new minv(3, 0, "");
                    frm = mminv;
                    break;
                case "1752":
                    mdebit = new Maintenance.Mdebit();
                    frm = mdebit;
                    break;
                case "176":
                    mrep = new Maintenance.Mreport();
                    frm = mrep;
                    break;
                case "2011":
                    cr1 = new Coursed();
                    frm = cr1;
                    break;
                case "2012":
                    dip = new Diploma();
                    frm = dip;
                    break;
                case "2021":
                    hal = new Halls();
                    frm = hal;
                    break;
                case "2022":
                    teac = new Teachersd();
                    frm = teac;
                    break;
                case "2023":
                    hallrest = new Challres();
                    frm = hallrest;
                    break;
                case "2024":
                    planner = new Cplanner();
                    frm = planner;
                    break;
                case "2031":
                    subtrs = new Subscribe();
                    frm = subtrs;
                    break;
                case "2032":
                    attendc = new AttendCourse();
                    frm = attendc;
                    break;
                case "2033":
                    payments = new CoursePay();
                    frm = payments;
                    break;
                case "2051":
                    crep = new CourseRep();
                    frm = crep;
                    break;
                case "2111":
                    car = new car();
                    frm = car;
                    break;
                case "2112":
                    ch1 = new chartofaccount("14");
                    frm = ch1;
                    break;
                case "2113":
                    way = new wayd();
                    frm = way;
                    break;
                case "2121":
                    carmv = new carmove();
                    frm = carmv;
                    break;
                case "2122":
                    carmvx = new carmovex();
                    frm = carmvx;
                    break;
                case "2123":
                    carmvy = new carmovey();
                    frm = carmvy;
                    break;
                case "2124":
                    // notes opens with "3", an empty list, an empty string and 1.
                    mt = new notes("3", new List<Item>(), "", 1);
                    frm = mt;
                    break;
                case "2125":
                    mnv = new minv(1, 1, "");
                    frm = mnv;
                    break;
                case "2211":
                    fuel = new fueldata();
                    frm = fuel;
                    break;
                case "2212":
                    ftrans = new fueltrans();
                    frm = ftrans;
                    break;
                case "2213":
                    frepp = new fuelrep();
                    frm = frepp;
                    break;
                case "9911":
                    // jobs opens with "27" for 9911 and "21" for 9912.
                    jboa = new jobs("27");
                    frm = jboa;
                    break;
                case "9912":
                    jboq = new jobs("21");
                    frm = jboq;
                    break;
                case "9913":
                    actasg = new actassignd();
                    frm = actasg;
                    break;
                case "9914":
                    emp = new Employee();
                    frm = emp;
                    break;
                case "9921":
                    attemp = new attend();
                    frm = attemp;
                    break;
                case "9922":
                    ovret = new overtime();
                    frm = ovret;
                    break;
                case "9923":
                    pen = new penality();
                    frm = pen;
                    break;
                case "9924":
                    lon = new loan();
                    frm = lon;
                    break;
                case "9925":
                    attrep = new AttRep();
                    frm = attrep;
                    break;
                case "9931":
                    vact = new vac();
                    frm = vact;
                    break;
                case "9932":
                    bnus = new bonus();
                    frm = bnus;
                    break;
                case "9933":
                    salrepp = new salrep();
                    frm = salrepp;
                    break;
                case "9941":
                    jobass = new jobassign();
                    frm = jobass;
                    break;
                case "9942":
                    // A new execution: EmpAct takes the serial of the execution it edits (as ActRep
                    // passes it) and itself keeps a user other than the administrator to his own entry.
                    eact = new EmpAct("");
                    frm = eact;
                    break;
                case "9943":
                    emprep empx = new emprep();
                    frm = empx;
                    break;
            }
            // Every opened screen becomes an MDI child, pinned to the top of the client area after
            // Show.
            if (frm != null)
            {
                frm.MdiParent = this;
                // Show is non-modal, and Top is set after it so the child ends up at the top of
                // the MDI client area.
                frm.Show();
                frm.Top = 0;
            }
        }
        /// <summary>
        /// Maps a main module Id to its screen. Case "5" depends on the application: production for
        /// 1, contracts for 2, otherwise the summary, subject to the review right.
        /// </summary>
        private void ShowId(String Id)
        {
            // Only the help panel is hidden here, because MainClick has already hidden the
            // sub-menu.
            Capx.Visible = false;
            Form frm=null;
            Invoices inv;
            treasury treas;
            Ledger led;
            Summery sum;
            Prod prod;
            Contract.Contractd cntrc;
            newobj clientx;
            teaches tch;
            Purchases purch;
            examd ex;
            SimpleSheet wxs;
            torism.ToursFile ttr;
            torism.Execution etr;
            torism.Tinv iTr;
            layout wlo;
            kitchen wkc;
            Hospital.clinicres hcr;
            Hospital.visits wvs;
            LandScape lcp;
            Event Ev;
            FarmPlan wFP;
            Client clientw;
            ActAssign wwAc;
            crmrep wwCrm;
            Maintenance.Call wmc;
            Maintenance.Mexec wme;
            minv wmm;
            newobj wnj, wnjx, wnj1;
            tendfrm wtn;
            tendrep wtr;
            comparison wcm;
            CompStruct wst;
            Task wtk;
            PlanCourses wplan;
            carrep wcr;
            fueldata wfd;
            fueltrans wft;
            fuelrep wfpe;
            salrep slrep;
            // Id is the Tag of an MC button, set by LoadApp from the module list.
            switch (Id)
            {
                case "1":
                    inv = new Invoices();
                    frm = inv;
                    break;
                case "2":
                    treas = new treasury();
                    frm = treas;
                    break;
                case "4":
                    led = new Ledger();
                    frm = led;
                    break;
                case "5":
                    switch (App.CurApplication)
                    {
                        case 1:
                            prod = new Prod();
                            frm = prod;
                            break;
                        case 2:
                            cntrc = new Contract.Contractd();
                            frm = cntrc;
                            break;
                        default:
                            // With no user the summary opens without a check. A logged-in user
                            // needs the administrator serial or the Review right.
                            if (App.CurUser == null)
                            {
                                sum = new Summery();
                                frm = sum;
                            }
                            else
                            {
                                if (App.CurUser.Serial == "99999" || Program.CurRights.ReviewRight.Review)
                                {
                                    sum = new Summery();
                                    frm = sum;
                                }
                            }
                            break;
                    }
                    break;
                case "6":
                    // In demo mode, the client screen is replaced by the licence message.
                    if (App.Demo == 1)
                    {
                        MessageBox.Show(App.LicenseTxt);
                    }
                    else
                    {
                        clientx = new newobj(1);
                        frm = clientx;
                    }
                    break;
                case "7":
                    // Application 61 opens the teaching screen under Id "7" instead of purchases.
                    if (App.CurApplication == 61)
                    {
                        tch = new teaches();
                        frm = tch;
                    }
                    else
                    {
                        purch = new Purchases();
                        frm = purch;
                    }
                    break;
                case "62":
                    ex = new examd();
                    frm = ex;
                    break;
                // 1111 follows the same Profit-right rule as sub-menu Id 308.
                case "1111":
                    if (App.CurUser == null)
                    {
                        wxs = new SimpleSheet();
                        frm = wxs;
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.Profit)
                        {
                            wxs = new SimpleSheet();
                            frm = wxs;
                        }
                    }
                    break;
                case "32":
                    ttr = new torism.ToursFile();
                    frm = ttr;
                    break;
                case "33":
                    etr = new torism.Execution();
                    frm = etr;
                    break;
                case "34":
                    iTr = new torism.Tinv();
                    frm = iTr;
                    break;
                case "41":
                    wlo = new layout("", 0);
                    frm = wlo;
                    break;
                // 414 is also a sub-menu Id in ShowSubId, so a module tagged 414 opens the kitchen
                // screen directly.
                case "414":
                case "43":
                    wkc = new kitchen();
                    frm = wkc;
                    break;
                case "92":
                    hcr = new Hospital.clinicres();
                    frm = hcr;
                    break;
                case "93":
                    wvs = new Hospital.visits("");
                    frm = wvs;
                    break;
                case "1001":
                    lcp = new LandScape();
                    frm = lcp;
                    break;
                case "1002":
                    Ev = new Event();
                    frm = Ev;
                    break;
                case "1003":
                    wFP = new FarmPlan();
                    frm = wFP;
                    break;
                case "1102":
                    clientw=new Client();
                    frm = clientw;
                    break;
                case "1103":
                    wwAc = new ActAssign();
                    frm = wwAc;
                    break;
                case "1104":
                    wwCrm = new crmrep();
                    frm = wwCrm;
                    break;
                case "173":
                    wmc = new Maintenance.Call();
                    frm = wmc;
                    break;
                case "174":
                    wme=new Maintenance.Mexec();
                    frm = wme;
                    break;
                case "175":
                    // minv opens with (1, 0, "") here, and sub-menu Ids 1751 and 2125 use other
                    // argument sets.
                    wmm=new minv(1,0,"");
                    frm = wmm;
                    break;
                case "181":
                    // newobj(2) opens under Id 181 here, while ShowIdx opens Products for the same
                    // Id.
                    wnj=new newobj(2);
                    frm = wnj;
                    break;
                case "182":
                    wnjx = new newobj(5);
                    frm = wnjx;
                    break;
                case "183":
                    wnj1 = new newobj(11);
                    frm = wnj1;
                    break;
                case "184":
                    wtn = new tendfrm();
                    frm = wtn;
                    break;
                case "185":
                    wtr = new tendrep();
                    frm = wtr;
                    break;
                case "186":
                    wcm = new comparison();
                    frm = wcm;
                    break;
                case "192":
                    wst = new CompStruct();
                    frm = wst;
                    break;
                case "194":
                    wtk = new Task();
                    frm = wtk;
                    break;
                case "203":
                    wplan = new PlanCourses();
                    frm = wplan;
                    break;
                case "213":
                    wcr = new carrep();
                    frm = wcr;
                    break;
                case "221":
                    wfd=new fueldata();
                    frm = wfd;
                    break;
                case "222":
                    wft=new fueltrans();
                    frm = wft;
                    break;
                case "223":
                    wfpe = new fuelrep();
                    frm = wfpe;
                    break;
                // Module Id 995 opens salrep, while sub-menu Id 995 in ShowSubId opens bank data
                // entry. The two switches are separate.
                case "995":
                    slrep = new salrep();
                    frm = slrep;
                    break;
            }
            if (frm != null)
            {
                frm.MdiParent = this;
                frm.Show();
                frm.Top = 0;
            }
        }
        /// <summary>
        /// Variant of ShowId used with dictionary.mdb. Invoices use Id "0002", and "181" opens
        /// Products.
        /// </summary>
        private void ShowIdx(String Id)
        {
            Capx.Visible = false;
            Form frm=null;
            Invoices inv;
            treasury treas;
            Ledger led;
            Summery sum;
            Prod prod;
            Contract.Contractd cntrc;
            newobj clientx;
            Purchases purch;
            SimpleSheet wxs;
            torism.ToursFile ttr;
            torism.Execution etr;
            torism.Tinv iTr;
            layout wlo;
            kitchen wkc;
            Hospital.clinicres hcr;
            Hospital.visits wvs;
            LandScape lcp;
            Event Ev;
            FarmPlan wFP;
            Client clientw;
            ActAssign wwAc;
            crmrep wwCrm;
            Maintenance.Call wmc;
            Maintenance.Mexec wme;
            minv wmm;
            Products wpro;
            newobj wnjx, wnj1;
            tendfrm wtn;
            tendrep wtr;
            comparison wcm;
            CompStruct wst;
            Task wtk;
            PlanCourses wplan;
            carrep wcr;
            fueldata wfd;
            fueltrans wft;
            // This switch has no cases for 62, 414 or 995, so those module Ids open nothing when
            // dictionary.mdb is present.
            switch (Id)
            {
                case "0002":
                    inv = new Invoices();
                    frm = inv;
                    break;
                case "2":
                    treas = new treasury();
                    frm = treas;
                    break;
                case "4":
                    led = new Ledger();
                    frm = led;
                    break;
                case "5":
                    switch (App.CurApplication)
                    {
                        case 1:
                            prod = new Prod();
                            frm = prod;
                            break;
                        case 2:
                            cntrc = new Contract.Contractd();
                            frm = cntrc;
                            break;
                        default:
                            if (App.CurUser == null)
                            {
                                sum = new Summery();
                                frm = sum;
                            }
                            else
                            {
                                if (App.CurUser.Serial == "99999" || Program.CurRights.ReviewRight.Review)
                                {
                                    sum = new Summery();
                                    frm = sum;
                                }
                            }
                            break;
                    }
                    break;
                case "6":
                    if (App.Demo == 1)
                    {
                        MessageBox.Show(App.LicenseTxt);
                    }
                    else
                    {
                        clientx = new newobj(1);
                        frm = clientx;
                    }
                    break;
                // Unlike ShowId, Id 7 always opens Purchases here, because there is no check for
                // application 61.
                case "7":
                    purch = new Purchases();
                    frm = purch;
                    break;
                case "1111":
                    if (App.CurUser == null)
                    {
                        wxs = new SimpleSheet();
                        frm = wxs;
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.Profit)
                        {
                            wxs = new SimpleSheet();
                            frm = wxs;
                        }
                    }
                    break;
                case "32":
                    ttr = new torism.ToursFile();
                    frm = ttr;
                    break;
                case "33":
                    etr = new torism.Execution();
                    frm = etr;
                    break;
                case "34":
                    iTr = new torism.Tinv();
                    frm = iTr;
                    break;
                case "41":
                    wlo = new layout("", 0);
                    frm = wlo;
                    break;
                // Only 43 opens the kitchen in this variant.
                case "43":
                    wkc = new kitchen();
                    frm = wkc;
                    break;
                case "92":
                    hcr = new Hospital.clinicres();
                    frm = hcr;
                    break;
                case "93":
                    wvs = new Hospital.visits("");
                    frm = wvs;
                    break;
                case "1001":
                    lcp = new LandScape();
                    frm = lcp;
                    break;
                case "1002":
                    Ev = new Event();
                    frm = Ev;
                    break;
                case "1003":
                    wFP = new FarmPlan();
                    frm = wFP;
                    break;
                case "1102":
                    clientw = new Client();
                    frm = clientw;
                    break;
                case "1103":
                    wwAc = new ActAssign();
                    frm = wwAc;
                    break;
                case "1104":
                    wwCrm = new crmrep();
                    frm = wwCrm;
                    break;
                case "173":
                    wmc = new Maintenance.Call();
                    frm = wmc;
                    break;
                case "174":
                    wme=new Maintenance.Mexec();
                    frm = wme;
                    break;
                case "175":
                    wmm=new minv(1,0,"");
                    frm = wmm;
                    break;
                case "181":
                    wpro = new Products();
                    frm = wpro;
                    break;
                case "182":
                    wnjx = new newobj(5);
                    frm = wnjx;
                    break;
                case "183":
                    wnj1 = new newobj(11);
                    frm = wnj1;
                    break;
                case "184":
                    wtn = new tendfrm();
                    frm = wtn;
                    break;
                case "185":
                    wtr = new tendrep();
                    frm = wtr;
                    break;
                case "186":
                    wcm = new comparison();
                    frm = wcm;
                    break;
                case "192":
                    wst = new CompStruct();
                    frm = wst;
                    break;
                case "194":
                    wtk = new Task();
                    frm = wtk;
                    break;
                case "203":
                    wplan = new PlanCourses();
                    frm = wplan;
                    break;
                case "213":
                    wcr = new carrep();
                    frm = wcr;
                    break;
                case "221":
                    wfd=new fueldata();
                    frm = wfd;
                    break;
                case "222":
                    wft=new fueltrans();
                    frm = wft;
                    break;
                case "223":
                    fuelrep frepy = new fuelrep();
                    frm = frepy;
                    break;
            }
            if (frm != null)
            {
                frm.MdiParent = this;
                frm.Show();
                frm.Top = 0;
            }
        }

        /// <summary>
        /// Variant of ShowSubId used with dictionary.mdb. The data entry Ids are "000101" to
        /// "0001011" instead of "991" to "1000".
        /// </summary>
        private void ShowSubIdx(String Id)
        {
            String Not = "Not Allowd";
            if (App.Lang == 0) Not = "غير مسموح";
            Capx.Visible = false;
            SubMenu.Visible = false;
            Capx.Visible = false;
            Form frm=null;
            DataEntry De;
            themechose thc;
            Susers user;
            Logs logs;
            Units unit;
            datachg chg;
            datatransfer tr;
            Colord cd;
            start st;
            ItemsOffer itm;
            bundel bun;
            chartofaccount ch;
            Curr cur;
            Balrep bal;
            Stat stat, stat1;
            Treasrep trep;
            invrep rep;
            anrep anr;
            posxrep posxr;
            posrep posr;
            hosrep hosr;
            limit lim;
            SimpleSheet sim;
            NoteRep not;
            Revise rev;
            torism.Services ser;
            torism.Agents ag;
            newobj clients;
            ToursRep trp;
            Custd cus;
            Clean.Cleand clean;
            Clean.CleanRep cleanr;
            Clean.Cleanr cleanrr;
            machine mac;
            Clean.Workord work; ;
            Clean.WorkRep workr;
            Beauty.Member clb;
            Beauty.Subscribe cls;
            Beauty.Battend batt;
            Beauty.BeautyPay batp;
            Beauty.BeautyRep batr;
            Beauty.Progs  bppg;
            dataenter labs;
            doctors labdc;
            Hospital.places labhp;
            dataenter labg;
            Labs.Tests labgrp;
            Employee lempl;
            Labs.Requests labreq;
            Labs.Samples labsam;
            Labs.TestRes labres;
            Labs.TestRep labrr;
            Labs.LabRep labrep;
            layout layo;
            bom bomm;
            layout layoc;
            kitchen kitch;
            posx posxx;
            Delivery del;
            InvPay invpa;
            Hospital.patient pat;
            hspec hspe;
            doctors doc;
            Hospital.places hdocs;
            Hospital.clinics hclin;
            machine hmac;
            Hospital.macchk hmachs;
            Hospital.chkres hres;
            Hospital.clinicres hclres;
            Hospital.hpackage hpack;
            Hospital.chkrec hchkrec;
            Hospital.visits newvis;
            Hospital.cinvoice cinv;
            Hospital.labtest hlabtest;
            hospital.hospsec secs;
            hospital.hosproom hrooms;
            rstatus rstat;
            rcharge rrcharge;
            hospital.roomres rrr;
            hospital.hoschkin caicaicai;
            hospital.roomnote rnotes;
            hospital.hchkout rout;
            certificates cert;
            applicant app;
            stddet std;
            fees fee;
            car cr;
            bus bs;
            busfrm busr;
            feespay fpa;
            treasury treas;
            feesrep frep;
            rtypes rts;
            hospital.hosproom rms;
            rstatus rsta;
            ResChk res, resx;
            chkout chtout;
            rcharge cha;
            paid roompaid;
            rcharge cha1;
            Chklist chklt;
            serrep serr;
            fdets fdt, fdtx;
            night ngt;
            DataEntry den;
            packd pkd;
            contains con;
            order ord;
            Transx trx;
            Trans trl;
            packs pks;
            packlist pkl;
            packpend ppd;
            pkllist ppl;
            Hospital.clinics prep;
            doctors ddd;
            Hospital.places jjj;
            Hospital.drugs medicines;
            hosrep hosrepp;
            crmrep crm1;
            chartofaccount maintc;
            newobj clientmaint;
            workgroup wg;
            newobj sup;
            Maintenance.Mcontract mcnt;
            Maintenance.Gaurantee mgra;
            Maintenance.Call mcall;
            Maintenance.Massign massign;
            Maintenance.Mexec mexecut;
            minv mminv;
            Maintenance.Mdebit mdebit;
            Maintenance.Mreport mrep;
            Coursed cr1;
            Diploma dip;
            Halls hal;
            Teachersd teac;
            Challres hallrest;
            Cplanner planner;
            Subscribe subtrs;
            AttendCourse attend;
            CoursePay payments;
            CourseRep crep;
            car car;
            chartofaccount ch1;
            wayd way;
            carmove carmv;
            carmovex carmvx;
            carmovey carmvy;
            notes mt;
            minv mnv;
            fueldata fuel;
            fueltrans ftrans;
            // This switch has no case for 9961, 3011, 3101, any of the four-digit 61xx and 62xx
            // Ids, or any 99xx Id. Those sub-menu entries open nothing while dictionary.mdb is
            // present.
            switch (Id)
            {
                case "001":
                    if (App.Lang == 1)
                    {
                        File.Delete(Application.StartupPath + "\\rtl.txt");
                    }
                    else
                    {
                        File.WriteAllText(Application.StartupPath+"\\rtl.txt","rtl");
                    }
                    Application.Restart();
                    break;
                case "002":
                    thc = new themechose();
                    frm = thc;
                    break;
                case "003":
                    user = new Susers();
                    frm = user;
                    break;
                // Unlike ShowSubId, 004 always opens Logs here, because users.txt is not
                // consulted.
                case "004":
                    logs = new Logs();
                    frm = logs;
                    break;
                case "005":
                    unit = new Units();
                    frm = unit;
                    break;
                case "006":
                    chg = new datachg();
                    frm = chg;
                    break;
                case "007":
                    tr = new datatransfer();
                    frm = tr;
                    break;
                case "008":
                    cd = new Colord();
                    frm = cd;
                    break;
                // 000101 to 000106 use type codes 1, 2, 4, 5, 6 and 7, matching 991 to 996 in
                // ShowSubId.
                case "000101":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Stores == false)
                        {
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("1"), "1");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("1"), "1");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "000102":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Items == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("2"), "2");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("2"), "2");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "000103":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Suppliers == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("4"), "4");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("4"), "4");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "000104":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Customers == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("5"), "5");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("5"), "5");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "000105":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Banks == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("6"), "6");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("6"), "6");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "000106":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.ExpenseItems == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            De = new DataEntry(DataItem.GetTypeCode("7"), "7");
                            frm = De;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        De = new DataEntry(DataItem.GetTypeCode("7"), "7");
                        frm = De;
                        Application.DoEvents();
                    }
                    break;
                case "000107":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.StartBalance == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            st = new start("");
                            frm = st;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        st = new start("");
                        frm = st;
                        Application.DoEvents();
                    }
                    break;
                case "000108":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Items == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            itm = new ItemsOffer();
                            frm = itm;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        itm = new ItemsOffer();
                        frm = itm;
                        Application.DoEvents();
                    }
                    break;
                case "000109":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Items == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            bun = new bundel();
                            frm = bun;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        bun = new bundel();
                        frm = bun;
                        Application.DoEvents();
                    }
                    break;
                case "0001011":
                    ch = new chartofaccount("25");
                    frm = ch;
                    break;
                // 0001010 matches 1000 in ShowSubId and is guarded by the Currencies right.
                case "0001010":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999" & Program.CurRights.DataRight.Currencies == false)
                        {
                            frm = null;
                            MessageBox.Show(Not);
                            Application.DoEvents();
                        }
                        else
                        {
                            cur = new Curr();
                            frm = cur;
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        cur = new Curr();
                        frm = cur;
                        Application.DoEvents();
                    }
                    break;

                case "301":
                    bal = new Balrep();
                    frm = bal;
                    break;
                case "302":
                    stat = new Stat("");
                    frm = stat;
                    break;
                case "303":
                    if (App.CurUser == null)
                    {
                        stat1 = new Stat("2");
                        frm = stat1;

                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.ProductCard)
                        {
                            stat1 = new Stat("2");
                            frm = stat1;
                        }
                    }
                    break;
                case "304":
                    trep = new Treasrep();
                    frm = trep;
                    break;
                case "305":
                    rep = new invrep();
                    frm = rep;
                    break;
                case "306":
                    if (App.CurUser == null)
                    {
                        if (File.Exists("concord.txt"))
                        {
                            anr = new anrep("");
                            frm = anr;
                        }
                        else
                        {
                            if (App.CurApplication == App.ApplicationType.Resturant)
                            {
                                posxr = new posxrep();
                                frm = posxr;
                            }
                            else
                            {
                                posr = new posrep();
                                frm = posr;
                            }
                        }
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.PosRep)
                        {
                            // This is the same application switch as in ShowSubId: posxrep for 4,
                            // hosrep for 5, and anrep or posrep otherwise.
                            switch (App.CurApplication)
                            {
                                case 4:
                                    posxr = new posxrep();
                                    frm = posxr;
                                    break;
                                case 5:
                                    hosr = new hosrep();
                                    frm = hosr;
                                    break;
                                default:
                                    if (File.Exists("concord.txt"))
                                    {
                                        // In this variant, anrep receives "5" for logged-in users,
                                        // while the no-user path passes "".
                                        anr = new anrep("5");
                                        frm = anr;
                                    }
                                    else
                                    {
                                        posr = new posrep();
                                        frm = posr;
                                    }
                                    break;
                            }
                        }
                    }
                    break;
                case "307":
                    if (App.CurUser == null)
                    {
                        lim = new limit();
                        frm = lim;
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.LimitRep)
                        {
                            lim = new limit();
                            frm = lim;
                        }
                    }
                    break;
                case "308":
                    if (App.CurUser == null)
                    {
                        sim = new SimpleSheet();
                        frm = sim;
                    }
                    else
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.Profit)
                        {
                            sim = new SimpleSheet();
                            frm = sim;
                        }
                    }
                    break;
                case "309":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.NotesRep)
                        {
                            not = new NoteRep();
                            frm = not;
                        }
                    }
                    break;
                case "310":
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial == "99999" || Program.CurRights.RepRight.NotesRep)
                        {
                            rev = new Revise();
                            frm = rev;
                        }
                    }
                    break;
                case "311":
                    ser = new torism.Services();
                    frm = ser;
                    break;
                case "312":
                    ag = new torism.Agents();
                    frm = ag;
                    break;
                case "313":
                    clients = new newobj(5);
                    frm = clients;
                    break;
                case "321":
                case "351":
                    trp = new ToursRep();
                    frm = trp;
                    break;
                case "2311":
                    if (Program.CurRights.CleanRight.Customers == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        cus = new Custd();
                        frm = cus;
                    }
                    break;
                case "2312":
                    if (Program.CurRights.CleanRight.Clean == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        clean = new Clean.Cleand();
                        frm = clean;
                    }
                    break;
                case "2313":
                    if (Program.CurRights.CleanRight.CleanRep == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        cleanr = new Clean.CleanRep();
                        frm = cleanr;
                    }
                    break;
                case "2314":
                    if (Program.CurRights.CleanRight.CleanReq == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        cleanrr = new Clean.Cleanr();
                        frm = cleanrr;
                    }
                    break;
                case "2321":
                case "2411":
                    if (Program.CurRights.CleanPRight.Mac == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        mac = new machine();
                        frm = mac;
                    }
                    break;
                case "2322":
                case "2412":
                    if (Program.CurRights.CleanPRight.Process == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        work = new Clean.Workord();
                        frm = work;
                    }
                    break;
                case "2323":
                case "2413":
                    if (Program.CurRights.CleanPRight.ProcessRep == false && App.CurUser.Serial != "99999")
                    {
                        MessageBox.Show(Not);
                    }
                    else
                    {
                        workr = new Clean.WorkRep();
                        frm = workr;
                    }
                    break;
                case "24111":
                    clb = new Beauty.Member();
                    frm = clb;
                    break;
                case "24112":
                    cls = new Beauty.Subscribe();
                    frm = cls;
                    break;
                case "24113":
                    batt = new Beauty.Battend();
                    frm = batt;
                    break;
                case "24114":
                    batp = new Beauty.BeautyPay();
                    frm = batp;
                    break;
                case "24115":
                    batr = new Beauty.BeautyRep();
                    frm = batr;
                    break;
                case "24211":
                    bppg = new Beauty.Progs();
                    frm = bppg;
                    break;
                case "2511":
                    labs = new dataenter(new List<Item>(), "labs", App.AlDataName);
                    frm = labs;
                    break;
                case "2512":
                    labdc = new doctors(0);
                    frm = labdc;
                    break;
                case "2513":
                    labhp = new Hospital.places();
                    frm = labhp;
                    break;
                case "2514":
                    labg = new dataenter(new List<Item>(), "testgroups", App.AlDataName);
                    frm = labg;
                    break;
                case "2515":
                    labgrp = new Labs.Tests();
                    frm = labgrp;
                    break;
                case "2516":
                    lempl = new Employee();
                    frm = lempl;
                    break;
                case "2521":
                    labreq = new Labs.Requests();
                    frm = labreq;
                    break;
                case "2522":
                    labsam = new Labs.Samples();
                    frm = labsam;
                    break;
                case "2531":
                    labres = new Labs.TestRes();
                    frm = labres;
                    break;
                case "2532":
                    labrr = new Labs.TestRep();
                    frm = labrr;
                    break;
                case "254":
                    labrep = new Labs.LabRep();
                    frm = labrep;
                    break;
                case "411":
                    layo = new layout("", 0);
                    frm = layo;
                    break;
                case "412":
                    bomm = new bom(0);
                    frm = bomm;
                    break;
                case "413":
                    layoc = new layout("", 1);
                    frm = layoc;
                    break;
                case "414":
                    kitch = new kitchen();
                    frm = kitch;
                    break;

                case "421":
                    posxx = new posx("");
                    frm = posxx;
                    break;
                case "422":
                    del = new Delivery();
                    frm = del;
                    break;
                case "423":
                    invpa = new InvPay();
                    frm = invpa;
                    break;
                case "511":
                    pat = new Hospital.patient();
                    frm = pat;
                    break;
                case "512":
                    hspe = new hspec();
                    frm = hspe;
                    break;
                case "513":
                    doc = new doctors();
                    frm = doc;
                    break;
                case "514":
                    hdocs = new Hospital.places();
                    frm = hdocs;
                    break;
                case "515":
                    hclin = new Hospital.clinics();
                    frm = hclin;
                    break;
                case "516":
                    hmac = new machine();
                    frm = hmac;
                    break;
                case "517":
                    hmachs = new Hospital.macchk();
                    frm = hmachs;
                    break;
                case "521":
                    hres = new Hospital.chkres();
                    frm = hres;
                    break;
                case "522":
                    hclres = new Hospital.clinicres();
                    frm = hclres;
                    break;
                case "523":
                    hpack = new Hospital.hpackage();
                    frm = hpack;
                    break;
                case "524":
                    hchkrec = new Hospital.chkrec();
                    frm = hchkrec;
                    break;
                case "525":
                    newvis = new Hospital.visits("");
                    frm = newvis;
                    break;
                case "526":
                    cinv = new Hospital.cinvoice();
                    frm = cinv;
                    break;
                case "527":
                    hlabtest = new Hospital.labtest();
                    frm = hlabtest;
                    break;
                case "531":
                    secs = new hospital.hospsec();
                    frm = secs;
                    break;
                case "532":
                    hrooms = new hospital.hosproom();
                    frm = hrooms;
                    break;
                case "533":
                    rstat = new rstatus();
                    frm = rstat;
                    break;
                case "534":
                    rrcharge = new rcharge();
                    frm = rrcharge;
                    break;
                case "535":
                    rrr = new hospital.roomres();
                    frm = rrr;
                    break;
                case "536":
                    caicaicai = new hospital.hoschkin();
                    frm = caicaicai;
                    break;
                case "537":
                    rnotes = new hospital.roomnote();
                    frm = rnotes;
                    break;
                case "538":
                    roompaid = new paid();
                    frm = roompaid;
                    break;
                case "539":
                    rout = new hospital.hchkout();
                    frm = rout;
                    break;
                case "611":
                    cert = new certificates();
                    frm = cert;
                    break;
                case "612":
                    app = new applicant(1);
                    frm = app;
                    break;
                case "613":
                    std = new stddet();
                    frm = std;
                    break;
                case "614":
                    fee = new fees();
                    frm = fee;
                    break;
                case "621":
                    cr = new car();
                    frm = cr;
                    break;
                case "622":
                    bs = new bus();
                    frm = bs;
                    break;
                case "623":
                    busr = new busfrm();
                    frm = busr;
                    break;
                case "631":
                    fpa = new feespay();
                    frm = fpa;
                    break;
                case "632":
                    treas = new treasury();
                    frm = treas;
                    break;
                case "641":
                    frep = new feesrep();
                    frm = frep;
                    break;
                case "711":
                    rts = new rtypes();
                    frm = rts;
                    break;
                case "712":
                    rms = new hospital.hosproom();
                    frm = rms;
                    break;
                case "713":
                    List<Item> Fall = new List<Item>();
                    Item Fvoice = new Item("services", App.AlDataName, "خدمات الغرف");
                    if (App.Lang == 1) Fvoice.Descx = "Room Charges";
                    Fall.Add(Fvoice);
                    dataenter serts = new dataenter(Fall);
                    frm = serts;
                    break;
                case "714":
                    rsta = new rstatus();
                    frm = rsta;
                    break;
                case "721":
                    res = new ResChk(0);
                    frm = res;
                    break;
                case "722":
                    resx = new ResChk(1);
                    frm = resx;
                    break;
                case "723":
                    chtout = new chkout();
                    frm = chtout;

                    break;
                case "724":
                    cha = new rcharge();
                    frm = cha;
                    break;
                case "725":
                    roompaid = new paid();
                    frm = roompaid;
                    break;
                case "726":
                    cha1 = new rcharge();
                    frm = cha1;
                    break;
                case "731":
                    chklt = new Chklist();
                    frm = chklt;
                    break;
                case "732":
                    serr = new serrep();
                    frm = serr;
                    break;
                case "733":
                    fdt = new fdets("ArrDep");
                    frm = fdt;
                    break;
                case "734":
                    fdtx = new fdets("Occ");
                    frm = fdtx;
                    break;
                case "735":
                    ngt = new night();
                    frm = ngt;
                    break;
                case "811":
                    den = new DataEntry(DataItem.GetTypeCode("2"), "2");
                    frm = den;
                    break;
                case "812":
                    pkd = new packd();
                    frm = pkd;
                    break;
                case "813":
                    con = new contains();
                    frm = con;
                    break;
                case "821":
                    ord = new order(3, new List<Item>(), "", "");
                    frm = ord;
                    break;
                case "822":
                    if (File.Exists("concord.txt"))
                    {
                        trx = new Transx(3, new List<Item>(), "", "");
                        frm = trx;
                    }
                    else
                    {
                        trl = new Trans(3, new List<Item>(), "", "");
                        frm = trl;
                    }
                    break;
                case "831":
                    pks = new packs();
                    frm = pks;
                    break;
                case "832":
                    pkl = new packlist();
                    frm = pkl;
                    break;
                case "833":
                    ppd = new packpend();
                    frm = ppd;
                    break;
                case "834":
                    ppl = new pkllist();
                    frm = ppl;
                    break;
                case "911":
                    prep = new Hospital.clinics();
                    frm = prep;
                    break;
                case "912":
                    ddd = new doctors();
                    frm = ddd;
                    break;
                case "913":
                    jjj = new Hospital.places();
                    frm = jjj;
                    break;
                case "914":
                    medicines = new Hospital.drugs();
                    frm = medicines;
                    break;
                case "95":
                    hosrepp = new hosrep();
                    frm = hosrepp;
                    break;
                case "1104":
                    crm1 = new crmrep();
                    frm = crm1;
                    break;
                case "11011":
                    maintc = new chartofaccount("14");
                    frm = maintc;
                    break;
                case "11012":
                    clientmaint = new newobj(13);
                    frm = clientmaint;
                    break;
                case "11013":
                    wg = new workgroup();
                    frm = wg;
                    break;
                case "11014":
                    sup = new newobj(2);
                    frm = sup;
                    break;
                case "1731":
                    mcnt = new Maintenance.Mcontract();
                    frm = mcnt;
                    break;
                case "1732":
                    mgra = new Maintenance.Gaurantee();
                    frm = mgra;
                    break;
                case "1733":
                    mcall = new Maintenance.Call();
                    frm = mcall;
                    break;
                case "1741":
                    massign = new Maintenance.Massign();
                    frm = massign;
                    break;
                case "1742":
                    mexecut = new Maintenance.Mexec();
                    frm = mexecut;
                    break;
                case "1751":
                    mminv = new minv(3, 0, "");
                    frm = mminv;
                    break;
                case "1752":
                    mdebit = new Maintenance.Mdebit();
                    frm = mdebit;
                    break;
                case "176":
                    mrep = new Maintenance.Mreport();
                    frm = mrep;
                    break;
                case "2011":
                    cr1 = new Coursed();
                    frm = cr1;
                    break;
                case "2012":
                    dip = new Diploma();
                    frm = dip;
                    break;
                case "2021":
                    hal = new Halls();
                    frm = hal;
                    break;
                case "2022":
                    teac = new Teachersd();
                    frm = teac;
                    break;
                case "2023":
                    hallrest = new Challres();
                    frm = hallrest;
                    break;
                case "2024":
                    planner = new Cplanner();
                    frm = planner;
                    break;
                case "2031":
                    subtrs = new Subscribe();
                    frm = subtrs;
                    break;
                case "2032":
                    attend = new AttendCourse();
                    frm = attend;
                    break;
                case "2033":
                    payments = new CoursePay();
                    frm = payments;
                    break;
                case "2051":
                    crep = new CourseRep();
                    frm = crep;
                    break;
                case "2111":
                    car = new car();
                    frm = car;
                    break;
                case "2112":
                    ch1 = new chartofaccount("14");
                    frm = ch1;
                    break;
                case "2113":
                    way = new wayd();
                    frm = way;
                    break;
                case "2121":
                    carmv = new carmove();
                    frm = carmv;
                    break;
                case "2122":
                    carmvx = new carmovex();
                    frm = carmvx;
                    break;
                case "2123":
                    carmvy = new carmovey();
                    frm = carmvy;
                    break;
                case "2124":
                    mt = new notes("3", new List<Item>(), "", 1);
                    frm = mt;
                    break;
                case "2125":
                    mnv = new minv(1, 1, "");
                    frm = mnv;
                    break;
                case "2211":
                    fuel = new fueldata();
                    frm = fuel;
                    break;
                case "2212":
                    ftrans = new fueltrans();
                    frm = ftrans;
                    break;
                case "2213":
                    fuelrep frep1 = new fuelrep();
                    frm = frep1;
                    break;
            }
            if (frm != null)
            {
                frm.MdiParent = this;
                frm.Show();
                frm.Top = 0;
            }
        }
        /// <summary>
        /// Fills at most six MC buttons (i from 0 to 5). Errors, such as a missing application,
        /// leave the designer captions in place.
        /// </summary>
        private void LoadApp()
        {
            try
            {
                // label4 shows the application name. If the application is missing, this line
                // throws and the catch leaves the designer captions.
                label4.Text = Program.MyApp.Name;
                for (int i = 0; i < Program.MyApp.Mods.Count; i++)
                {
                    String Nm = "MC" + (i + 1).ToString();
                    // Captions and Tags move together. MainClick later uses the button's number to
                    // find the same module, so the MC order must follow the Mods order.
                    Cap.Controls[Nm].Text = Program.MyApp.Mods[i].Cap;
                    Cap.Controls[Nm].Tag = Program.MyApp.Mods[i].Id;
                    // With eight modules, i runs from 0 to 5, so MC1 to MC6 are filled and modules
                    // 7 and 8 get no button.
                    if (i == 5)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets licence texts and the year label, and checks the machine binding. It runs from the
        /// constructor before any handlers are wired.
        /// </summary>
        private void Init()
        {
            // App.LicenseTxt is shared state: ShowId and ShowIdx show it when module 6 is clicked
            // in demo mode.
            App.LicenseTxt = "To Use This Option You Have To License You Program";
            if (App.Lang==0)App.LicenseTxt = "تحتاج إلي ترخيص لتشغيل هذا الإختيار";
            String Txt = "عام ";
            if (App.Lang == 1) Txt = "Year ";
            // The label gets a language-dependent prefix and a bold Tahoma font.
            CurYear.Text = Txt + App.TransName;
            CurYear.Font = new Font("Tahoma", 8, FontStyle.Bold);
            if (App.Demo == 0)
            {
                // Demo 0 marks a licensed copy. Tag is kept equal to Text, as for the other
                // translated captions.
                CopyType.Text = "نسخة مرخصة";
                if (App.Lang == 1) CopyType.Text = "License Copy";
                CopyType.Tag = CopyType.Text;
            }
            // AllUse switches the bottom bar from the contact panel (panel3) to the gadget panel
            // (Gadp).
            if (App.AllUse==1)
            {
                // The full-copy text replaces the licensed text when AllUse is 1, because this
                // check runs after the Demo check.
                CopyType.Text = "نسخة كاملة";
                if (App.Lang == 1) CopyType.Text = "Full Copy";
                Gadp.Visible = true;
                panel3.Visible = false;
                Lisence.Visible = false;
            }
            // The enterprise row with serial 2 binds the copy to one machine. The first run stores
            // App.Processor there.
            String Pr = DataAccess.ExecVal("select profile from enterprise where serial=2", App.DataName);
            // An empty or null profile means no machine is recorded yet, so this machine's
            // App.Processor is stored.
            if (Pr == "" || Pr==null)
            {
                DataAccess.Exec("update enterprise set profile='" + App.Processor + "' where serial=2", App.DataName);
            }
            else
            {
                // A stored profile that differs from this machine disables the whole side menu,
                // but only in demo mode.
                if (Pr != App.Processor & App.Demo==1)
                {
                    String Lic = "النسخة غير مرخصة لهذا الجهاز";
                    if (App.Lang == 1) Lic = "Copy License Not For This Machine";
                    MessageBox.Show(Lic);
                    // Disabling Cap disables every side-menu button for this session, while the
                    // rest of the window stays usable.
                    Cap.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Draws the monthly bar chart and two daily circle counters for the current application.
        /// Applications not listed here show no charts.
        /// </summary>
        private void ShowCharts()
        {
            String nm="";
            String nm1 = "";
            // The side menu frame is shown here even for applications that draw no chart.
            splitContainer1.Visible = true;
            switch (App.CurApplication)
            { 
                    // Applications 0, 1, 4, 17 and 22 show monthly sales in the bar chart, and
                    // daily sales and daily profit for the current month in the counters.
                    case 0:
                case 1:
                case 4:
                case 17:
                case 22:
                    nm = "مبيعات يومية";
                    if (App.Lang == 1) nm = "Daily Sales";
                    nm1 = "أرباح يومية";
                    if (App.Lang == 1) nm1 = "Daily Profit";
                    String nm2 = "مبيعات شهرية";
                    if (App.Lang == 1) nm2 = "Monthly Sales";
                    // The bar chart, the circle counters and the chart Tag are filled by the Chart
                    // and CircleCounter calls. chartclick later reads the points back from
                    // MChart.Tag.
                    Chart.DrawRect3d(MChart, Charts.GetMonthlySalesPoint(), null,0,1,nm2);
                    // cl draws on Mcounter and clx on Mcounterx. Both picture boxes are made
                    // visible only after drawing.
                    cl = new CircleCounter(Mcounter,Charts.GetDailySalesValues(DateTime.Now.Month), nm, null,1);
                     clx = new CircleCounter(Mcounterx,Charts.GetDailyProfitValues(DateTime.Now.Month), nm1, null,1);
                    Mcounterx.Visible = true;
                    Mcounter.Visible = true;
                    break;
                // Applications 5 and 6 chart monthly income. The first counter shows
                // GetTotalBusSubscription and the second shows daily income for the current month.
                case 5:
                case 6:
                    nm = "دخل يومي";
                    if (App.Lang == 1) nm = "Daily Imcome";
                    nm1 = "أرباح يومية";
                    if (App.Lang == 1) nm1 = "Daily Profit";
                    // nm2 was declared in the first case section. Switch sections share one scope,
                    // so later sections assign it without declaring it again.
                    nm2 = "دخل شهري";
                    if (App.Lang == 1) nm2 = "Monthly Income";
                    Chart.DrawRect3d(MChart, Charts.GetMonthlyIncomePoint(), null, 0, 1, nm2);
                    cl = new CircleCounter(Mcounter,Charts.GetTotalBusSubscription(), nm, null,1);
                     clx = new CircleCounter(Mcounterx,Charts.GetDailyIncome(DateTime.Now.Month), nm1, null,1);
                    Mcounterx.Visible = true;
                    Mcounter.Visible = true;
                    break;
                // Application 23 uses the Clean chart set: monthly income, daily quantity and
                // daily income.
                case 23:
                    nm = "كميات يومي";
                    if (App.Lang == 1) nm = "Daily Qty";
                    nm1 = "دخل يومي";
                    if (App.Lang == 1) nm1 = "Daily Income";
                    nm2 = "دخل شهري";
                    if (App.Lang == 1) nm2 = "Monthly Income";
                    Chart.DrawRect3d(MChart, Charts.GetCleanMonthlyIncomePoint(), null, 0, 1, nm2);
                    cl = new CircleCounter(Mcounter,Charts.GetCleanDailyQty(DateTime.Now.Month), nm, null,1);
                    clx = new CircleCounter(Mcounterx,Charts.GetCleanDailyIncome(DateTime.Now.Month), nm1, null,1);
                    Mcounterx.Visible = true;
                    Mcounter.Visible = true;
                    break;
                // Application 20 uses the course chart set: monthly income, daily quantity and
                // daily income.
                case 20:
                    nm = "أشتراك يومي";
                    if (App.Lang == 1) nm = "Daily Imcome";
                    nm1 = "دخل يومي";
                    if (App.Lang == 1) nm1 = "Daily Profit";
                    nm2 = "دخل شهري";
                    if (App.Lang == 1) nm2 = "Monthly Income";
                    Chart.DrawRect3d(MChart, Charts.GetCoursesMonthlyIncomePoint(), null,0,1,nm2);
                    cl = new CircleCounter(Mcounter,Charts.GetCoursesDailyQty(DateTime.Now.Month), nm, null,1);
                     clx = new CircleCounter(Mcounterx,Charts.GetCoursesDailyIncome(DateTime.Now.Month), nm1, null,1);
                    Mcounterx.Visible = true;
                    Mcounter.Visible = true;
                    break;
                // Applications 2, 3, 18, 19 and 21, and any value not listed, draw nothing, so the
                // counters keep their hidden designer state.
                case 2:
                    break;
                case 3:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 21:
                    break;
            }
        }

        /// <summary>
        /// Opens the company dialog modally, then shows the stored company name on the button.
        /// </summary>
        private void GrComp_Click(object sender, EventArgs e)
        {
            SubMenu.Visible = false;
            company comp = new company();
            comp.ShowDialog();
            // An empty or null App.Company keeps the previous caption.
            if (App.Company != null & App.Company != "")
            {
                GrComp.Text = App.Company;
            }
        }

        /// <summary>
        /// Shows at most five gadgets, starting at GadIndex. Column 0 becomes the Tag, which
        /// GadShow switches on, and column 1 becomes the caption.
        /// </summary>
        private void LoadGadgets()
        {
            // Any error, such as a row with fewer than two columns, stops the filling, and buttons
            // already filled keep their values.
            try
            {
                // Gads is refreshed from the source on each call.
                Gads = GadGets.AllGadgets();
                int j = 1;
                // With GadIndex 0 and seven rows, rows 0 to 4 fill Pic1 to Pic5, and the j check
                // stops the loop at row 5.
                for (int i = GadIndex; i < Gads.Count; i++)
                {
                    if (j > 5)
                    {
                        break;
                    }
                    String Nm = "Pic" + j.ToString();
                    Gadp.Controls[Nm].Tag = Gads[i][0];
                    Gadp.Controls[Nm].Text = Gads[i][1];
                    j++;
                }
            }
            catch (Exception)
            {
            }
        }
        private void chartclick(Object sender, EventArgs e)
        {
            PictureBox Cnx = (PictureBox)sender;
            // The Tag is expected to hold the points list left there by DrawRect3d. A double-click
            // before the chart is drawn would cast null.
            List<GraphPoint> graphs = (List<GraphPoint>)Cnx.Tag;
            // The enlarged chart is modal and uses the "Rect3d" style with option 0.
            ChartBig cb = new ChartBig(graphs, "Rect3d",0);
            cb.ShowDialog();
        }
        private void MC9_Click(object sender, EventArgs e)
        {
            SubMenu.Visible = false;
            Capx.Visible = false;
            passchg pass = new passchg();
            // The password form opens non-modally as a separate top-level window, not as an MDI
            // child.
            pass.Show();
        }

        private void MC7_Click(object sender, EventArgs e)
        {
            SubMenu.Visible = false;
            Capx.Visible = false;
            themechose th = new themechose();
            // The theme chooser is modal, and this handler does not call LoadTheme again after it
            // closes.
            th.ShowDialog();
        }

        private void MC10_Click(object sender, EventArgs e)
        {
            SubMenu.Visible = false;
            Capx.Visible = false;
            BackFrm bk = new BackFrm();
            bk.ShowDialog();
            // The backup status line is refreshed as soon as the backup dialog closes, without
            // waiting for the next activation.
            labelb.Text = App.GetBackUpStatus();
        }

        /// <summary>
        /// With sal.txt, MC8 opens the payroll sub-menu. Otherwise only the administrator gets the
        /// system sub-menu, and only when one is defined.
        /// </summary>
        private void MC8_Click(object sender, EventArgs e)
        {
            if (File.Exists("sal.txt"))
            {
                // sal.txt takes precedence: every user gets the payroll sub-menu, with no
                // administrator check.
                ShowSubs(Program.Payroll);

            }
            else
            {
                if (App.CurUser != null)
                {
                    if (App.CurUser.Serial == "99999")
                    {
                        // Program.Systems may be null, and then the click does nothing.
                        if (Program.Systems != null)
                        {
                            ShowSubs(Program.Systems);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gadget "5" needs only the final (balance) licence. All other gadgets need the general
        /// gadget licence.
        /// </summary>
        private void GadShow(Object sender, EventArgs e)
        {
            Capx.Visible = false;
            String mns = "You Need Gadget Lisence";
            if (App.Lang == 0) mns = "تحتاج إلي ترخيص مؤشرات";
            String mns1 = "You Need Balance Lisence";
            if (App.Lang == 0) mns1 = "تحتاج إلي ترخيص ميزانية";
            // The panel is disabled and a wait cursor is shown while the form is built. Both are
            // restored at the end on every path that does not throw.
            Gadp.Enabled = false;
            Cursor = Cursors.WaitCursor;
            Form WxForm = null;
            Button B = (Button)sender;
            if (B.Tag.ToString() == "5")
            {
                if (App.GadFinal == 1)
                {
                    sheet shx = new sheet();
                    WxForm = shx;
                }
                else MessageBox.Show(mns1);
            }
            else
            {
                if (App.GadAll == 0)
                {
                    MessageBox.Show(mns);
                }
                else
                {
                    // Tags 1, 2, 3, 4, 6 and 10 open a screen. Any other Tag opens nothing but
                    // still re-enables the panel and resets the cursor.
                    switch (B.Tag.ToString())
                    {
                        case "1":
                            chart10 ch10 = new chart10();
                            WxForm = ch10;
                            break;
                        case "2":
                            chart12 cz12 = new chart12();
                            WxForm = cz12;
                            break;
                        case "3":
                            chart30 ch30 = new chart30();
                            WxForm = ch30;
                            break;
                        case "4":
                            // budget opens with 1.
                            budget budg = new budget(1);
                            WxForm = budg;
                            break;
                        case "5":
                            if (App.GadFinal == 1)
                            {
                                sheet shx = new sheet();
                                WxForm = shx;
                            }
                            else MessageBox.Show(mns1);
                            break;
                        case "6":
                            cashflow cash = new cashflow();
                            WxForm = cash;
                            break;
                        case "10":
                            ages ad = new ages();
                            WxForm = ad;
                            break;
                    }
                }
            }
            if (WxForm != null)
            {
                // The gadget form becomes an MDI child pinned to the top, like the module screens.
                WxForm.MdiParent = this;
                WxForm.Show();
                WxForm.Top = 0;
            }
            Gadp.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts the updater and closes the application, so the updater can replace its files.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SubMenu.Visible = false;
            Capx.Visible = false;
            // The updater is started by file name only and keeps running after this process exits.
            Process.Start("simpleupdate.exe");
            Application.Exit();
        }

        private void MC12_Click(object sender, EventArgs e)
        {
            SubMenu.Visible = false;
            Capx.Visible = false;
            // DataCal is given null and opened as an MDI child. WarnLabel_Click opens it the same
            // way.
            DataCal py = new DataCal(null);
            py.MdiParent = this;
            py.Show();
        }
        /// <summary>
        /// Copies help titles and texts for MC1-MC6 from their Tags. Any failure stops filling at
        /// that point and leaves the rest blank.
        /// </summary>
        private void ProcessHelp()
        {
            try
            {
                HelpNode node;
                // Each MC Tag is a module Id from LoadApp. The help node found for it fills the
                // matching title label and text label.
                node = App.GetHelpNode(MC1.Tag.ToString());
                ML1.Text = node.Name;
                ML11.Text = node.help;
                node = App.GetHelpNode(MC2.Tag.ToString());
                ML2.Text = node.Name;
                ML21.Text = node.help;
                node = App.GetHelpNode(MC3.Tag.ToString());
                ML3.Text = node.Name;
                ML31.Text = node.help;
                node = App.GetHelpNode(MC4.Tag.ToString());
                ML4.Text = node.Name;
                ML41.Text = node.help;
                node = App.GetHelpNode(MC5.Tag.ToString());
                ML5.Text = node.Name;
                ML51.Text = node.help;
                node = App.GetHelpNode(MC6.Tag.ToString());
                ML6.Text = node.Name;
                ML61.Text = node.help;
            }
            catch (Exception)
            {
            }
        }

        private void Cl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This hides the panel for now only. hlp.txt is untouched, so the panel can return on
            // the next start.
            Capx.Visible = false;
        }

        private void Lisence_Click(object sender, EventArgs e)
        {
            Capx.Visible = false;
            // A new licence form opens on every click.
            License frm = new License();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Toggles the side menu between 250 and 20 pixels wide. The arrow is moved only in the
        /// left-to-right layout, because mirroring places it otherwise.
        /// </summary>
        private void Arr_Click(object sender, EventArgs e)
        {
            // For example, a click while Text is "<<" shrinks the menu to 20 pixels, and in Lang 1
            // moves Arr to x = 10, inside the narrowed frame.
            if (Arr.Text == "<<")
            {
                Arr.Text = ">>";
                splitContainer1.Width = 20;
                if (App.Lang == 1) Arr.Left = 10;
            }
            else
            {
                Arr.Text = "<<";
                splitContainer1.Width = 250;
                if (App.Lang == 1) Arr.Left = 175;
            }
        }

        private void GadLisence_Click(object sender, EventArgs e)
        {
            Capx.Visible = false;
            GadLisence gd = new GadLisence();
            gd.MdiParent = this;
            gd.Show();
        }

        /// <summary>
        /// graphs.txt present means the graphs are hidden. Deleting it shows them again, but only
        /// with no user or for the administrator.
        /// </summary>
        private void Graphs_Click(object sender, EventArgs e)
        {
            String Fl = "graphs.txt";
            if (File.Exists(Fl))
            {
                File.Delete(Fl);
                if (App.CurUser == null)
                {
                    ShowGraphs();
                }
                else
                {
                    if (App.CurUser.Serial == "99999") ShowGraphs();
                }
            }
            else
            {
                // Writing the file hides the charts now and also makes MainWin_Load hide them on
                // the next start.
                File.WriteAllText(Fl, "graphs");
                HideGraphs();
            }
        }
        /// <summary>
        /// Hides the chart and both counters and relabels the Graphs button. It does not touch
        /// graphs.txt, so each caller decides whether the choice persists.
        /// </summary>
        private void HideGraphs()
        {
            Mcounter.Visible = false;
            Mcounterx.Visible = false;
            MChart.Visible = false;
            String Nm = "إظهار الرسوميات";
            if (App.Lang == 1) Nm = "Show Graphs";
            Graphs.Text = Nm;
        }
        /// <summary>
        /// Shows the chart and both counters even when ShowCharts drew nothing on them for this
        /// application.
        /// </summary>
        private void ShowGraphs()
        {
            Mcounter.Visible = true;
            Mcounterx.Visible = true;
            MChart.Visible = true;
            String Nm = "إخفاء الرسوميات";
            if (App.Lang == 1) Nm = "Hide Graphs";
            Graphs.Text = Nm;
        }

        private void Cclose_Click(object sender, EventArgs e)
        {
            Fast.Visible = false;
        }

        /// <summary>
        /// ShowObj opens only when there is no user or for the administrator. Other users get no
        /// response.
        /// </summary>
        private void Browse_Click(object sender, EventArgs e)
        {
            Capx.Visible = false;
            if (App.CurUser == null)
            {
                ShowObj shw = new ShowObj();
                shw.MdiParent = this;
                shw.Show();
            }
            else
            {
                if (App.CurUser.Serial == "99999")
                {
                    ShowObj shw1 = new ShowObj();
                    shw1.MdiParent = this;
                    shw1.Show();
                }
            }
        }

        /// <summary>
        /// Unchecking "Do Not Show Help" writes hlp.txt and removes the help panel from the form
        /// for this session.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The designer sets Checked before it attaches this handler, so the initial
                // checked state raises no event.
                if (checkBox1.Checked)
                {
                    File.Delete("hlp.txt");
                }
                else
                {
                     File.WriteAllText("hlp.txt", "hlp");
                    // Once Capx is removed from the form, later Visible changes in Hlp_Click do
                    // not bring it back in this session.
                    Controls.Remove(Capx);
                }
            }
            catch (Exception)
            {
            }
        }

        private void Clss_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hides the admin bar until the next start, because nothing in this window shows it
            // again.
            AdMenu.Visible = false;
        }

        /// <summary>
        /// hlp.txt present means help is hidden. The button text reads the opposite action.
        /// </summary>
        private void Hlp_Click(object sender, EventArgs e)
        {
            String Msg;
            if (File.Exists("hlp.txt"))
            {
                File.Delete("hlp.txt");
                Capx.Visible = true;
                Msg = "المساعدة";
                if (App.Lang == 1) Msg = "Hide Help";
                Hlp.Text = Msg;
            }
            else
            {
                // The marker file also stops Act from showing the panel on the next start.
                File.WriteAllText("hlp.txt", "hlp");
                Capx.Visible = false;
                Msg = "المساعدة";
                if (App.Lang == 1) Msg = "Show Help";
                Hlp.Text = Msg;
            }
        }

        private void Lang_Click(object sender, EventArgs e)
        {
            if (App.Lang == 1)
            {
                File.Delete(Application.StartupPath + "\\rtl.txt");
            }
            else
            {
                File.WriteAllText(Application.StartupPath+"\\rtl.txt","rtl");
            }
            // This works the same as sub-menu Id 001: Lang 1 deletes rtl.txt, any other value
            // writes it, and the restart applies the change.
            Application.Restart();

        }

        private void Face_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.facebook.com/groups/examplegroup");
        }

        private void label7_Click(object sender, EventArgs e)
        {
            // Opens the group page in the default browser.
            Process.Start("http://www.facebook.com/groups/examplegroup");
        }

        private void label9_Click(object sender, EventArgs e)
        {
            // Lang 1 opens the video page, matching the text Active gives label9. Other languages
            // open the group page.
            if (App.Lang == 1)
            {
                Process.Start("https://www.youtube.com/watch?v=example-en");
            }
            else
            {
                Process.Start("http://www.facebook.com/groups/examplegroup");
            }
        }
        /// <summary>
        /// Builds the payroll sub-menu. Its Ids must match the 99xx cases in ShowSubId.
        /// </summary>
        private void SetPayroll()
        {
            // A fresh list is built on each call, so repeated calls do not duplicate entries.
            Program.Payroll = new List<Mod>();
            Mod Pm;
            if (App.Lang == 0)
            {
                // The eleven entries fill Sub1 to Sub11, so ShowSubs ends the panel at 479 + 46 +
                // 10 = 535. Ids 9913 and 9941 to 9943 exist in ShowSubId but are not listed here.
                Pm = new Mod("الوحدات الوظيفية", "9911");
                Program.Payroll.Add(Pm);
                Pm = new Mod("الوظائف", "9912");
                Program.Payroll.Add(Pm);
                Pm = new Mod("الموظفين", "9914");
                Program.Payroll.Add(Pm);
                Pm = new Mod("حضور وأنصرف", "9921");
                Program.Payroll.Add(Pm);
                Pm = new Mod("وقت إضافي", "9922");
                Program.Payroll.Add(Pm);
                Pm = new Mod("جزاء خصم", "9923");
                Program.Payroll.Add(Pm);
                Pm = new Mod("سلفيات", "9924");
                Program.Payroll.Add(Pm);
                Pm = new Mod("تقرير حضور", "9925");
                Program.Payroll.Add(Pm);
                Pm = new Mod("أجازات", "9931");
                Program.Payroll.Add(Pm);
                Pm = new Mod("مكافئات", "9932");
                Program.Payroll.Add(Pm);
                Pm = new Mod("كشف المرتبات", "9933");
                Program.Payroll.Add(Pm);
            }
            else
            {
                Pm = new Mod("Organaization Units", "9911");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Jobs", "9912");
                Program.Payroll.Add(Pm);
                Pm = new Mod("employees", "9914");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Attendance", "9921");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Over Time", "9922");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Penalities", "9923");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Loans", "9924");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Attendance Report", "9925");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Vacations", "9931");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Bonus", "9932");
                Program.Payroll.Add(Pm);
                Pm = new Mod("Pay List", "9933");
                Program.Payroll.Add(Pm);
            }
        }

        /// <summary>
        /// Builds a warning with one line per non-empty category, each amount in brackets, ending
        /// with "\r". For example, "R Cheque[100][250]\r". Only applications 0 and 1 produce
        /// warnings.
        /// </summary>
        private String GetWarn(DateTime dt)
        {
            String Res = "";
            switch (App.CurApplication)
            {
                case 0:
                    case 1:
                        String Msg = "شيك دفع";
                        if (App.Lang == 1) Msg = "R Cheque";
                        String Chq = "";
                        // Amounts are read from the App.TransName database for the exact given
                        // date.
                        List<List<String>> Lnl = DataAccess.ExecQuary("select amount from papout where date=" + App.PrepDate(dt), App.TransName);
                        for (int i = 1; i < Lnl.Count; i++)
                        {
                             // Each amount is wrapped in brackets and appended, so amounts of 40
                             // and 75 give "[40][75]".
                             Chq = Chq + "["+Lnl[i][0] + "]";
                        }
                        if (Chq != "") Res = Res + Msg +Chq + "\r";
                        // Chq is cleared before each category, so amounts never carry over into
                        // the next line.
                        Chq = "";
                        Msg = "شيك قبض";
                        if (App.Lang == 1) Msg = "P Cheque";
                        Chq = "";
                        Lnl = DataAccess.ExecQuary("select amount from papin where date=" + App.PrepDate(dt), App.TransName);
                        for (int i = 1; i < Lnl.Count; i++)
                        {
                            Chq = Chq + "[" + Lnl[i][0] + "]";
                        }
                        if (Chq != "") Res = Res + Msg + Chq + "\r";
                        Chq = "";
                        Msg = "ف مبيعات";
                        if (App.Lang == 1) Msg = "S Invoice";
                        Chq = "";
                        // A credit invoice falls due when its date plus credit days equals the
                        // given date.
                        Lnl = DataAccess.ExecQuary("select amount from sinv where credit>0 and date+credit=" + App.PrepDate(dt), App.TransName);
                        for (int i = 1; i < Lnl.Count; i++)
                        {
                            Chq = Chq + "[" + Lnl[i][0] + "]";
                        }
                        if (Chq != "") Res = Res + Msg + Chq + "\r";
                        Chq = "";
                        Msg = "ف مشتريات";
                        if (App.Lang == 1) Msg = "P Invoice";
                        Chq = "";
                        // Purchase invoices use the same due-date rule as sales invoices.
                        Lnl = DataAccess.ExecQuary("select amount from pinv where credit>0 and date+credit=" + App.PrepDate(dt), App.TransName);
                        for (int i = 1; i < Lnl.Count; i++)
                        {
                            Chq = Chq + "[" + Lnl[i][0] + "]";
                        }
                        if (Chq != "") Res = Res + Msg + Chq + "\r";
                    break;
            }
            return Res;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AdWarn.Visible = false;
        }

        /// <summary>
        /// Opens the maintenance list for the current month, from day 1 to the last day found by
        /// stepping until the month changes.
        /// </summary>
        private void MentLabel_Click(object sender, EventArgs e)
        {
            // The notice hides itself once it is clicked. It returns on the next load if warnings
            // are still due.
            MentLabel.Visible = false;
            DateTime dstx = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime dedx = dstx;
            for (; dedx.Month == DateTime.Now.Month; dedx = dedx.AddDays(1))
            {
            }
            dedx = dedx.AddDays(-1);
            MentWarn mw = new MentWarn();
            // The range is set before LoadGrid, so the grid loads the current month, for example
            // days 1 to 31 in a 31-day month.
            mw.Stdate.Value =dstx;
            mw.Eddate.Value = dedx;
            mw.LoadGrid();
            mw.MdiParent = this;
            mw.Show();
        }

        /// <summary>
        /// The due-payments warning opens the calendar and hides itself until the next load.
        /// </summary>
        private void WarnLabel_Click(object sender, EventArgs e)
        {
            WarnLabel.Visible = false;
            DataCal py = new DataCal(null);
            py.MdiParent = this;
            py.Show();
        }





    }
}
