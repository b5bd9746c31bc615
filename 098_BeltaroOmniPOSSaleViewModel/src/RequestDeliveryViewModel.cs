/*
 * Holds a list of Reshop WebAPI requests and the one selected from it. Both setters are plain
 * assignments that raise no change notice.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.Reshop.WebAPI;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    using Request = Beltaro.Reshop.WebAPI.Request;

    public class RequestDeliveryViewModel : ViewModelBase
    {
        /// <summary>
        /// Request here means the Beltaro.Reshop.WebAPI type, fixed by the alias declared above the
        /// class.
        /// </summary>
        private ObservableCollection<Request> _Requests;
        public ObservableCollection<Request> Requests
        {
            get { return this._Requests; }
            set { this._Requests = value; }
        }

        private Request _SelectedRequest;
        public Request SelectedRequest
        {
            get { return this._SelectedRequest; }
            set { this._SelectedRequest = value; }
        }
    }
}
