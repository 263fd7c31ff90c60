// Stand-in for the commercial grid library's grid: shows each item as a row of cells and raises DataLoaded.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadGridView : ItemsControl
    {
        public event EventHandler DataLoaded;

        public RadGridView()
        {
            Template = (ControlTemplate)XamlReader.Parse(
                "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'>" +
                "<ScrollViewer><ItemsPresenter /></ScrollViewer></ControlTemplate>");
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            DataLoaded?.Invoke(this, EventArgs.Empty);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Each row is a horizontal StackPanel of GridViewCell objects in this stub, whereas
            // the library's grid builds GridViewRow containers.
            return new StackPanel { Orientation = Orientation.Horizontal };
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            var row = (StackPanel)element;
            row.Children.Clear();
            foreach (var property in item.GetType().GetProperties())
            {
                row.Children.Add(new GridViewCell { Content = property.GetValue(item) });
            }
        }
    }
}
