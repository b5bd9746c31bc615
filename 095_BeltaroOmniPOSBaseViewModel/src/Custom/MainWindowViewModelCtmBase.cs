using Beltaro.OmniPOS.Base.ViewModel.Model.FiscalScanner;
using Beltaro.OmniPOS.Base.ViewModel.Primitives;
using Beltaro.OmniPOS.Base.ViewModel.Util;
using Beltaro.OmniPOS.Business.NfceNfe.FluxoBranch;
using Beltaro.OmniPOS.Business.NfceNfe.FluxoHeadOffice;
using Beltaro.OmniPOS.Model.NfceNfe.Domain;
using System.Collections.Generic;
using System.Windows.Documents;

namespace Beltaro.OmniPOS.Base.ViewModel.Custom
{
    public interface MainWindowViewModelCtmBase
    {
        /// <summary>
        /// Hook for client-specific objects on the main window. Parameters is null when omitted.
        /// </summary>
        bool LoadClientObjectsBefore(MainWindowViewModel obj, List<object> parameters = null);
    }
}
