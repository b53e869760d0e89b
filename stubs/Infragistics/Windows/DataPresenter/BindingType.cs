// Stand-in for Infragistics' BindingType: the stand-in binds each field through AlternateBinding.
namespace Infragistics.Windows.DataPresenter
{
    public enum BindingType
    {
        UseAlternateBinding
    }
}
