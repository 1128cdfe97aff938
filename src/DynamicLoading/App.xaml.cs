/*
 * Wires the application's lifecycle events in the constructor and, once startup fires, shows a new
 * Page as the root visual.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Interfaces;

namespace DynamicLoading
{
    public partial class App : Application
    {
        public App()
        {
            // Handlers are attached before InitializeComponent so they are registered before
            // Startup is raised.
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new Page();
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {

        }
    }
}
