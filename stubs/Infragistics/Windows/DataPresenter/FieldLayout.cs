// Stand-in for Infragistics' FieldLayout: the fields that become the grid's columns.
using System.Collections.Generic;

namespace Infragistics.Windows.DataPresenter
{
    public class FieldLayout
    {
        public List<Field> Fields { get; } = new List<Field>();
    }
}
