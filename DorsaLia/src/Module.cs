/*
 * Holds a named list of Mitem options and sorts them into three groups by their Type code read as
 * an integer: under 50, 51 through 100, and over 100.
 */
using System;
using System.Collections.Generic;

namespace DorsaLia
{
    public class Module
    {

        public string Name, Sys = "";
        public List<Mitem> Options;
        public Module(string name)
        {
            Name = name;
            Options = new List<Mitem>();
        }
        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Every option's Type must parse as an integer or int.Parse throws; a Type of exactly 50
        /// falls into none of the three groups.
        /// </summary>
        public List<Mitem> GetDataOptions()
        {
            List<Mitem> r = new List<Mitem>();
            for (int i = 0; i < Options.Count; i++)
            {
                if (int.Parse(Options[i].Type) < 50)
                {
                    r.Add(Options[i]);
                }
            }
            return r;
        }
        public List<Mitem> GetTransOptions()
        {
            List<Mitem> r = new List<Mitem>();
            for (int i = 0; i < Options.Count; i++)
            {
                // Both bounds use & so both sides are evaluated and Type is parsed twice; "100"
                // lands here, while "101" goes to the report group.
                if (int.Parse(Options[i].Type) > 50 & int.Parse(Options[i].Type) <= 100)
                {
                    r.Add(Options[i]);
                }
            }
            return r;
        }
        public List<Mitem> GetReportOptions()
        {
            List<Mitem> r = new List<Mitem>();
            for (int i = 0; i < Options.Count; i++)
            {
                if (int.Parse(Options[i].Type) > 100)
                {
                    r.Add(Options[i]);
                }
            }
            return r;
        }
    }
}
