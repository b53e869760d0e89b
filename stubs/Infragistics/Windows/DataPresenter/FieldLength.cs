// Stand-in for Infragistics' FieldLength: a column width, kept as the DataGrid's own.
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public struct FieldLength
    {
        private FieldLength(DataGridLength length)
        {
            Length = length;
        }

        public static FieldLength Auto => new FieldLength(DataGridLength.Auto);

        internal DataGridLength Length { get; }
    }
}
