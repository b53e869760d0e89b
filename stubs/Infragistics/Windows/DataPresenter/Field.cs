// Stand-in for Infragistics' Field: one column of the grid.
using System.Windows.Data;

namespace Infragistics.Windows.DataPresenter
{
    public class Field
    {
        public object Label { get; set; }
        public BindingType BindingType { get; set; }
        public FieldLength? Width { get; set; }
        public BindingBase AlternateBinding { get; set; }
        public FieldSettings Settings { get; } = new FieldSettings();
    }
}
