/*
 * Event data carrying the current text, raised through the TextChanged event of IEditText.
 */
using System;

namespace Interfaces
{
    public class TextChangedEventArgs : EventArgs
    {
        public string Text { get; set; }
    }
}
