/*
 * Borderless WinForms dialog that takes an activation key, an id, a password and contact details
 * and tries to unlock the program's restricted features. The constructor builds the controls,
 * applies right-to-left layout and Arabic messages when App.Lang is 0, loads the theme and shows
 * App.CurVol in Vol. Activate_Click first compares the key with tan, cos and sin of that number.
 * If App.Demo is still 1 and CheckData passes, it then looks the key and id up in a serials table
 * through DataAccess. It switches DataAccess.DbType to "AccessRemote" for the serial checks and
 * back to the saved type for enterprise reads. Each successful path calls App.SecEnable, sets
 * App.Demo to 0 and restarts the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class License : Form
    {
        #region Controls
        /// <summary>
        /// Container panel that holds every other control; it is the only control added directly to
        /// the form.
        /// </summary>
        private Panel Cap;
        /// <summary>
        /// Password box; its text must equal the bin column of the matched serials row.
        /// </summary>
        private TextBox Bin;
        private Label label128;
        /// <summary>
        /// Id box; its text must parse as an int before the serials lookup runs.
        /// </summary>
        private TextBox Idx;
        private Label label121;
        /// <summary>
        /// Shows App.CurVol; Activate_Click parses this text with double.Parse, so it must hold
        /// numeric text.
        /// </summary>
        private Label Vol;
        private TextBox Cname;
        private Label label115;
        /// <summary>
        /// Phone numbers typed here are written, with quotes doubled, into the logs row on a
        /// successful serial activation.
        /// </summary>
        private TextBox Phones;
        private Label label116;
        private TextBox Email;
        private Label label117;
        /// <summary>
        /// Activation key box, used both by the formula checks and by the serials table lookup.
        /// </summary>
        private TextBox Serial;
        private Label label118;
        private Label Phone;
        private Label label113;
        private Button Activate;
        private Label label112;
        private Panel panel34;
        private Label label111;
        private Panel panel33;
        private Label label110;
        private LinkLabel Cls;
        #endregion
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Bin = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.Idx = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.Vol = new System.Windows.Forms.Label();
            this.Cname = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.Phones = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.Email = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.Phone = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.Activate = new System.Windows.Forms.Button();
            this.label112 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label111 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label110 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Gainsboro;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Bin);
            this.Cap.Controls.Add(this.label128);
            this.Cap.Controls.Add(this.Idx);
            this.Cap.Controls.Add(this.label121);
            this.Cap.Controls.Add(this.Vol);
            this.Cap.Controls.Add(this.Cname);
            this.Cap.Controls.Add(this.label115);
            this.Cap.Controls.Add(this.Phones);
            this.Cap.Controls.Add(this.label116);
            this.Cap.Controls.Add(this.Email);
            this.Cap.Controls.Add(this.label117);
            this.Cap.Controls.Add(this.Serial);
            this.Cap.Controls.Add(this.label118);
            this.Cap.Controls.Add(this.Phone);
            this.Cap.Controls.Add(this.label113);
            this.Cap.Controls.Add(this.Activate);
            this.Cap.Controls.Add(this.label112);
            this.Cap.Controls.Add(this.panel34);
            this.Cap.Controls.Add(this.label111);
            this.Cap.Controls.Add(this.panel33);
            this.Cap.Controls.Add(this.label110);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(587, 367);
            this.Cap.TabIndex = 16;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(558, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 23);
            this.Cls.TabIndex = 290;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Bin
            // 
            this.Bin.Location = new System.Drawing.Point(188, 277);
            this.Bin.Name = "Bin";
            this.Bin.Size = new System.Drawing.Size(70, 20);
            this.Bin.TabIndex = 205;
            // 
            // label128
            // 
            this.label128.BackColor = System.Drawing.Color.Transparent;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.Color.Black;
            this.label128.Location = new System.Drawing.Point(31, 281);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(127, 20);
            this.label128.TabIndex = 204;
            this.label128.Tag = "كلمة السر";
            this.label128.Text = "Password";
            // 
            // Idx
            // 
            this.Idx.Location = new System.Drawing.Point(498, 167);
            this.Idx.Name = "Idx";
            this.Idx.Size = new System.Drawing.Size(52, 20);
            this.Idx.TabIndex = 203;
            // 
            // label121
            // 
            this.label121.BackColor = System.Drawing.Color.Transparent;
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.ForeColor = System.Drawing.Color.Black;
            this.label121.Location = new System.Drawing.Point(437, 170);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(60, 15);
            this.label121.TabIndex = 202;
            this.label121.Tag = "الرقم";
            this.label121.Text = "Id";
            // 
            // Vol
            // 
            this.Vol.BackColor = System.Drawing.Color.Black;
            this.Vol.ForeColor = System.Drawing.Color.White;
            this.Vol.Location = new System.Drawing.Point(3, 341);
            this.Vol.Name = "Vol";
            this.Vol.Size = new System.Drawing.Size(200, 24);
            this.Vol.TabIndex = 201;
            this.Vol.Tag = "";
            this.Vol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cname
            // 
            this.Cname.Location = new System.Drawing.Point(188, 246);
            this.Cname.Name = "Cname";
            this.Cname.Size = new System.Drawing.Size(363, 20);
            this.Cname.TabIndex = 200;
            // 
            // label115
            // 
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.ForeColor = System.Drawing.Color.Black;
            this.label115.Location = new System.Drawing.Point(29, 246);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(127, 20);
            this.label115.TabIndex = 199;
            this.label115.Tag = "إسم الشركة";
            this.label115.Text = "Company Name";
            // 
            // Phones
            // 
            this.Phones.Location = new System.Drawing.Point(188, 220);
            this.Phones.Name = "Phones";
            this.Phones.Size = new System.Drawing.Size(363, 20);
            this.Phones.TabIndex = 198;
            // 
            // label116
            // 
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.Black;
            this.label116.Location = new System.Drawing.Point(29, 220);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(127, 20);
            this.label116.TabIndex = 197;
            this.label116.Tag = "أرقام تليفونات";
            this.label116.Text = "Phone Numbers";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(188, 194);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(363, 20);
            this.Email.TabIndex = 196;
            // 
            // label117
            // 
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.ForeColor = System.Drawing.Color.Black;
            this.label117.Location = new System.Drawing.Point(29, 194);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(127, 20);
            this.label117.TabIndex = 195;
            this.label117.Tag = "بريدك الإلكتروني";
            this.label117.Text = "Email Address";
            // 
            // Serial
            // 
            this.Serial.Location = new System.Drawing.Point(188, 168);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(243, 20);
            this.Serial.TabIndex = 194;
            // 
            // label118
            // 
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.Black;
            this.label118.Location = new System.Drawing.Point(29, 168);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(127, 20);
            this.label118.TabIndex = 193;
            this.label118.Tag = "المسلسل";
            this.label118.Text = "Serial Number";
            // 
            // Phone
            // 
            this.Phone.BackColor = System.Drawing.Color.Transparent;
            this.Phone.ForeColor = System.Drawing.Color.Black;
            this.Phone.Location = new System.Drawing.Point(239, 332);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(162, 18);
            this.Phone.TabIndex = 46;
            this.Phone.Tag = "0100000000-002";
            this.Phone.Text = "002-0100000000";
            this.Phone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label113
            // 
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.ForeColor = System.Drawing.Color.Black;
            this.label113.Location = new System.Drawing.Point(22, 309);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(270, 18);
            this.label113.TabIndex = 45;
            this.label113.Tag = "للحصول علي رقم مسلسل أتصل بالرقم التالي";
            this.label113.Text = "To Get An Activation Key Call The Fllowing Number";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Activate
            // 
            this.Activate.BackColor = System.Drawing.Color.Transparent;
            this.Activate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Activate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Activate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Activate.ForeColor = System.Drawing.Color.Black;
            this.Activate.Location = new System.Drawing.Point(417, 289);
            this.Activate.Name = "Activate";
            this.Activate.Size = new System.Drawing.Size(133, 46);
            this.Activate.TabIndex = 44;
            this.Activate.Tag = "ترخيص";
            this.Activate.Text = "Activate";
            this.Activate.UseVisualStyleBackColor = false;
            this.Activate.Click += new System.EventHandler(this.Activate_Click);
            // 
            // label112
            // 
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.ForeColor = System.Drawing.Color.Black;
            this.label112.Location = new System.Drawing.Point(31, 128);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(519, 18);
            this.label112.TabIndex = 42;
            this.label112.Tag = "أدخل الرقم المسلسل وأملا باقي البيانات ثم أنقر ترخيص ";
            this.label112.Text = "Enter Key And Other Data Then Press Activate";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.Black;
            this.panel34.Location = new System.Drawing.Point(26, 80);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(15, 7);
            this.panel34.TabIndex = 3;
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(46, 76);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(527, 39);
            this.label111.TabIndex = 2;
            this.label111.Tag = "ولكي تتمكن من تفعيل هذه الخصائص أنت تحتاج إلي رقم مسلسل للتفعيل";
            this.label111.Text = "To Enable These Aditional Features You Have To Have A Key Value To Enter For Acti" +
    "vation";
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.Black;
            this.panel33.Location = new System.Drawing.Point(26, 37);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(15, 7);
            this.panel33.TabIndex = 1;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(46, 33);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(511, 38);
            this.label110.TabIndex = 0;
            this.label110.Tag = "هذه النسخة المجانية من البرنامج توفر تشغيل كامل بإستثناء بعض الخصائص مثل الطباعة " +
    "وبعض التقارير";
            this.label110.Text = "This Free Copy Of The Program Is Fully Working  Without Any Need  For  License E" +
    "xcept Some Features Such Printing And Some Reports";
            // 
            // License
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 367);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "License";
            this.Text = "License";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// constructor
        /// </summary>
        public License()
        {
            // Must run first, because the lines below set properties on Vol and Phone, which it
            // creates.
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            // Vol.Text becomes the number that the formula checks in Activate_Click are computed
            // from.
            Vol.Text = App.CurVol;
            Vol.Font = new Font("Tahoma", 10, FontStyle.Bold);
            Phone.Font = new Font("Tahoma", 10, FontStyle.Bold);
        }
        /// <summary>
        /// Activate lisence procedures
        /// </summary>
        private void Activate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The current type is kept so the enterprise queries and the final restore use it,
            // while the serials and logs calls run under "AccessRemote".
            string saveDbType = DataAccess.DbType;
            App.DbType = DataAccess.DbType;
            DataAccess.DbType = "AccessRemote";
            double x = double.Parse(Vol.Text);

            // Only keys of 1 to 11 characters are tried against the formula checks; longer keys
            // skip straight to the serials path.
            if (Serial.Text.Length > 0 & Serial.Text.Length < 12)
            {
                // "####.##" rounds to two decimals and drops leading zeros, so 3.14159 becomes
                // "3.14" and -0.25 becomes "-.25"; the key must match that text exactly.
                if (Math.Tan(x).ToString("####.##") == Serial.Text & Serial.Text != "")
                {
                    if (double.Parse(Serial.Text) != 0)
                    {
                        // A tan match enables level 0; a cos match below enables level 1 and also
                        // sets App.AllUse.
                        App.SecEnable(0);
                        if (App.Lang == 0)
                        { System.Windows.Forms.MessageBox.Show("تم الترخيص"); }
                        else
                        { System.Windows.Forms.MessageBox.Show("Lisence Done"); }


                        App.Demo = 0;
                        Application.Restart();
                    }
                }
                if (Math.Cos(x).ToString("####.##") == Serial.Text & Serial.Text != "")
                {
                    if (double.Parse(Serial.Text) != 0)
                    {
                        App.SecEnable(1);
                        
                        if (App.Lang == 0)
                        { System.Windows.Forms.MessageBox.Show("تم الترخيص"); }
                        else
                        { System.Windows.Forms.MessageBox.Show("Lisence Done"); }


                        App.Demo = 0;
                        App.AllUse = 1;
                        Application.Restart();
                    }
                }
                // A sin match takes its level from the status column of the enterprise row for
                // this ProcessorId, so it works only when that row already exists.
                if (Math.Sin(x).ToString("####.##") == Serial.Text & Serial.Text != "")
                {
                    DataAccess.DbType = saveDbType;
                    string Cname = DataAccess.ExecVal("select descx from enterprise where profile='" + App.ProcessorId + "'", App.DataName);
                    string status = DataAccess.ExecVal("select status from enterprise where profile='" + App.ProcessorId + "'", App.DataName);
                    DataAccess.DbType = "AccessRemote";
                    // The code treats an ExecVal result of "0" or "" as no enterprise record, so
                    // the first-use message is shown instead.
                    if (Cname != "0" & Cname != "")
                    {
                        // int.Parse throws if status is not an integer, and this path has no try
                        // block.
                        int ps = int.Parse(status);
                        if (double.Parse(Serial.Text) != 0)
                        {
                            App.SecEnable(ps);
                            if (App.Lang == 0)
                            { System.Windows.Forms.MessageBox.Show("تم الترخيص"); }
                            else
                            { System.Windows.Forms.MessageBox.Show("Lisence Done"); }

                            App.Demo = 0;
                            Application.Restart();
                        }
                    }
                    else
                    {
                        if (App.Lang == 0)
                        { System.Windows.Forms.MessageBox.Show("لا يصلح هذا الترخيص لأول إستخدام"); }
                        else
                        { System.Windows.Forms.MessageBox.Show("This Lisence Is Not For First Use"); }
                    }
                }
            }
            // Every earlier success sets App.Demo to 0, so this branch runs only while the program
            // is still a demo.
            if (App.Demo == 1 & CheckData())
            {
                int idValue;
                // Check Serial Availability And Validation
                if (Serial.Text == "" || Serial.Text.Contains("'") || Serial.Text.Contains("%") || Serial.Text.Contains("&") || !int.TryParse(Idx.Text, out idValue))
                {
                    // The key is concatenated into SQL text, so keys containing a quote, % or &
                    // are refused here.
                    System.Windows.Forms.MessageBox.Show("Error In Serial");
                }
                else
                {
                    // The code reads data only from index 1, so a result with one entry or none
                    // counts as not found and leaves every field empty.
                    List<List<string>> serial = DataAccess.ExecQuary("select qty,id,system,repeated,bin from serials where serial='" + Serial.Text + "' and id=" + idValue, "123");
                    string qty = "";
                    string id = "";
                    string system = "";
                    string reped = "";
                    string bin = "";
                    if (serial.Count > 1)
                    {
                        qty = serial[1][0];
                        id = serial[1][1];
                        system = serial[1][2];
                        reped = serial[1][3];
                        bin = serial[1][4];
                        
                    }
                    // With no row found, bin stays "", so an empty password box passes this check
                    // and the empty qty then reports an invalid serial or id.
                    if(bin != Bin.Text)
                    {
                        string str="خطأ بكلمة السر";
                        if (App.Lang == 1)
                        { str="Invalid Password"; }
                        System.Windows.Forms.MessageBox.Show(str);
                    }
                    else
                    {
                        // qty "" means no matching row, "0" means the key has no activations left,
                        // and any other value tries to activate.
                        switch (qty)
                        {
                            case "":
                                if (App.Lang == 0)
                                { System.Windows.Forms.MessageBox.Show("خطأ بالرقم المسلسل أو الرقم"); }
                                else { System.Windows.Forms.MessageBox.Show("Invalid Serial or Id"); }
                                break;
                            case "0":
                                if (App.Lang == 0)
                                { System.Windows.Forms.MessageBox.Show("ترخيص هذا المسلسل منتهي"); }
                                else { System.Windows.Forms.MessageBox.Show("No Lisence Available For This Serial"); }
                                break;
                            default:
                                try
                                {
                                    int first = 0;
                                    // When repeated is "1", the key can only be used on a machine
                                    // that already has an enterprise record for its ProcessorId.
                                    if (reped == "1")
                                    {
                                        DataAccess.DbType = saveDbType;
                                        string nm = DataAccess.ExecVal("select descx from enterprise where profile='" + App.ProcessorId + "'", App.DataName);
                                        string ps = DataAccess.ExecVal("select type from enterprise where profile='" + App.ProcessorId + "'", App.DataName);
                                        DataAccess.DbType = "AccessRemote";
                                        if (nm == "0" || nm == "")
                                        {
                                            first = 1;
                                            if (App.Lang == 0)
                                            { System.Windows.Forms.MessageBox.Show("لا يصلح هذا الترخيص لأول إستخدام"); }
                                            else
                                            { System.Windows.Forms.MessageBox.Show("This Lisence Is Not For First Use"); }
                                        }
                                    }

                                    if (first == 0)
                                    {
                                        // A non-numeric qty makes int.Parse throw; the catch below
                                        // then shows the connection error message.
                                        int Cqty = int.Parse(qty);
                                        if (Cqty > 0)
                                        {
                                            // The key's remaining count is decremented. A logs row
                                            // is then added with the key, the current time in
                                            // App.DateFormat, the computer name, the processor and
                                            // the phones text.
                                            DataAccess.Exec("update serials set qty=qty-1 where serial='" + Serial.Text + "'", "123");
                                            DataAccess.Exec("insert into logs values('" + Serial.Text + "','" + DateTime.Now.ToString(App.DateFormat) + "','" + App.ComputerName + "','" + App.Processor + "','" + Phones.Text.Replace("'", "''") + "')", "logs");
                                            App.Demo = 0;
                                            // system "1" grants full use at level 1, and any other
                                            // value enables level 0 only.
                                            if (system == "1")
                                            {
                                                App.AllUse = 1;
                                                App.SecEnable(1);
                                            }
                                            else
                                            {
                                                App.SecEnable(0);
                                            }

                                            if (App.Lang == 0)
                                            { MessageBox.Show("تم الترخيص"); }
                                            else
                                            { MessageBox.Show("Lisence Done"); }

                                            Application.Restart();
                                            Close();
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    if (App.Lang == 0) MessageBox.Show("خطأ بالإتصال");
                                    else MessageBox.Show("Conecting Error");

                                }
                                break;
                        }
                    }
                }
            }
            // The saved database type is restored on every path out of the handler, including the
            // failure messages.
            DataAccess.DbType = saveDbType;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns false and shows a message in the current language when the key or id box is
        /// empty; otherwise it returns true.
        /// </summary>
        bool CheckData()
        {
            bool Dd = true;
            if (Serial.Text == "" || Idx.Text == "")
            {
                Dd = false;
                string d = "يجب إدخال المسلسل والرقم";
                if (App.Lang == 1) d = "Serial Number And Id Are Required";
                System.Windows.Forms.MessageBox.Show(d);
            }
            return Dd;
        }
    }
}
