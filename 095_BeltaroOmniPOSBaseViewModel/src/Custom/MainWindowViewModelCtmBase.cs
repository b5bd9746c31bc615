/*
 * Declares one hook that takes the main window view model and an optional parameter list, and
 * returns a bool.
 */
using System.Collections.Generic;
using System.Windows.Documents;

namespace Beltaro.OmniPOS.Base.ViewModel.Custom
{
    public interface MainWindowViewModelCtmBase
    {
        bool LoadClientObjectsBefore(MainWindowViewModel obj, List<object> parameters = null);
    }
}
