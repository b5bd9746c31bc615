namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// Base of the point of sale's view models: property change notice and message windows
    /// (BindableBase).
    /// </summary>
    public class ViewModelBase : BindableBase
    {
    }
}
