/*
 * Row item for one project and one order, exposing an editable Allowed flag with change
 * notification for a grid checkbox bound to it.
 */
using System.Diagnostics;
using System.Linq;
using XamDataGridExample.Base;
using XamDataGridExample.Model;

namespace XamDataGridExample.View
{
    public class OrdersToBools : ViewModelBase
    {
        private int _projectId;
        private int _orderId;
        private string _name;
        private bool _allowed;
        public OrdersToBools(Project project, Order order)
        {
            _projectId = project.Id;
            _orderId = order.Id;
            _name = order.Name;
            // Allowed starts true when the project has an order with the same Id, matching by Id
            // only; e.g. order Id 3 against a project with 2 orders starts false.
            _allowed = project.Orders.FirstOrDefault(o => o.Id == order.Id) != null;
        }

        public string Name
        {
            get => _name;
            private set
            {
                if (_name == value) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public bool Allowed
        {
            get => _allowed;
            set
            {
                // Equal values return early, so a no-op set produces no notification and no log
                // line.
                if (_allowed == value) return;
                _allowed = value;
                OnPropertyChanged(nameof(Allowed));
                // Writes the new state to debug output after listeners are notified.
                Debug.WriteLine($"Name: {Name} - Allowed: {Allowed}");
            }
        }

        public int ProjectId
        {
            get => _projectId;
            private set
            {
                if (_projectId == value) return;
                _projectId = value;
                OnPropertyChanged(nameof(ProjectId));
            }
        }

        public int OrderId
        {
            get => _orderId;
            set
            {
                if (_orderId == value) return;
                _orderId = value;
                OnPropertyChanged(nameof(OrderId));
            }
        }
    }
}
