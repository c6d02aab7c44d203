using System;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class partd : Form
    {
        public partd()
        {
        }
    }
}
