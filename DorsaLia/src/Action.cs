/*
 * Records one change to a form control as four strings, turns it into comma-joined text and back,
 * and re-applies it to a live form. FormActions gathers the records made on one form name and
 * joins them with colons, so formgen can put a whole session on the clipboard and later split it
 * first on colons, then through Create on commas, calling RePlay for each piece.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public class Action
    {
        public string CrtlName;
        public string CrtlType;
        public string Event;
        public string PropValue;
        /// <summary>
        /// Expects at least four comma-separated fields; fewer throws IndexOutOfRange. Any commas
        /// after the third separator stay part of the value.
        /// </summary>
        public static Action Create(string txt)
        {
            Action act = new Action();
            string[] ch = txt.Split(new char[] { char.Parse(",") }, 4);
            act.CrtlName = ch[0];
            act.CrtlType = ch[1];
            act.Event = ch[2];
            act.PropValue = ch[3];
            return act;
        }
        public override string ToString()
        {
            // Inverse of Create; a comma inside PropValue survives the round trip.
            string txt = this.CrtlName + "," + this.CrtlType + "," + this.Event + "," + this.PropValue;
            return txt;
        }
        /// <summary>
        /// Finds the control by name anywhere under the form and acts on its exact runtime type
        /// name, not on CrtlType, so a subclass of a listed control is skipped. A name with no
        /// match yields null from FindCrtl, and GetType then throws NullReferenceException.
        /// </summary>
        public void RePlay(Form frm)
        {
            Control Crtl = formgen.FindCrtl(frm, CrtlName);
            switch (Crtl.GetType().ToString())
            {
                case "System.Windows.Forms.Button":
                    Button b = (Button)Crtl;
                    switch (this.Event)
                    {
                        case "Click":
                            break;
                    }
                    break;
                case "System.Windows.Forms.TextBox":
                    TextBox t = (TextBox)Crtl;
                    switch (this.Event)
                    {
                        case "TextChanged":
                            // Assigning Text raises TextChanged, so while formgen.Capture is 1 the
                            // replayed value is recorded again for this form.
                            t.Text = this.PropValue;
                            break;
                    }
                    break;
                case "System.Windows.Forms.ListBox":
                    ListBox l = (ListBox)Crtl;
                    switch (this.Event)
                    {
                        case "SelectedIndexChanged":
                            // int.Parse throws FormatException on non-numeric text; -1 clears the
                            // selection, and an index past the item count throws
                            // ArgumentOutOfRangeException.
                            l.SelectedIndex = int.Parse(this.PropValue);
                            break;
                    }
                    break;
                case "System.Windows.Forms.ComboBox":
                    ComboBox c = (ComboBox)Crtl;
                    switch (this.Event)
                    {
                        case "SelectedIndexChanged":
                            c.SelectedIndex = int.Parse(this.PropValue);
                            break;
                    }
                    break;
            }
        }
    }
    public class FormActions
    {
        public string Form;
        public List<Action> Actions;

        public FormActions(string frm)
        {
            this.Form = frm;
            Actions = new List<Action>();
        }
        public string GetText()
        {
            string txt = "";
            for (int i = 0; i < Actions.Count; i++)
            {
                // Colons go only between items: two actions give
                // "t1,TextBox,TextChanged,ab:c1,ComboBox,SelectedIndexChanged,2", and an empty
                // list gives an empty string.
                txt += Actions[i] + (i < Actions.Count - 1 ? ":" : "");
            }
            return txt;
        }
        /// <summary>
        /// The new list holds the same Action objects, so a change made to one of them shows in
        /// both lists.
        /// </summary>
        public FormActions Copy()
        {
            FormActions fa = new FormActions(this.Form);
            for (int i = 0; i < Actions.Count; i++)
            {
                fa.Actions.Add(Actions[i]);
            }
            return fa;
        }
    }
}
