using System;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class carmove : Form
    {
        public carmove()
        {
        }
    }
}
