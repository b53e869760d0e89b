/*
 * Creates its own AnotherViewModel as data context and, when the grid's field layout initializes,
 * adds one boolean column per shared order, bound by index to each row's
 * OrdersCollection[i].Allowed.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using XamDataGridExample.ViewModel;
using Binding = System.Windows.Data.Binding;

namespace XamDataGridExample.View
{
    /// <summary>
    /// Interaction logic for AnotherView.xaml
    /// </summary>
    public partial class AnotherView : UserControl
    {
        private AnotherViewModel AnotherVm { get; set; }
        
        public AnotherView()
        {
            AnotherVm = new AnotherViewModel();
            DataContext = AnotherVm;
            InitializeComponent();
        }

        private void DataPresenterBase_OnFieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            // Labels come from the first project; every project builds its OrdersCollection in the
            // same order from the shared list, so index i names the same order in every row. First
            // throws if AllProjects is empty.
            var first = AnotherVm.AllProjects.First();
            for (var i = 0; i < AnotherVm.OrdersCollection.Count; i++)
            {
                var field = new Field
                            {
                                Label = first.OrdersCollection[i].Name,
                                BindingType = BindingType.UseAlternateBinding,
                                Width = FieldLength.Auto,
                                AlternateBinding = new Binding($"OrdersCollection[{i}].Allowed")
                            };
                field.Settings.EditAsType = typeof(bool);
                e.FieldLayout.Fields.Add(field);
            }
        }
    }
}
