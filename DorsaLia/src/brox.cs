/*
 * A search dialog that collects Items into App.Choices. Typing text and pressing Enter fills the
 * combo with matches from Item.FillSearchx, using the Table and DbName given to the constructor.
 * Space or a double-click on a selected match adds it to the list box, unless an item with the
 * same Serial is already there; a double-click in the list removes an entry. Enter on blank text,
 * or the Go button, copies the list into App.Choices and closes. Escape closes without copying.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace DorsaLia
{
    public partial class brox : Form
    {

        public string Table;
        public string DbName;

        public brox(string table, string dbname)
        {
            Table = table;
            DbName = dbname;
            InitializeComponent();
            App.LoadTheme(this);

            if (App.Lang == 0) App.Rtl(this);

            comboBox1.KeyPress += new KeyPressEventHandler(list);
            comboBox1.DoubleClick += new EventHandler(listx);

            App.Choices = new List<Item>();
            listBox1.DoubleClick += new EventHandler(remove);
        }

        private void remove(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex != -1)
            {
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            }
        }
        /// <summary>
        /// Same add step as Space in list: skip it when a listed item has the same Serial, then
        /// clear the text for the next search.
        /// </summary>
        private void listx(object sender, EventArgs e)
        {
            Item it1 = (Item)comboBox1.SelectedItem;
            if (it1 == null) return;

            int match = 0;

            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                Item it2 = (Item)listBox1.Items[i];

                if (it2.Serial == it1.Serial)
                {
                    match = 1;
                    break;
                }
            }

            if (match == 0) listBox1.Items.Add(it1);


            comboBox1.Text = "";
        }


        private void list(object sender, KeyPressEventArgs e)
        {
            // A text of a single space counts as blank.
            if (e.KeyChar == 13 & comboBox1.Text != "" & comboBox1.Text != " ")
            {
                Item.FillSearchx(comboBox1, comboBox1.Text, Table, DbName);
            }
            if (e.KeyChar == ' ' & comboBox1.SelectedItem != null)
            {
                // Handled stops the space from being typed into the search text.
                e.Handled = true;
                Item it1 = (Item)comboBox1.SelectedItem;

                int match = 0;

                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    Item it2 = (Item)listBox1.Items[i];

                    if (it2.Serial == it1.Serial)
                    {
                        match = 1;
                        break;
                    }
                }

                if (match == 0) listBox1.Items.Add(it1);


                comboBox1.Text = "";

            }
            // Runs after the search branch. Text that sent a search is not blank, so Enter
            // finishes only on an empty box.
            if (e.KeyChar == 13)
            {
                if (comboBox1.Text == "" || comboBox1.Text == " ") Finish();
            }
            // Escape skips Finish, so App.Choices stays the empty list set in the constructor.
            if (e.KeyChar == 27)
            {
                Close();
            }

        }

        private void Finish()
        {
            // Items are appended in list order.
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                Item it2 = (Item)listBox1.Items[i];
                App.Choices.Add(it2);
            }
            Close();
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            Finish();
        }

    }
}
