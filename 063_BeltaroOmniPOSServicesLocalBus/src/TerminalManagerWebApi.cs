/*
 * Serves the terminal-manager Web API that POS terminals of one store call on each other. It reads
 * and writes the day's store control row, its log and per-terminal cash control rows, resolves the
 * master store, and spreads terminal IP addresses. Database actions throw when the configured
 * database file is missing or empty, then open the shared connection and query by id or date.
 * Writes are upserts: a row not found by id is saved from the posted model, while an existing row
 * gets only selected fields copied. SaveIpTerminal and VerifyUserGovernance act on the master
 * terminal, which calls other terminals over HTTP; VerifyAppStarting answers only on a non-master
 * terminal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Database;
using Beltaro.OmniPOS.ServiceClient.Request;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public class TerminalManagerWebApi : WebApiBase
    {
        private readonly TerminalManager _TerminalManager = new TerminalManager();

        [HttpGet]
        public Tuple<int, string> GetMasterStore(string serviceUrl = "", string user = "", string Pass = "")
        {
            // With no service URL the answer comes from this terminal's own database, using the
            // configured StoreId; the description is empty when that store row is missing.
            if (string.IsNullOrWhiteSpace(serviceUrl)) //pega o store da primaria
            {
                // A missing file and a zero-length file both count as no database, so a freshly
                // created empty file also throws here and in the other database actions.
                var file = new System.IO.FileInfo(OmniConfiguration.DatabaseFile);
                if (!System.IO.File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
                    throw new Exception("O banco de dados do terminal mestre não foi encontrado.");

                OmniServiceBase.OpenConnection();

                var idLoja = OmniConfiguration.StoreId;
                var store = Beltaro.OmniPOS.LjvLoja.Query(it => it.IdLoja == idLoja).FirstOrDefault();
                return new Tuple<int, string>(idLoja, store != null ? store.DescLoja : "");
            }
            // Otherwise the terminal at serviceUrl is asked, using the given user and password and
            // this terminal's Ux app id, and its two values are copied into a new tuple.
            using (var terminalManagerClient = new TerminalManagerClient(serviceUrl, user,
                Pass, OmniConfiguration.UxAppId))
            {
                var masterStore = terminalManagerClient.GetMasterStore();
                return new Tuple<int, string>(masterStore.Item1, masterStore.Item2);
            }
        }

        [HttpGet]
        public Tuple<LjvCtrlModel, LjvCtrlLogModel> GetStoreInfo(DateTime dateTime)
        {
            var file = new System.IO.FileInfo(OmniConfiguration.DatabaseFile);
            if (!System.IO.File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
                throw new Exception("O banco de dados do terminal mestre não foi encontrado.");

            OmniServiceBase.OpenConnection();

            // Only the date part is compared, so any time of day finds that day's control row; if
            // there is none, both tuple items come back null.
            var storeDate = dateTime.Date;
            var storeControl = LjvCtrl.Query<LjvCtrl>(it => it.DataCtrl == storeDate).FirstOrDefault();
            if (storeControl == null)
                return new Tuple<LjvCtrlModel, LjvCtrlLogModel>(null, null);
            // The last entry of the log list is taken as the current state; it is null when the
            // list is empty.
            var storeControlLog = storeControl.LjvCtrlLogList.LastOrDefault();

            return new Tuple<LjvCtrlModel, LjvCtrlLogModel>(storeControl, storeControlLog);
        }

        [HttpGet]
        public LjvCaixaCtrlModel GetTerminalInfo(int terminalId, DateTime dateTime)
        {
            var file = new System.IO.FileInfo(OmniConfiguration.DatabaseFile);
            if (!System.IO.File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
                throw new Exception("O banco de dados do terminal mestre não foi encontrado.");

            OmniServiceBase.OpenConnection();

            var storeDate = dateTime.Date;
            var storeControl = LjvCtrl.Query<LjvCtrl>(it => it.DataCtrl == storeDate).FirstOrDefault();
            if (storeControl == null)
                return null;

            // OrderBy on HasValue puts rows without a closing time (false) first, so an open
            // session wins; among closed rows the latest closing comes first. Example: closings
            // null, 10:00 and 18:00 yield the open row; 10:00 and 18:00 alone yield 18:00. Null
            // means no match for the terminal, or no control row for the day.
            var terminalControl =  storeControl.LjvCaixaCtrlList.Where(it => it.IdTerminal == terminalId)
                 .OrderBy(it => it.DataHoraFechamento.HasValue)
                 .ThenByDescending(it => it.DataHoraFechamento)
                 .FirstOrDefault();
            
            return terminalControl;
        }

        [HttpPost]
        public bool SetStoreInfo(Tuple<LjvCtrlModel, LjvCtrlLogModel> storeControl)
        {
            var file = new System.IO.FileInfo(OmniConfiguration.DatabaseFile);
            if (!System.IO.File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
                throw new Exception("O banco de dados do terminal mestre não foi encontrado.");

            OmniServiceBase.OpenConnection();

            // Both tuple items must be present, because their ids are read here before anything is
            // saved.
            var storeControlId = storeControl.First.IdControle;
            var logControlId = storeControl.Second.IdControleLog;

            var currStoreControl = LjvCtrl.Query(it => it.IdControle == storeControlId).FirstOrDefault();
            // A new control row is saved whole from the posted model; an existing one takes only
            // LxStatusOperacao and keeps its other columns.
            if (currStoreControl == null)
                storeControl.First.SaveSingle();
            else
            {
                currStoreControl.LxStatusOperacao = storeControl.First.LxStatusOperacao;
                currStoreControl.SaveSingle();
            }

            // The log row follows the same rule: an existing entry gets the operator, log time and
            // status copied onto it.
            var logStoreControl = LjvCtrlLog.Query(it => it.IdControleLog == logControlId).FirstOrDefault();
            if (logStoreControl == null)
                storeControl.Second.SaveSingle();
            else
            {
                logStoreControl.IdOperadorCaixa = storeControl.Second.IdOperadorCaixa;
                logStoreControl.DataHoraLog = storeControl.Second.DataHoraLog;
                logStoreControl.LxStatusOperacao = storeControl.Second.LxStatusOperacao;
                logStoreControl.SaveSingle();
            }

            // Failures surface only as exceptions; every path that returns gives true.
            return true;
        }


        [HttpPost]
        public bool SetTerminalInfo(LjvCaixaCtrlModel terminalControl)
        {
            var file = new System.IO.FileInfo(OmniConfiguration.DatabaseFile);
            if (!System.IO.File.Exists(OmniConfiguration.DatabaseFile) || file.Length == 0)
                throw new Exception("O banco de dados do terminal mestre não foi encontrado.");

            OmniServiceBase.OpenConnection();

            var terminalControlId = terminalControl.IdCaixaCtrl;
            var currTerminalControl = LjvCaixaCtrl.Query(it => it.IdCaixaCtrl == terminalControlId).FirstOrDefault();

            // An unknown IdCaixaCtrl stores the posted model whole; a known one only gets its
            // opening and closing times replaced.
            if (currTerminalControl == null)
            {
                terminalControl.SaveSingle();
            }
            else
            {
                currTerminalControl.DataHoraAbertura = terminalControl.DataHoraAbertura;
                currTerminalControl.DataHoraFechamento = terminalControl.DataHoraFechamento;
                currTerminalControl.SaveSingle();
            }
            return true;
        }

        [HttpGet]
        public CountResult SaveIpTerminal(String Ip, int IdTerminal)
        {
            // Resultado starts true, so a call that finds no matching row and is not on the master
            // still reports success.
            var result = new CountResult
            {
                Resultado = true,
                MensagemErro = new List<string>()
            };
            try
            {
                OmniServiceBase.OpenConnection();
                var terminalControl = LjvTerminal.Query(it => it.IdTerminal == IdTerminal).FirstOrDefault();
                // Total becomes 1 only when this terminal holds a row for IdTerminal, and
                // Resultado then carries that save's outcome.
                if (terminalControl != null)
                {
                    terminalControl.IpTerminal = Ip;
                    result.Total = 1;
                    result.Resultado = terminalControl.SaveSingle();
                }
                // Only the master fans the address out; receivers run this same action, and when
                // they are not master they stop after updating their own row.
                if (OmniConfiguration.MasterTerminal)
                {
                    var otherTerminals = new List<Tuple<string, int>>();

                    // Each active terminal other than this one that has a stored IP is told the
                    // new address, and its own address is collected for the second pass.
                    foreach (var terminal in LjvTerminal.Query(it => it.IdTerminal != OmniConfiguration.TerminalId &&
                                                                     !it.Inativo &&
                                                                     it.IpTerminal != null && it.IpTerminal != ""))
                    {
                        otherTerminals.Add(new Tuple<string, int>(terminal.IpTerminal, terminal.IdTerminal));

                        // Calls are made one after another; an exception from any terminal ends
                        // the loop, and the catch turns it into an error result, so later
                        // terminals are not told.
                        var terminalManagerClient = new TerminalManagerWebAPI(
                            "http://" + terminal.IpTerminal + ":" + Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("LOCAL_CLIENT_PORTA", "1979", true),
                            "", "", "");
                        terminalManagerClient.SaveIpTerminal(Ip, IdTerminal);
                    }

                    otherTerminals.Add(new Tuple<string, int>(System.Environment.MachineName, OmniConfiguration.TerminalId));

                    // In the second pass the terminal at the new Ip receives each collected
                    // address, so it learns the others' IPs; entries that carry this terminal's
                    // own id are skipped.
                    foreach (var otherTerminal in otherTerminals)
                    {
                        if (otherTerminal.Second != OmniConfiguration.TerminalId)
                        {
                            var newTerminalClient = new TerminalManagerWebAPI(
                                "http://" + Ip + ":" + Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("LOCAL_CLIENT_PORTA", "1979", true),
                                "", "", "");
                            newTerminalClient.SaveIpTerminal(otherTerminal.First, otherTerminal.Second);
                            // Waits one second after each call, so n collected terminals add about
                            // n seconds to the request.
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // On any failure Total is zeroed and each message from GetExceptionMessages is
                // added with this terminal's id as a prefix, e.g. "T:3 - ..." on terminal 3.
                result.Total = 0;
                result.Resultado = false;
                foreach (var exceptionMsg in exc.GetExceptionMessages())
                    result.MensagemErro.Add("T:" + OmniConfiguration.TerminalId.ToString() + " - " + exceptionMsg);
            }

            return result;
        }


        [HttpGet]
        public CountResult VerifyUserGovernance(String Ip, int IdTerminal, int IdFuncionario = 0)
        {
            var result = new CountResult
            {
                Resultado = true,
                MensagemErro = new List<string>()
            };

            OmniServiceBase.OpenConnection();

            // Non-master terminals answer false at once, without reading or changing terminal
            // rows.
            if (!OmniConfiguration.MasterTerminal)
            {
                result.Resultado = false;
                result.MensagemErro.Add("Verificação de Usuários só pode ser realizada no terminal master.");
                return result;
            }

            // Looks for a terminal row that already holds this employee as its logged-in user.
            var loginTerminal = LjvTerminal.Query(it => it.IdUsuarioLogado == IdFuncionario).FirstOrDefault();

            try
            {
                if (loginTerminal != null)
                {
                    if (loginTerminal.IdUsuarioLogado == IdFuncionario)
                    {
                        // If the app is reported running there, the login is refused with the code
                        // of the occupied terminal; otherwise that row's login time is refreshed
                        // and it keeps the same user.
                        if (this.VerifyAppStarting(loginTerminal.IpTerminal, loginTerminal.IdTerminal).Resultado == true)
                        {
                            result.Resultado = false;
                            result.MensagemErro.Add("Usuário já conectado no Terminal " + loginTerminal.CodTerminal);
                            return result;
                        }
                        else
                        {
                            loginTerminal.DataHoraLogin = DateTime.Now;
                            loginTerminal.IdUsuarioLogado = IdFuncionario;
                            result.Resultado = loginTerminal.SaveSingle();
                        }
                    }
                }
                else
                {
                    // When the employee is logged in nowhere, the requested terminal is claimed by
                    // storing the employee and the current time; an unknown IdTerminal leaves
                    // Resultado true with nothing saved.
                    loginTerminal = LjvTerminal.Query(f => f.IdTerminal == IdTerminal).FirstOrDefault();
                    if (loginTerminal != null)
                    {
                        loginTerminal.DataHoraLogin = DateTime.Now;
                        loginTerminal.IdUsuarioLogado = IdFuncionario;
                        result.Resultado = loginTerminal.SaveSingle();
                    }
                }
            }
            catch (Exception exc)
            {
                result.Total = 0;
                result.Resultado = false;
                foreach (var exceptionMsg in exc.GetExceptionMessages())
                    result.MensagemErro.Add("T:" + OmniConfiguration.TerminalId.ToString() + " - " + exceptionMsg);

                // After an error the employee is still assigned to the requested terminal, and
                // this save's outcome replaces Resultado, so a true result can come back together
                // with error messages.
                loginTerminal = LjvTerminal.Query(f => f.IdTerminal == IdTerminal).FirstOrDefault();
                if (loginTerminal != null)
                {
                    loginTerminal.DataHoraLogin = DateTime.Now;
                    loginTerminal.IdUsuarioLogado = IdFuncionario;
                    result.Resultado = loginTerminal.SaveSingle();
                }
            }
            return result;
        }

        [HttpGet]
        public CountResult VerifyAppStarting(String Ip, int IdTerminal)
        {
            var result = new CountResult
            {
                Resultado = true,
                MensagemErro = new List<string>()
            };
            try
            {
                // The master answers false here; the check is meant for non-master terminals.
                if (OmniConfiguration.MasterTerminal)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add("Verificação de Usuários só pode ser realizada no terminal Slave.");
                    return result;
                }

                var acPos = FiscalFile.Default.FiscalType == FiscalTypeEnum.AcPos ? "Beltaro.OmniPOS.App" : "Beltaro.OmniPOSe.App";
                // Resultado is true when at least one process with the name chosen by the fiscal
                // type exists, and false with a message when none does.
                if (System.Diagnostics.Process.GetProcessesByName(acPos).Length == 0)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add("Beltaro OmniPOS não esta ativo.");
                    return result;
                }
                else
                {
                    result.Resultado = true;
                    return result;
                }
            }
            catch (Exception exc)
            {
                // Exceptions become a false result, with the same terminal-prefixed messages as
                // the other actions.
                result.Total = 0;
                result.Resultado = false;
                foreach (var exceptionMsg in exc.GetExceptionMessages())
                    result.MensagemErro.Add("T:" + OmniConfiguration.TerminalId.ToString() + " - " + exceptionMsg);
            }
            return result;
        }
    }
}
