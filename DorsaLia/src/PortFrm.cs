/*
 * Builds one list of four values and passes it, with a picture box from the designer layout, to
 * three counters; the button calls Increment on the circular counter and the link closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class PortFrm : Form
    {
        CircleCounter crs;
        VerticalCounter crq;
        HorizontalCounter crv;

        public PortFrm()
        {
            InitializeComponent();
            if(App.Lang == 0) App.Rtl(this);

            List<float> Ds = new List<float>();
            // The same list instance goes to all three counters.
            Ds.Add(20); Ds.Add(60); Ds.Add(40); Ds.Add(80);

            crs = new CircleCounter(Sales, Ds, "المبيعات بالشهر", null, 0);
            crq = new VerticalCounter(InvQty, Ds, "البضاعة", null);
            crv = new HorizontalCounter(InvVal, Ds, "", null);
        }

        #region Events
        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { this.Close(); }
        private void button1_Click(object sender, EventArgs e) { crs.Increment(); }
        #endregion

    }
}
