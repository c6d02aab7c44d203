using System;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class Event : Form
    {
        public Event()
        {
        }
    }
}
