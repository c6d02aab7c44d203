using System;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class Client : Form
    {
        public Client()
        {
        }
    }
}
