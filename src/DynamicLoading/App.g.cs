using System;
using System.Windows;

namespace DynamicLoading
{
    public partial class App
    {
        private void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/DynamicLoading;component/App.xaml", UriKind.Relative));
        }
    }
}
