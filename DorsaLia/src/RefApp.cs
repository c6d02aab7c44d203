/*
 * Holds two descriptions and a list of modules; ToString returns Adesc when App.Lang is 0, else
 * Edesc, and also overwrites Name with that value.
 */
using System.Collections.Generic;

namespace DorsaLia
{
    public class RefApp
    {
        public string Name;
        public string Adesc;
        public string Edesc;
        public List<Module> Modules;
        public RefApp()
        {
            Modules = new List<Module>();
        }

        public override string ToString()
        {
            Name = Edesc;
            if (App.Lang == 0) Name = Adesc;
            return Name;
        }
    }
}
