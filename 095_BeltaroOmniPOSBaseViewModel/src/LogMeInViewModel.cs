/*
 * A view model with no members of its own; everything it offers comes from ViewModelBase, and its
 * constructor does nothing.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class LogMeInViewModel : ViewModelBase
    {
        #region Constructor

        public LogMeInViewModel()
        {

        }

        #endregion
    }
}
