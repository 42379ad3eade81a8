/*
 * Attribute that attaches a text, given to its constructor and exposed as Text, to whatever it
 * decorates.
 */
using System;

namespace GALDEVIOCommon
{
    public class EnumDescription : System.Attribute
    {
        public string Text { get; set; }

        public EnumDescription(string text)
        {
            this.Text = text;
        }

    }

}
