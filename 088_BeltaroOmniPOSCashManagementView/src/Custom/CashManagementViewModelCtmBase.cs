/*
 * Hook contract with points before and after opening and closing a terminal. Each receives the
 * CashManagementViewModel and an optional parameter list, and returns a bool.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Custom
{
    public interface CashManagementViewModelCtmBase
    {
        bool OpenTerminalBefore(CashManagementViewModel obj, List<object> parameters = null);
        bool OpenTerminalAfter(CashManagementViewModel obj, List<object> parameters = null);
        bool CloseTerminalBefore(CashManagementViewModel obj, List<object> parameters = null);
        bool CloseTerminalAfter(CashManagementViewModel obj, List<object> parameters = null);
    }
}
