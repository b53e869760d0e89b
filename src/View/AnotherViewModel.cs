/*
 * Holds the demo data: a shared list of ten orders and five project rows, each row deriving a
 * per-order Allowed flag against that list.
 */
using System.Collections.ObjectModel;
using XamDataGridExample.Base;
using XamDataGridExample.Model;
using XamDataGridExample.ViewModel;

namespace XamDataGridExample.View
{
    public class AnotherViewModel : ViewModelBase
    {
        public ObservableCollection<ProjectViewModel> AllProjects { get; private set; }
        public ObservableCollection<Order> OrdersCollection { get; private set;}

        public AnotherViewModel()
        {
            OrdersCollection = new ObservableCollection<Order>();
            // Counting down puts Order 10 first and Order 1 last, which is also the grid's column
            // order.
            for (var j = 10; j > 0; j--)
            {
                OrdersCollection.Add(new Order
                {
                    Id = j,
                    Name = $"Order {j}",
                });
            }

            // Must follow OrdersCollection, which each ProjectViewModel reads while constructing.
            // Example: the 4-order project holds Ids 1 to 4, so Orders 1 to 4 come out allowed and
            // 5 to 10 not.
            AllProjects = new ObservableCollection<ProjectViewModel>
            {
                new ProjectViewModel(new Project(2, "S42200") { Id = 1, Name = "Building new Scho", IsSelected = false }, this),
                new ProjectViewModel(new Project(4, "R00023220") { Id = 2, Name = "Repairing old building", IsSelected = false }, this),
                new ProjectViewModel(new Project(7, "F544440000") { Id = 3, Name = "New Bridge", IsSelected = false }, this),
                new ProjectViewModel(new Project(3, "O883333333") { Id = 4, Name = "Expanding office", IsSelected = false }, this),
                new ProjectViewModel(new Project(5, "FH55555999") { Id = 5, Name = "New house", IsSelected = false }, this)
            };
        }
    }
}
