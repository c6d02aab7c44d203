/*
 * Shows the serial numbers for the item in the caller's current grid row and writes the one
 * double-clicked back into that grid. The constructor reads the item from the row's Tag, queries
 * table sery and fills a single column, skipping row 0 of the result. The gridclick handler copies
 * the chosen value into the caller's current cell, commits the edit and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class sershow : Form
    {
        public sershow(string type, DataGridView grd)
        {
            InitializeComponent();
            // The caller's grid needs a current row with a non-null Tag, which is read below as
            // the item code.
            this.Grid = grd;   
            
            if (App.Lang == 0) App.Rtl(this);           
            App.LoadTheme(this);

            int ind;
            if (App.Lang == 0)
            {
                ind = Grid1.Columns.Add("", "مسلسل");
                Grid1.Columns[ind].Width = 180;
            }
            else
            {
                ind = Grid1.Columns.Add("", "Serial");
                Grid1.Columns[ind].Width = 180;
            }           

            Grid1.DoubleClick += new EventHandler(gridclick);

            List<List<string>> source = null;
            string item = this.Grid.CurrentRow.Tag.ToString().Replace("'", "''");
            // Types 2 and 3 list serials with type 1 and flag 0. Any other type lists serials with
            // type 3.
            if (type == "2" || type == "3") // sales or purchase move                
            {                
                    source = DataAccess.ExecQuary("select serial from sery where type=1 and flag=0 and item='" + item + "'", App.TransName);
            }
            else  
            {
                source = DataAccess.ExecQuary("select serial from sery where type=3 and item='" + item + "'", App.TransName);
            }

            for (int i = 1; i < source.Count; i++)
            {
                ind = Grid1.Rows.Add();
                Grid1.Rows[ind].Cells[0].Value = source[i][0];
            }

            Grid1.DefaultCellStyle.Font = new Font("Tahoma", 12);
        }

        void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell == null || Grid1.CurrentCell.Value == null)
                return;
            // EndEdit commits the value into the caller's grid before the form closes.
            this.Grid.CurrentCell.Value = Grid1.CurrentCell.Value.ToString();
            this.Grid.EndEdit();
            this.Close();
        }        

    }
}
