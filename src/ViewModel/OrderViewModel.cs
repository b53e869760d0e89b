/*
 * Wraps an Order so that edits to Name, Number and Description write straight through to the model
 * and raise change notification.
 */
using XamDataGridExample.Base;
using XamDataGridExample.Model;

namespace XamDataGridExample.ViewModel
{
    public class OrderViewModel : ViewModelBase
    {
        private Order Order { get; set; }

        public OrderViewModel(Order order)
        {
            Order = order;
        }

        public string Name
        {
            get => Order.Name;
            set
            {
                // No equality check here, so assigning the same value still raises
                // PropertyChanged.
                Order.Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string Number
        {
            get => Order.Number;
            set
            {
                Order.Number = value;
                OnPropertyChanged(nameof(Number));
            }
        }

        /// <summary>
        /// Read-only pass-through; it never raises a notification.
        /// </summary>
        public int Id => Order.Id;

        public string Description
        {
            get => Order.Description;
            set
            {
                Order.Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
    }
}
