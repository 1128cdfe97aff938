using System;
using System.Windows;
using System.Windows.Controls;

namespace DynamicLoading
{
    public partial class Page
    {
        internal TextBox txtPlugIn;
        internal Grid gridHosting;
        internal TextBlock txtToEdit;

        private void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/DynamicLoading;component/Page.xaml", UriKind.Relative));
            txtPlugIn = (TextBox)FindName("txtPlugIn");
            gridHosting = (Grid)FindName("gridHosting");
            txtToEdit = (TextBlock)FindName("txtToEdit");
        }
    }
}
