// Stands in for the Silverlight runtime: it lets the project's code run and renders nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> Names = new Dictionary<string, object>();

        public double Width { get; set; }

        public double Height { get; set; }

        public Thickness Margin { get; set; }

        public object FindName(string name)
        {
            return Names.GetValueOrDefault(name);
        }
    }

    public struct Thickness
    {
        /// <summary>
        /// Ignores its argument, so all sides stay zero; Silverlight sets all four sides to it.
        /// </summary>
        public Thickness(double uniformLength)
        {
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
    }

    public class Application
    {
        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        public void Start()
        {
            Startup(this, new StartupEventArgs());
        }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            Stream xaml = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]);
            Fill(component, XElement.Load(xaml), component);
        }

        private static void Fill(object target, XElement element, object component)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                string name = attribute.Name.LocalName;
                PropertyInfo property = target.GetType().GetProperty(name);
                EventInfo handler = target.GetType().GetEvent(name);
                if (name == "Name")
                {
                    ((FrameworkElement)component).Names[attribute.Value] = target;
                }
                else if (property != null)
                {
                    Type type = property.PropertyType;
                    property.SetValue(target, type.IsEnum ? Enum.Parse(type, attribute.Value) : Convert.ChangeType(attribute.Value, type, CultureInfo.InvariantCulture));
                }
                else if (handler != null)
                {
                    handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, attribute.Value));
                }
            }
            foreach (XElement child in element.Elements())
            {
                // Property elements are skipped here, which Silverlight's loader would apply.
                if (child.Name.LocalName.Contains('.'))
                {
                    continue;
                }
                var created = (UIElement)Activator.CreateInstance(Type.GetType("System.Windows.Controls." + child.Name.LocalName));
                Fill(created, child, component);
                if (target is Panel panel)
                {
                    panel.Children.Add(created);
                }
                else
                {
                    ((UserControl)target).Content = created;
                }
            }
        }
    }

    public class AssemblyPart
    {
        public Assembly Load(Stream assemblyStream)
        {
            // Uses a new load context; Silverlight's AssemblyPart.Load loads into the application
            // domain.
            return new AssemblyLoadContext(null).LoadFromStream(assemblyStream);
        }
    }
}

namespace System.Windows.Controls
{
    public enum Orientation
    {
        Vertical,
        Horizontal
    }

    public class Panel : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }

    public class TextBox : FrameworkElement
    {
        public string Text { get; set; } = "";
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
    }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }

        public event EventHandler Click;

        /// <summary>
        /// Public here; in Silverlight OnClick is protected.
        /// </summary>
        public void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace System.Net
{
    public delegate void OpenReadCompletedEventHandler(object sender, OpenReadCompletedEventArgs e);

    public class OpenReadCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal OpenReadCompletedEventArgs(Stream result, Exception error) : base(error, false, null)
        {
            Result = result;
        }

        public Stream Result { get; }
    }

    public class WebClient
    {
        public event OpenReadCompletedEventHandler OpenReadCompleted;

        /// <summary>
        /// Reads a local file and raises OpenReadCompleted before returning, unlike Silverlight,
        /// which downloads and raises it later on completion.
        /// </summary>
        public void OpenReadAsync(Uri address)
        {
            Stream result = null;
            Exception error = null;
            try
            {
                result = File.OpenRead(new Uri(new Uri(AppContext.BaseDirectory), address).LocalPath);
            }
            catch (Exception e)
            {
                error = e;
            }
            OpenReadCompleted(this, new OpenReadCompletedEventArgs(result, error));
        }
    }
}
