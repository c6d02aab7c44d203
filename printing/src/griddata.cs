/*
 * Shows a table of strings for editing: the constructor makes one column per HeadCell, Load fills
 * rows from ds.Data, and the Add button writes the rows back into ds.Data. ds must be set before
 * the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace printing
{
    public partial class griddata : Form
    {
        public desigh ds;
        
        List<HeadCell> Lst;
        public griddata(List<HeadCell> lst)
        {
            InitializeComponent();
            Lst = lst;
            for (int i = 0; i < Lst.Count; i++)
            {
                int col = grid1.Columns.Add("", Lst[i].Head);
                // Width is a numeric string; int.Parse throws if it is not a whole number.
                grid1.Columns[col].Width = int.Parse(Lst[i].Width);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            List<List<string>> n = new List<List<string>>();
            // Count - 1 skips the grid's trailing blank entry row.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                List<string> l = new List<string>();
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    // Empty cells are stored as "" so ToString never meets null.
                    if (grid1.Rows[i].Cells[j].Value == null)
                        grid1.Rows[i].Cells[j].Value = "";
                    l.Add(grid1.Rows[i].Cells[j].Value.ToString());
                }
                n.Add(l);
            }
            // Replaces ds.Data with a newly built list.
            ds.Data = n;
        }

        private void griddata_Load(object sender, EventArgs e)
        {
            if (ds.Data != null)
            {
                for(int i=0;i<ds.Data.Count;i++)
                {
                    int row = grid1.Rows.Add();
                    for (int j = 0; j < ds.Data[i].Count; j++)
                    {
                        // Each stored row must have no more values than the grid has columns.
                        grid1.Rows[row].Cells[j].Value = ds.Data[i][j];
                    }
                } 
            } 
        }
    }
}
