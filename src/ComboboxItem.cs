/*
 * Pairs a display string with an arbitrary payload object. ToString returns Text, so a list
 * control that renders items through ToString shows the text while Value carries the payload.
 */
using System.Windows.Forms;

namespace RadioMonitor
{
    public class ComboboxItem
    {
        string text;
        object value;

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public ComboboxItem(string _text, object _value)
        {
            Text = _text;
            Value = _value;
        }
        public override string ToString()
        {
            return Text;
        }
    }
}
