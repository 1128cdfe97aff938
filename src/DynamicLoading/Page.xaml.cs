/*
 * Downloads a plug-in assembly from the relative path the user types, instantiates its
 * Implementation.Editor type and hosts that editor's controls. The editor starts with the page's
 * text, and its TextChanged events copy edits back.
 */
using System;
using System.Net;
using System.Windows;
using System.Reflection;
using System.Windows.Controls;
using Interfaces;

namespace DynamicLoading
{
    public partial class Page : UserControl
    {
        public Page()
        {
            InitializeComponent();
        }

        private void OnClick(object sender, EventArgs args)
        {
            string path = txtPlugIn.Text;
            var client = new WebClient();
            client.OpenReadCompleted += new OpenReadCompletedEventHandler(OnReadCompleted);
            client.OpenReadAsync(new Uri(path, UriKind.Relative));
        }

        private void OnReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            // A failed or cancelled download leaves the page unchanged.
            if (e.Error != null || e.Cancelled)
            {
                return;
            }
            var part = new AssemblyPart();
            Assembly assembly = part.Load(e.Result);
            // CreateInstance yields null for a missing type and the as cast yields null for a
            // non-IEditText type; both skip hosting.
            var editor = assembly.CreateInstance("Implementation.Editor") as IEditText;
            if (editor != null)
            {
                gridHosting.Children.Add(editor.GetControls());
                editor.SetText(txtToEdit.Text);
                editor.TextChanged += new EventHandler<Interfaces.TextChangedEventArgs>(OnTextChanged);
            }
        }

        private void OnTextChanged(object sender, Interfaces.TextChangedEventArgs e)
        {
            txtToEdit.Text = e.Text;
        }
    }
}
