using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
public partial class PortFrm
{
	private void InitializeComponent()
	{
		this.Cap = new System.Windows.Forms.Panel();
		this.InvVal = new System.Windows.Forms.PictureBox();
		this.InvQty = new System.Windows.Forms.PictureBox();
		this.Sales = new System.Windows.Forms.PictureBox();
		this.button1 = new System.Windows.Forms.Button();
		this.Cls = new System.Windows.Forms.LinkLabel();
		this.Head = new System.Windows.Forms.Label();
		this.Cap.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.InvVal).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.InvQty).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.Sales).BeginInit();
		this.SuspendLayout();
		// 
		// Cap
		// 
		this.Cap.BackColor = System.Drawing.Color.Black;
		this.Cap.Controls.Add(this.InvVal);
		this.Cap.Controls.Add(this.InvQty);
		this.Cap.Controls.Add(this.Sales);
		this.Cap.Controls.Add(this.button1);
		this.Cap.Controls.Add(this.Cls);
		this.Cap.Controls.Add(this.Head);
		this.Cap.Location = new System.Drawing.Point(0, 0);
		this.Cap.Name = "Cap";
		this.Cap.Size = new System.Drawing.Size(900, 700);
		this.Cap.TabIndex = 0;
		// 
		// InvVal
		// 
		this.InvVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.InvVal.Location = new System.Drawing.Point(125, 579);
		this.InvVal.Name = "InvVal";
		this.InvVal.Size = new System.Drawing.Size(742, 68);
		this.InvVal.TabIndex = 287;
		this.InvVal.TabStop = false;
		// 
		// InvQty
		// 
		this.InvQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.InvQty.Location = new System.Drawing.Point(36, 179);
		this.InvQty.Name = "InvQty";
		this.InvQty.Size = new System.Drawing.Size(42, 468);
		this.InvQty.TabIndex = 286;
		this.InvQty.TabStop = false;
		// 
		// Sales
		// 
		this.Sales.Location = new System.Drawing.Point(258, 47);
		this.Sales.Name = "Sales";
		this.Sales.Size = new System.Drawing.Size(400, 400);
		this.Sales.TabIndex = 285;
		this.Sales.TabStop = false;
		// 
		// button1
		// 
		this.button1.Location = new System.Drawing.Point(780, 477);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(87, 53);
		this.button1.TabIndex = 284;
		this.button1.Text = "button1";
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(this.button1_Click);
		// 
		// Cls
		// 
		this.Cls.BackColor = System.Drawing.Color.Transparent;
		this.Cls.LinkColor = System.Drawing.Color.White;
		this.Cls.Location = new System.Drawing.Point(869, 3);
		this.Cls.Name = "Cls";
		this.Cls.Size = new System.Drawing.Size(28, 24);
		this.Cls.TabIndex = 282;
		this.Cls.TabStop = true;
		this.Cls.Text = "x";
		this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
		// 
		// Head
		// 
		this.Head.BackColor = System.Drawing.Color.Transparent;
		this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Head.ForeColor = System.Drawing.Color.White;
		this.Head.Location = new System.Drawing.Point(343, 3);
		this.Head.Name = "Head";
		this.Head.Size = new System.Drawing.Size(227, 24);
		this.Head.TabIndex = 281;
		this.Head.Tag = "مركز إدارة العمل";
		this.Head.Text = "Business Management Center";
		this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// PortFrm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(900, 700);
		this.Controls.Add(this.Cap);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "PortFrm";
		this.Text = "PortFrm";
		this.Cap.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.InvVal).EndInit();
		((System.ComponentModel.ISupportInitialize)this.InvQty).EndInit();
		((System.ComponentModel.ISupportInitialize)this.Sales).EndInit();
		this.ResumeLayout(false);

	}
	
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.LinkLabel Cls;
    public System.Windows.Forms.Label Head;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.PictureBox Sales;
    private System.Windows.Forms.PictureBox InvQty;
    private System.Windows.Forms.PictureBox InvVal;
    private System.ComponentModel.IContainer components = null;
}
}
