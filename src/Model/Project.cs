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
        /// The argument gives how many orders to create, with Ids running from 1 to that count.
        /// </summary>
        public Project(int number)
        {
            Orders = new List<Order>();
            for (var i = 1; i <= number; i++)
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
