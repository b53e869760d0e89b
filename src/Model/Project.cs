using System.Collections.Generic;

namespace XamDataGridExample.Model
{
    public class Project
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public string Number { get; set; }
        public List<Order> Orders { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// Creates orderCount orders, with Ids running from 1 to orderCount; the project number
        /// prefixes each order number.
        /// </summary>
        public Project(int orderCount, string projectNumber)
        {
            Number = projectNumber;
            Orders = new List<Order>();
            for (var i = 1; i <= orderCount; i++)
            {
                Orders.Add(new Order
                {
                    Id = i,
                    Name = $"Order {i}",
                    Number = $"{Number}O{i}",
                    Description = "Description",
                });
            }
        }
    }
}
