using System;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class carmovey : Form
    {
        public carmovey()
        {
        }
    }
}
