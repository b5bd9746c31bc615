using System;
using System.Globalization;
using Beltaro.OmniPOS.ServiceClient.Request;
using Newtonsoft.Json.Linq;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Calls the TerminalManagerWebAPI of a terminal's local service (the master terminal's, or the
    /// one at the address given): store and terminal control of the Z reduction, terminal
    /// addresses and logged-in users. Pairs come back as JSON objects read into the tuple.
    /// </summary>
    public class TerminalManagerWebAPI : ClientApiController
    {
        public TerminalManagerWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public Tuple<int, string> GetMasterStore()
        {
            return GetAsync<JObject>("api/TerminalManagerWebAPI/GetMasterStore").ToObject<Tuple<int, string>>();
        }

        public Tuple<LjvCtrlModel, LjvCtrlLogModel> GetStoreInfo(DateTime dateTime)
        {
            return GetAsync<JObject>("api/TerminalManagerWebAPI/GetStoreInfo?dateTime=" + dateTime.ToString("yyyy-MM-ddTHH:mm:ss"))
                .ToObject<Tuple<LjvCtrlModel, LjvCtrlLogModel>>();
        }

        public LjvCaixaCtrlModel GetTerminalInfo(int terminalId, DateTime dateTime)
        {
            return GetAsync<LjvCaixaCtrlModel>("api/TerminalManagerWebAPI/GetTerminalInfo?terminalId=" + terminalId.ToString(CultureInfo.InvariantCulture) +
                "&dateTime=" + dateTime.ToString("yyyy-MM-ddTHH:mm:ss"));
        }

        public bool SetStoreInfo(Tuple<LjvCtrlModel, LjvCtrlLogModel> storeControl)
        {
            return PostAsync<bool>("api/TerminalManagerWebAPI/SetStoreInfo", storeControl);
        }

        public bool SetTerminalInfo(LjvCaixaCtrlModel terminalControl)
        {
            return PostAsync<bool>("api/TerminalManagerWebAPI/SetTerminalInfo", terminalControl);
        }

        public bool ExistsRZ(DateTime? dtReducao)
        {
            return GetAsync<bool>("api/TerminalManagerWebAPI/ExistsRZ" + (dtReducao.HasValue ? "?dtReducao=" + dtReducao.Value.ToString("yyyy-MM-ddTHH:mm:ss") : ""));
        }

        public CountResult SaveIpTerminal(string Ip, int IdTerminal)
        {
            return GetAsync<CountResult>("api/TerminalManagerWebAPI/SaveIpTerminal?Ip=" + Uri.EscapeDataString(Ip ?? "") + "&IdTerminal=" + IdTerminal.ToString(CultureInfo.InvariantCulture));
        }

        public CountResult VerifyUserGovernance(string Ip, int IdTerminal, int IdFuncionario)
        {
            return GetAsync<CountResult>("api/TerminalManagerWebAPI/VerifyUserGovernance?Ip=" + Uri.EscapeDataString(Ip ?? "") + "&IdTerminal=" + IdTerminal.ToString(CultureInfo.InvariantCulture) +
                "&IdFuncionario=" + IdFuncionario.ToString(CultureInfo.InvariantCulture));
        }

        public CountResult VerifyAppStarting(string Ip, int IdTerminal)
        {
            return GetAsync<CountResult>("api/TerminalManagerWebAPI/VerifyAppStarting?Ip=" + Uri.EscapeDataString(Ip ?? "") + "&IdTerminal=" + IdTerminal.ToString(CultureInfo.InvariantCulture));
        }
    }
}
