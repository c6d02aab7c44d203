using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Code/description editor over one or more lookup tables (ref, descx) such as room
    /// categories, room services, labs and test groups. With a list of tables, each given as
    /// Item(table, database, caption), the list box at the top picks the table being edited. Room
    /// services also carry their price.
    /// </summary>
    public class dataenter : data
    {
        private ComboBox Ctable;
        private List<Item> Tables;

        public dataenter(List<Item> tables)
        {
            Tables = tables;
            Ctable = new ComboBox();
            Ctable.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctable.Location = new Point(20, 30);
            Ctable.Name = "Ctable";
            Ctable.Size = new Size(300, 21);
            Controls.Add(Ctable);
            Ctable.BringToFront();
            if (App.Lang == 0) Ctable.Left = Width - Ctable.Width - Ctable.Left;
            for (int i = 0; i < tables.Count; i++) Ctable.Items.Add(tables[i]);
            Ctable.SelectedIndexChanged += new EventHandler(TableChg);
            if (tables.Count > 0) Ctable.SelectedIndex = 0;
        }

        /// <summary>
        /// One table (ref, descx) of the given database; the list names further columns to edit
        /// as Item(field, "", caption).
        /// </summary>
        public dataenter(List<Item> extra, string table, string dbname)
        {
            Open(table, dbname, extra);
        }

        private void TableChg(object sender, EventArgs e)
        {
            Item t = (Item)Ctable.SelectedItem;
            Head.Text = t.Descx;
            List<Item> extra = new List<Item>();
            if (t.Serial == "services") extra.Add(new Item("price", "", App.Lang == 0 ? "السعر" : "Price"));
            Open(t.Serial, t.Ref, extra);
        }

        private void Open(string table, string dbname, List<Item> extra)
        {
            Table = table;
            DbName = dbname;
            grid1.Columns.Clear();
            Fields.Clear();
            Kinds.Clear();
            AddCol("ref", App.Lang == 0 ? "رقم" : "Code", 80, 0);
            AddCol("descx", App.Lang == 0 ? "الوصف" : "Description", extra.Count > 0 ? 250 : 330, 1);
            for (int i = 0; i < extra.Count; i++) AddCol(extra[i].Serial, extra[i].Descx, 80, 0);
            GetRec();
        }
    }
}
