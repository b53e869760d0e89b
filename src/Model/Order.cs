/*
 * A plain record of one order's identity, name, number and description.
 */
namespace XamDataGridExample.Model
{
    public class Order
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
    }
}
