// Stand-in for Infragistics' XamDataGrid; see DataPresenterBase.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    public class XamDataGrid : DataPresenterBase
    {
    }
}
