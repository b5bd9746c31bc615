/*
 * Exposes a single command, DialogClosingEvt, which is a DialogClosingEvent created with this view
 * model, for the view to bind to.
 */
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.ViewModel.Events.OmsInStoreViewEvents;
using Beltaro.OmniPOS.Request.Business;

namespace Beltaro.OmniPOS.Base.ViewModel {
    public class OmsInStoreViewModel : ViewModelBase {
        public ICommand DialogClosingEvt { get; set; }

        public OmsInStoreViewModel()
        {
            DialogClosingEvt = new DialogClosingEvent(this);
        }



    }
}
