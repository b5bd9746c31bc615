/*
 * Reads and writes store and terminal RZ control records, saves terminal IPs and checks user
 * governance and application startup by delegating to TerminalManagerWebAPI, with a new instance
 * per call. Every method catches exceptions, logs them and returns a fallback value, so callers
 * must inspect the result to notice a failure. The parameterless constructor chooses the service
 * address itself: a master terminal uses a local endpoint built from two parameters, while any
 * other terminal uses the UX_SERVICE_BUS parameter. VerifyAppStarting ignores that address and
 * contacts the given IP directly.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using Beltaro.OmniPOS.ServiceClient.Database;
using Beltaro.OmniPOS.ServiceClient.Request;
using Beltaro.OmniPOS.ServiceClient.WebAPI;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class TerminalManagerClient : ClientBase
    {
        public TerminalManagerClient()
        {
            if (DatabaseModel.IsMasterTerminal)
                ServiceBusAddress = Base.Business.Parameter.GetParameter<string>("LOCAL_CLIENT_URL", "http://localhost", true) + ":" + Base.Business.Parameter.GetParameter<string>("LOCAL_CLIENT_PORTA", "1979", true);
            else
                ServiceBusAddress = Base.Business.Parameter.GetParameter<string>("UX_SERVICE_BUS");
        }

        public TerminalManagerClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        { }


        /// <summary>
        ///  Método responsável por buscar o id do terminal Matriz;
        /// </summary>
        /// <returns></returns>
        public Tuple<int, string> GetMasterStore()
        {
            // Id 0 with an empty string is what a failed lookup returns, because the WebAPI result
            // replaces this tuple only when the call succeeds.
            Tuple<int, string> MasterTerminal = new Tuple<int, string>(0, "");
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                MasterTerminal = terminalManagerWebAPI.GetMasterStore();
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex);
            }
            return MasterTerminal;
        }

        /// <summary>
        /// Busca controle de RZ
        /// </summary>
        /// <returns></returns>
        public Tuple<LjvCtrlModel, LjvCtrlLogModel> GetStoreInfo(DateTime dateTime)
        {
            // On failure both items of the tuple are null, so callers must check Item1 and Item2
            // before use.
            Tuple<LjvCtrlModel, LjvCtrlLogModel> storeControl = new Tuple<LjvCtrlModel, LjvCtrlLogModel>(null, null);
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                storeControl = terminalManagerWebAPI.GetStoreInfo(dateTime);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => dateTime));
            }
            return storeControl;
        }

        /// <summary>
        /// Busca controle de RZ do terminal
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public LjvCaixaCtrlModel GetTerminalInfo(int terminalId, DateTime dateTime)
        {
            // Stays null when the call throws, so callers must null-check the returned control
            // record.
            LjvCaixaCtrlModel terminalControl = null;
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                terminalControl = terminalManagerWebAPI.GetTerminalInfo(terminalId, dateTime);
            }
            catch (Exception ex)
            {
                // Both terminalId and dateTime are captured into the log entry for the failed
                // lookup.
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => terminalId, () => dateTime));
            }
            return terminalControl;
        }

        /// <summary>
        /// Seta controle da ReduXz
        /// </summary>
        /// <param name="storeControl"></param>
        /// <returns></returns>
        public bool SetStoreInfo(Tuple<LjvCtrlModel, LjvCtrlLogModel> storeControl)
        {
            // False comes back both when the WebAPI reports false and when the call throws; only
            // the log tells the two cases apart.
            bool result = false;
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                result = terminalManagerWebAPI.SetStoreInfo(storeControl);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => storeControl));
            }
            return result;
        }

        /// <summary>
        /// Seta controle da ReduXz
        /// </summary>
        /// <param name="terminalControl"></param>
        /// <returns></returns>
        public bool SetTerminalInfo(LjvCaixaCtrlModel terminalControl)
        {
            // As with SetStoreInfo, a thrown exception and a false answer from the WebAPI both
            // yield false.
            bool result = false;
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                result = terminalManagerWebAPI.SetTerminalInfo(terminalControl);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => terminalControl));
            }
            return result;
        }

        /// <summary>
        /// Método responsável por buscar se existe RZ em alguma loja
        /// </summary>
        /// <returns></returns>
        public bool ExistsRZ(DateTime? dtReducao = null)
        {
            // Both the success and the catch path return this variable, so an exception yields
            // false, the same answer as no RZ found.
            bool result = false;
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                result = terminalManagerWebAPI.ExistsRZ(dtReducao);

                return result;
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => dtReducao));
                return result;
            }
        }

        /// <summary>
        /// Método responsável por verificar se o serviço POS está no ar, através de um ping ao cliente do serviço
        /// </summary>
        /// <returns>Retorna se o serviço está executando ou não.</returns>
        public bool CheckService(int idLoja)
        {
            try
            {
                // Unlike the other methods this pings through an OmniClient created by
                // BeltaroActivator and disposes it afterwards; any Result other than
                // DateTime.MinValue counts as the service running.
                using (var client = BeltaroActivator.CreateInstance<OmniClient>())
                    return (client.Ping(idLoja, true).Result != DateTime.MinValue);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog());
                return false;
            }
        }

        /// <summary>
        /// Salvar Dados da IP do terminal
        /// </summary>
        /// <param name="Ip"></param>
        /// <param name="IdTerminal"></param>
        /// <returns></returns>
        public CountResult SaveIpTerminal(string Ip, int IdTerminal)
        {
            // A default CountResult is returned when the call throws, with Resultado set to false
            // and MensagemErro filled from the exception.
            CountResult result = new CountResult();
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = terminalManagerWebAPI.SaveIpTerminal(Ip, IdTerminal);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog());
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
            }
            return result;
        }

        /// <summary>
        /// Verifica a governança do usuário no terminal
        /// </summary>
        /// <param name="Ip"></param>
        /// <param name="IdTerminal"></param>
        /// <returns></returns>
        public CountResult VerifyUserGovernance(string Ip, int IdTerminal, int IdFuncionario = 0)
        {
            CountResult result = new CountResult();
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = terminalManagerWebAPI.VerifyUserGovernance(Ip, IdTerminal, IdFuncionario);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog());
                result.Resultado = true;
                result.MensagemErro = ex.GetExceptionMessages();
            }
            return result;
        }

        public CountResult VerifyAppStarting(string Ip, int IdTerminal)
        {
            CountResult result = new CountResult();
            try
            {
                TerminalManagerWebAPI terminalManagerWebAPI = new TerminalManagerWebAPI($"http://{Ip}:1979", this.UserName, this.Password, this.AppId);

                result = terminalManagerWebAPI.VerifyAppStarting(Ip, IdTerminal);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog());
                result.Resultado = true;
                result.MensagemErro = ex.GetExceptionMessages();
            }
            return result;
        }
    }
}
