// Stand-in for Xamarin.Forms, which no registry here serves: only the members that PlasmaCalculator calls,
// and a XAML loader that builds the page for real. It has no renderer: nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms {
    public class Element {
        internal readonly Dictionary<string, object> names = new Dictionary<string, object>();

        /// <summary>
        /// A name not on the page throws KeyNotFoundException in this stub, unlike Xamarin.Forms,
        /// which gives null.
        /// </summary>
        public T FindByName<T>(string name) {
            return (T)names[name];
        }
    }

    public class View : Element {
    }

    public class ContentPage : Element {
        public View Content { get; set; }
    }

    public class StackLayout : View {
        public IList<View> Children { get; } = new List<View>();
    }

    public class Label : View {
        public string Text { get; set; }
    }

    public class Image : View {
    }

    public class Picker : View {
        private int _selectedIndex = -1;

        public IList<string> Items { get; } = new List<string>();

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex {
            get { return _selectedIndex; }
            set {
                value = Math.Max(-1, Math.Min(value, Items.Count - 1));
                if (value != _selectedIndex) {
                    _selectedIndex = value;
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }

    public class Application {
        /// <summary>
        /// This stub types the property as ContentPage, where Xamarin.Forms uses Page, so callers
        /// here read a ContentPage without a cast.
        /// </summary>
        public ContentPage MainPage { get; set; }
    }
}

namespace Xamarin.Forms.Xaml {
    public static class Extensions {
        private static readonly XName NameAttribute = XName.Get("Name", "http://schemas.microsoft.com/winfx/2009/xaml");

        // Builds the XAML embedded as callingType's full name + ".xaml" into view; events are hooked once all is built.
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType) where TXaml : Element {
            var hooks = new List<Action>();
            using (var stream = callingType.Assembly.GetManifestResourceStream(callingType.FullName + ".xaml")) {
                Fill(view, XElement.Load(stream), view, hooks);
            }
            hooks.ForEach(hook => hook());
            return view;
        }

        private static void Fill(object target, XElement element, Element page, List<Action> hooks) {
            Type type = target.GetType();
            // This stub silently skips an attribute that matches no event or property, unlike the
            // Xamarin.Forms XAML loader, which throws a XamlParseException.
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration)) {
                if (attribute.Name == NameAttribute) {
                    page.names[attribute.Value] = target;
                } else if (type.GetEvent(attribute.Name.LocalName) is EventInfo handler) {
                    hooks.Add(() => handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, page, attribute.Value)));
                } else if (type.GetProperty(attribute.Name.LocalName) is PropertyInfo property) {
                    property.SetValue(target, Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
                }
            }
            foreach (var child in element.Elements()) {
                string[] parts = child.Name.LocalName.Split('.');
                if (parts.Length == 2) {
                    PropertyInfo property = type.GetProperty(parts[1]);
                    if (property.GetValue(target) is IList<string> items) {
                        foreach (var item in child.Elements()) {
                            items.Add(item.Value);
                        }
                    } else {
                        property.SetValue(target, Convert.ChangeType(child.Value, property.PropertyType, CultureInfo.InvariantCulture));
                    }
                } else {
                    var view = (View)Activator.CreateInstance(typeof(Element).Assembly.GetType("Xamarin.Forms." + parts[0]));
                    Fill(view, child, page, hooks);
                    if (target is StackLayout layout) {
                        layout.Children.Add(view);
                    } else {
                        ((ContentPage)target).Content = view;
                    }
                }
            }
        }
    }
}
