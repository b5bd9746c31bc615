/*
 * Hook contract for confirming and cancelling operations on a CashRegisterViewModel, each
 * returning a bool.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Custom
{
    public interface CashRegisterViewModelCtmBase
    {
        bool CashRegisterComfirmOperation(CashRegisterViewModel obj, List<object> parameters = null);
        bool CancelSelectedOperation(CashRegisterViewModel obj, List<object> parameters = null);
    }
}
