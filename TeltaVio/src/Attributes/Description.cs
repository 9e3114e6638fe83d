/*
 * Attribute carrying a free-text label in its public Text field.
 */
using System;

namespace TeltaVio.Attributes
{
    public class Description : Attribute
    {
        public string Text;

        public Description(string text)
        {
            this.Text = text;
        }
    }
}
