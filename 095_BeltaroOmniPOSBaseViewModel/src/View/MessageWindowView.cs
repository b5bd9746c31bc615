using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The message window in its plainest form, with its own view model (its buttons close it).</summary>
    public class MessageWindowView : DialogControl
    {
        public MessageWindowView()
        {
            DataContext = new MessageWindowViewModel();
        }
    }
}
