using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// The input dialog with a record-type list under the text (used to add or rename a node of
    /// the data tree). On Go the text goes to the target box as in input, and the chosen type goes
    /// to the target's Tag ("0" is a group).
    /// </summary>
    public class inputt : input
    {
        public ComboBox Ctype;
        private TextBox target;

        public inputt(TextBox instr) : base(instr)
        {
            target = instr;
            Ctype = new ComboBox();
            Ctype.DropDownStyle = ComboBoxStyle.DropDownList;
            Ctype.FlatStyle = FlatStyle.Flat;
            Ctype.Location = new System.Drawing.Point(39, 140);
            Ctype.Name = "Ctype";
            Ctype.Size = new System.Drawing.Size(172, 21);
            Ctype.TabIndex = 1;
            // textBox1 sits on the inner panel; the list goes under it there.
            textBox1.Parent.Controls.Add(Ctype);
            // Added after the base dialog was mirrored, so it is mirrored here the same way.
            if (App.Lang == 0)
            {
                Ctype.RightToLeft = RightToLeft.Yes;
                Ctype.Left = Ctype.Parent.Width - Ctype.Width - Ctype.Left;
            }
            Item grp = new Item("0", "", App.Lang == 0 ? "مجموعة" : "Group");
            grp.Type = "0";
            Ctype.Items.Add(grp);
            List<DataItem> types = DataItem.GetTypes();
            for (int i = 0; i < types.Count; i++)
            {
                Item it = new Item(types[i].Code, "", types[i].Description);
                // Stored types are plain numbers ("1"), GetTypes pads them ("01").
                it.Type = int.Parse(types[i].Type).ToString();
                Ctype.Items.Add(it);
            }
            Ctype.SelectedIndex = 0;
            FormClosed += new FormClosedEventHandler(Closedx);
        }

        private void Closedx(object sender, FormClosedEventArgs e)
        {
            if (target.Text != "" && Ctype.SelectedItem != null)
                target.Tag = ((Item)Ctype.SelectedItem).Type;
        }
    }
}
