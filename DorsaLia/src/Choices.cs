using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Report filter picker: the list picker of bigcombo under the name the report forms use. A
    /// pick writes Serial into the button's Tag and Descx into its Text; closing without a pick
    /// leaves the button blank (Tag null), which the reports read as "all".
    /// </summary>
    public class Choices : bigcombo
    {
        public Choices(List<Item> all, Button but) : base(all, but)
        {
        }
    }
}
