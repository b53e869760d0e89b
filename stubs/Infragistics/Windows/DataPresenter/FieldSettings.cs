// Stand-in for Infragistics' FieldSettings: a bool EditAsType shows the field as check boxes.
using System;

namespace Infragistics.Windows.DataPresenter
{
    public class FieldSettings
    {
        public Type EditAsType { get; set; }
    }
}
