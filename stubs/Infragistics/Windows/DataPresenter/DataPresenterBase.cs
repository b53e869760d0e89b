// Stand-in for Infragistics' DataPresenterBase: shows DataSource on WPF's own DataGrid, with one
// column for each field that FieldLayoutInitialized adds to the layout and one for each public
// property of the records; a property that holds a list shows its records in a grid in the cell.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public abstract class DataPresenterBase : ContentControl
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            nameof(DataSource), typeof(IEnumerable), typeof(DataPresenterBase),
            new PropertyMetadata((d, e) => ((DataPresenterBase)d).ShowRecords()));

        public event EventHandler<FieldLayoutInitializedEventArgs> FieldLayoutInitialized;

        public IEnumerable DataSource
        {
            get => (IEnumerable)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            ShowRecords();
        }

        /// <summary>
        /// Waits until XAML has attached the handlers, so that they can add their fields.
        /// </summary>
        private void ShowRecords()
        {
            if (!IsInitialized || DataSource == null) return;
            var layout = new FieldLayout();
            FieldLayoutInitialized?.Invoke(this, new FieldLayoutInitializedEventArgs(layout));
            var grid = new DataGrid();
            grid.AutoGeneratingColumn += ShowListInCell;
            foreach (var field in layout.Fields)
            {
                var column = field.Settings.EditAsType == typeof(bool)
                    ? (DataGridBoundColumn)new DataGridCheckBoxColumn()
                    : new DataGridTextColumn();
                column.Header = field.Label;
                column.Binding = field.AlternateBinding;
                if (field.Width.HasValue) column.Width = field.Width.Value.Length;
                grid.Columns.Add(column);
            }
            grid.ItemsSource = DataSource;
            Content = grid;
        }

        private static void ShowListInCell(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (e.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(e.PropertyType)) return;
            var records = new FrameworkElementFactory(typeof(DataGrid));
            records.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(e.PropertyName));
            e.Column = new DataGridTemplateColumn
            {
                Header = e.Column.Header,
                CellTemplate = new DataTemplate { VisualTree = records }
            };
        }
    }
}
