/*
 * A borderless WinForms dialog lists modules that have options in a combo box. It lets the user
 * add or remove the chosen module's option records, then restarts the application. The constructor
 * builds the controls, calls App.Rtl when App.Lang is 0, applies the theme and fills the list. Add
 * saves options through SaveOption for the current user. Remove deletes the usetypes rows for the
 * module's Sys after Wind.Assert returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;

namespace DorsaLia {
    public class modules : Form {

        #region System Defenition
        private Button Add;
        private Panel panel5;
        private Panel Cap;
        private LinkLabel Cls;
        private Panel panel6;
        private Label Head;
        private ComboBox Cmod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Remove;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.Add = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cmod = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Remove = new System.Windows.Forms.Button();
            this.panel5.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Add
            // 
            this.Add.BackColor = System.Drawing.Color.Lavender;
            this.Add.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add.ForeColor = System.Drawing.Color.Black;
            this.Add.Location = new System.Drawing.Point(315, 105);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(83, 46);
            this.Add.TabIndex = 384;
            this.Add.Tag = "إضافة";
            this.Add.Text = "Add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(30, 36);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(387, 133);
            this.panel5.TabIndex = 381;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Transparent;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(448, 199);
            this.Cap.TabIndex = 380;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(420, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(162, 8);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(132, 16);
            this.Head.TabIndex = 12;
            this.Head.Tag = "إضافة نظام";
            this.Head.Text = "Module Add";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmod
            // 
            this.Cmod.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cmod.FormattingEnabled = true;
            this.Cmod.Location = new System.Drawing.Point(166, 64);
            this.Cmod.Name = "Cmod";
            this.Cmod.Size = new System.Drawing.Size(232, 24);
            this.Cmod.TabIndex = 385;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 16);
            this.label1.TabIndex = 386;
            this.label1.Tag = "إسم النظام";
            this.label1.Text = "Module Name";
            // 
            // Remove
            // 
            this.Remove.BackColor = System.Drawing.Color.Lavender;
            this.Remove.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Remove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Remove.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Remove.ForeColor = System.Drawing.Color.Black;
            this.Remove.Location = new System.Drawing.Point(226, 105);
            this.Remove.Name = "Remove";
            this.Remove.Size = new System.Drawing.Size(83, 46);
            this.Remove.TabIndex = 387;
            this.Remove.Tag = "حذف";
            this.Remove.Text = "Remove";
            this.Remove.UseVisualStyleBackColor = false;
            this.Remove.Click += new System.EventHandler(this.Remove_Click);
            // 
            // modules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(55)))), ((int)(((byte)(60)))));
            this.ClientSize = new System.Drawing.Size(448, 199);
            this.Controls.Add(this.Remove);
            this.Controls.Add(this.Cmod);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "modules";
            this.Text = "modules";
            this.panel5.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        #endregion

        public modules() {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            LoadMod();
        }
        
        private void LoadMod(){
            // Indexes 1 through 99 are probed; modules with an empty Options list are never added,
            // so they cannot be selected.
            for (int i = 1; i < 100; i++) {
                Module Mod = App.GetModule(i);
                if (Mod.Options.Count > 0)  Cmod.Items.Add(Mod);
            }
        }
        
        private void Remove_Click(object sender, EventArgs e) {
            if (Cmod.SelectedItem != null) {
                if (Wind.Assert()) {
                    Module Mod = (Module)Cmod.SelectedItem;
                    DataAccess.Exec("delete from usetypes where sys=" + Mod.Sys, App.UserName);
                    Application.Restart();
                }
            }
        }

        private void Add_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            if (Cmod.SelectedItem != null) {
                Module Mod = (Module)Cmod.SelectedItem;
                for (int j = 0; j < Mod.Options.Count; j++) {
                    int Code = int.Parse(Mod.Options[j].Type);
                    // Codes 51 to 100, except 61 and 99, are expanded into one save per enterprise
                    // row of that type; every other option is saved once as is. int.Parse throws
                    // if Type is not numeric.
                    if (Code != 61 && Code != 99 &&  Code > 50 && Code < 101) {
                        List<List<string>> dr = DataAccess.ExecQuary("select serial,descx from enterprise where type=" + Code.ToString(), App.DataName);
                        // Row 0 is skipped. With three rows, rows 1 and 2 each overwrite the same
                        // option's Id and Description (Descx plus the row's descx) and save it,
                        // giving two saves.
                        for (int i = 1; i < dr.Count; i++) {
                            Mod.Options[j].Id = dr[i][0];
                            Mod.Options[j].Description = Mod.Options[j].Descx + dr[i][1];
                            Mod.Options[j].SaveOption(App.CurUser.Serial);
                        }
                    } else Mod.Options[j].SaveOption(App.CurUser.Serial);
                }
                Application.Restart();
            }
            this.Cursor = Cursors.Default;
        }
    }
}
