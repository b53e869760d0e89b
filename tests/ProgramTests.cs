/*
 * Checks the example's view models and command through xUnit facts. The first fact builds the view
 * model and checks that its orders and each project's order cells share one name sequence, and
 * that each cell's Allowed flag follows the project's order count. The second edits a project and
 * one of its orders, then checks the stored values and the change notifications. The third checks
 * that the command forwards its parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xunit;
using XamDataGridExample.Base;
using XamDataGridExample.View;

namespace XamDataGridExample.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void GridPairsEveryProjectWithEveryOrderAndStoresCheckBoxEdits()
        {
            var vm = new AnotherViewModel();
            // Names run from Order 10 down to Order 1, the order the grid rows are expected in.
            var names = Enumerable.Range(1, 10).Reverse().Select(i => $"Order {i}").ToList();
            Assert.Equal(names, vm.OrdersCollection.Select(o => o.Name));
            Assert.Equal(5, vm.AllProjects.Count);
            foreach (var project in vm.AllProjects)
            {
                Assert.Equal(names, project.OrdersCollection.Select(o => o.Name));
                Assert.All(project.OrdersCollection, o => Assert.Equal(o.OrderId <= project.Orders.Count, o.Allowed));
            }
            var bridge = vm.AllProjects.Single(p => p.Name == "New Bridge");
            // Three false then seven true is the rule checked above, applied to this project's
            // orders.
            Assert.Equal(new[] { false, false, false, true, true, true, true, true, true, true },
                bridge.OrdersCollection.Select(o => o.Allowed));
            Assert.Equal("F544440000O7", bridge.Orders[6].Number);

            var cell = bridge.OrdersCollection[0];
            var changed = new List<string>();
            cell.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            cell.Allowed = true;
            // The repeated equal assignment must raise no second notification, so exactly one name
            // is recorded.
            cell.Allowed = true;
            Assert.True(cell.Allowed);
            Assert.Equal(new[] { nameof(OrdersToBools.Allowed) }, changed);
        }

        [Fact]
        public void EditsLandInTheModelAndNotify()
        {
            var project = new AnotherViewModel().AllProjects[0];
            var changed = new List<string>();
            project.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            project.Name = "Renamed";
            project.Number = "P1";
            var order = project.Orders[0];
            order.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            order.Name = "First";
            order.Number = "O1";
            order.Description = "Edited";

            // Reading the order again shows the edits were stored, not only held in the first
            // object read.
            var fresh = project.Orders[0];
            Assert.Equal(("Renamed", "P1"), (project.Name, project.Number));
            Assert.Equal(("First", "O1", "Edited"), (fresh.Name, fresh.Number, fresh.Description));
            Assert.Equal(new[] { "Name", "Number", "Name", "Number", "Description" }, changed);
        }

        [Fact]
        public void KeyCommandHandsItsParameterToTheAction()
        {
            object received = null;
            ICommand command = new RelayCommand(parameter => received = parameter);
            command.Execute("box");
            Assert.Equal("box", received);
        }
    }
}
