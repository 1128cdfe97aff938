/*
 * Contract for a text editor that accepts text, supplies a WPF element, and reports text changes.
 */
using System;
using System.Windows;

namespace Interfaces
{
    public interface IEditText
    {
        void SetText(string text);

        UIElement GetControls();

        event EventHandler<TextChangedEventArgs> TextChanged;
    }
}
