/*
 * Drives the page without a screen: it enters a plug-in path, clicks the load button, types text
 * into each hosted editor and clicks its button, then returns the text shown in txtToEdit.
 */
using System;
using System.Windows.Controls;
using DynamicLoading;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(Run(args));
        }

        public static string Run(params string[] args)
        {
            var app = new App();
            app.Start();
            var page = (Page)app.RootVisual;
            ((TextBox)page.FindName("txtPlugIn")).Text = args[0];
            ((Button)((Panel)((Panel)page.Content).Children[0]).Children[1]).OnClick();
            foreach (Panel editor in ((Panel)page.FindName("gridHosting")).Children)
            {
                ((TextBox)((Panel)editor.Children[0]).Children[0]).Text = args[1];
                ((Button)editor.Children[1]).OnClick();
            }
            return ((TextBlock)page.FindName("txtToEdit")).Text;
        }
    }
}
