// Stand-in for XamDataGrid and LabelPresenter of the Infragistics.WPF.DataGrids package, which is not served here.
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    public class LabelPresenter : ContentControl
    {
    }

    /// <summary>
    /// Shows a header per public property of the items in DataSource, then a row of cells per item.
    /// </summary>
    public class XamDataGrid : UniformGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            nameof(DataSource), typeof(IEnumerable), typeof(XamDataGrid),
            new PropertyMetadata((d, e) => ((XamDataGrid)d).Fill()));

        public IEnumerable DataSource { get => (IEnumerable)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }

        private void Fill()
        {
            Children.Clear();
            var items = DataSource?.Cast<object>().ToList();
            if (items == null || items.Count == 0)
                return;
            var properties = items[0].GetType().GetProperties();
            Columns = properties.Length;
            foreach (var property in properties)
                Children.Add(new LabelPresenter { Content = property.Name });
            foreach (var item in items)
                foreach (var property in properties)
                    Children.Add(new TextBlock { Text = $"{property.GetValue(item)}" });
        }
    }
}
