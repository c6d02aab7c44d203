/*
 * Holds a serial-tagged, named expense with a list of float amounts per month.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia {
    public class ExpenseItem {
        public string Serial;
        public string Name;
        public List<float> Months;

        public ExpenseItem() {
            Months = new List<float>();
            // Adds thirteen zeros, so indexes 0 through 12 are always valid.
            for (int i = 0; i <13; i++)
                Months.Add(0);
        }
    }
}
