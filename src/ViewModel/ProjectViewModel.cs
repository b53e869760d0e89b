/*
 * Wraps a Project for display, forwarding Name and Number edits to the model and building one
 * OrdersToBools per order in the shared AnotherViewModel list.
 */
using System.Collections.ObjectModel;
using System.Linq;
using XamDataGridExample.Base;
using XamDataGridExample.Model;
using XamDataGridExample.View;

namespace XamDataGridExample.ViewModel
{
    public class ProjectViewModel : ViewModelBase
    {
        private Project Project { get; set; }
        private AnotherViewModel AnotherVm { get; set; }

        public ProjectViewModel(Project project, AnotherViewModel anotherVm)
        {
            AnotherVm = anotherVm;
            Project = project;
            OrdersCollection = new ObservableCollection<OrdersToBools>();
            // Built once here; items added later to the shared list do not appear in this
            // collection.
            foreach (var order in AnotherVm.OrdersCollection)
            {
                OrdersCollection.Add(new OrdersToBools(Project, order));
            }
        }

        public string Name
        {
            get => Project.Name;
            set
            {
                Project.Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string Number
        {
            get => Project.Number;
            set
            {
                Project.Number = value;
                OnPropertyChanged(nameof(Number));
            }
        }

        public int Id => Project.Id;

        /// <summary>
        /// Each read wraps the model's orders in new OrderViewModel instances, so changes to the
        /// returned collection itself are not kept.
        /// </summary>
        public ObservableCollection<OrderViewModel> Orders => new ObservableCollection<OrderViewModel>(
            Project.Orders.Select(o => new OrderViewModel(o)));

        public ObservableCollection<OrdersToBools> OrdersCollection { get; private set; }
    }
}
