using System;
using System.Windows.Forms;
using DorsaLia;

namespace BrineNor
{
    public class water : Form
    {
        public Label Head = new Label();

        public water(string part, string parts, string type)
        {
        }
    }
}
