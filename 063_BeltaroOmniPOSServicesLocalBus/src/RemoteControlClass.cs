/*
 * Answers remote-control requests from a point-of-sale terminal: it lists a terminal's open cash
 * periods with their payments, loads one period's payments, and looks up a customer through the
 * customer service. Each public query first calls OpenDatabase, which checks that the terminal's
 * SQLite file exists and is not empty before opening a connection, and stops at once if that
 * fails. GetPeriodsRemoteControl calls GetPeriodPaymentsRemoteControl once for each period, so the
 * database is opened again on every call. Both period queries end by attaching the terminal status
 * for the configured store and terminal.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using Beltaro.OmniPOS.Services.Base;
using SQLite;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.IO;
using Beltaro.OmniPOS.ServiceClient.LoyaltyCustom;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public class RemoteControlClass : IDisposable
    {
        /// <summary>
        /// Builds the list of open periods, each with its manager name and payments. A failure to
        /// load payments does not fail the whole call: it sets ResultadoGetPeriods to false, and
        /// Resultado is left unchanged.
        /// </summary>
        public GetPeriodsRemoteControlResult GetPeriodsRemoteControl(int? idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            const string MESSAGE = "Erro recuperando os periodos.\n\n";
            GetPeriodsRemoteControlResult result = new GetPeriodsRemoteControlResult();
            result.CopyPropertiesFrom(OpenDatabase(MESSAGE));
            result.ResultadoGetPeriods = true;
            result.MensagemErro = new List<string>();

            if (!result.Resultado)
            {
                return result;
            }

            result.Periods = new List<LjvCaixaCtrlWithPayments>();
            // A missing operator id is passed as -1. The first argument is the inverse of
            // indicaSelfCheckout.
            CashManagement.Business.LjvCaixaCtrl.GetOpenedPeriods(!indicaSelfCheckout, idOperadorCaixa ?? -1, indicaSelfCheckout).ToList().ForEach(period =>
            {
                LjvCaixaCtrlWithPayments period2 = new LjvCaixaCtrlWithPayments();
                // The period is added before its payments are loaded. If the payment lookup fails,
                // the period stays in the list without a manager name or payments.
                period2.CopyPropertiesFrom(period);
                result.Periods.Add(period2);

                GetPeriodPaymentsRemoteControlResult periodResult = GetPeriodPaymentsRemoteControl(idCaixaCtrl: period.IdCaixaCtrl, idOperadorCaixa: null, indicaSelfCheckout: indicaSelfCheckout);

                if (!periodResult.Resultado)
                {
                    result.ResultadoGetPeriods = false;
                    result.MensagemErroGetPeriods = periodResult.MensagemErro;

                    // This return only ends the lambda for this period, and the ForEach goes on to
                    // the next one. If several periods fail, MensagemErroGetPeriods holds the
                    // messages of the last failure.
                    return;
                }
                var vendedor = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == period.IdGerentePeriodo).ToList();
                // ToList never returns null, so the "null" branch is never taken. An empty match
                // gives the "not found" placeholder text.
                result.Periods.Last().GerentePeriodo = vendedor == null ? "null" : vendedor.Count == 0 ? "**** NÃO ENCONTRADO ****" : vendedor.FirstOrDefault().NomeVendedor;
                if (periodResult.Pgtos != null && periodResult.Pgtos.Count > 0)
                {
                    result.Periods.LastOrDefault().PeriodPayments = periodResult.Pgtos;
                }
            });
            if (result.Periods.Count() > 0)
            {
                // When the parameter is on and every period opened on the same calendar date, only
                // the most recently opened period is kept. If the periods span two or more dates,
                // the list is left in its original order, unsorted.
                if (Parameter.GetParameter<bool>("CAIXA_HISTORICO_SOMENTE_ULTIMO"))
                {
                    if (result.Periods.GroupBy(it => it.DataHoraAbertura.Date).Count() == 1)
                    {
                        var periodo = result.Periods.OrderByDescending(it => it.DataHoraAbertura).FirstOrDefault();
                        result.Periods = new List<LjvCaixaCtrlWithPayments>();
                        LjvCaixaCtrlWithPayments period = new LjvCaixaCtrlWithPayments();
                        period.CopyPropertiesFrom(periodo);
                        result.Periods.Add(period);
                    }
                }
                else
                {
                    // With the parameter off, periods are sorted newest first by opening time.
                    result.Periods = result.Periods.OrderByDescending(it => it.DataHoraAbertura).ToList();
                }
            }

            // Lowercases the database path and removes each occurrence of "database" before
            // setting the working directory that TerminalManager runs in.
            EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "");

            int idLoja = Parameter.GetParameter<int>("ID_LOJA", -1, true);
            int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL", -1, true);

            CashManagement.Business.TerminalManager terminalManager = new CashManagement.Business.TerminalManager();
            result.TerminalStatus = terminalManager.GetTerminalStatus(idLoja, idTerminal, DateTime.Today, idOperadorCaixa, false, false);
            return result;
        }

        /// <summary>
        /// Resolves a period by id, or picks one of the operator's open periods when no id is
        /// given, and returns its payments. A missing period is not an error when the operator
        /// exists: the result is then an empty payment list.
        /// </summary>
        public GetPeriodPaymentsRemoteControlResult GetPeriodPaymentsRemoteControl(Guid? idCaixaCtrl, int? idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            const string MESSAGE = "Erro recuperando os pagamentos do periodo.\n\n";
            GetPeriodPaymentsRemoteControlResult result = new GetPeriodPaymentsRemoteControlResult();
            result.CopyPropertiesFrom(OpenDatabase(MESSAGE));

            if (!result.Resultado)
            {
                return result;
            }

            CashManagement.Business.LjvCaixaCtrl period = null;
            if (!idCaixaCtrl.HasValue)
            {
                // LINQ sorts a null DataHoraFechamento before any date. So if any period is still
                // unclosed, the first element is unclosed.
                List<CashManagement.Business.LjvCaixaCtrl> periodos = CashManagement.Business.LjvCaixaCtrl.GetOpenedPeriods(!indicaSelfCheckout, idOperadorCaixa ?? -1, indicaSelfCheckout).OrderBy(it => it.DataHoraFechamento).ToList();
                if (periodos != null && periodos.Count > 0)
                {
                    // For example, closing times of null and 10:00 give the null one. Closing
                    // times of 09:00 and 10:00, all closed, give the 10:00 period, the one closed
                    // last.
                    period = !periodos.FirstOrDefault().DataHoraFechamento.HasValue ? periodos.FirstOrDefault() : periodos.LastOrDefault();
                }
            }
            else
            {
                period = ModelBase<LjvCaixaCtrlModel>.Query<CashManagement.Business.LjvCaixaCtrl>(it => it.IdCaixaCtrl == idCaixaCtrl).FirstOrDefault();
            }

            if (period == null)
            {
                LjvVendedor operador = null;
                // Without an operator id there is no one to look up, so operador stays null and
                // the call fails with an empty id in the message.
                if (idOperadorCaixa.HasValue)
                {
                    operador = LjvVendedor.GetStoreSalesmen().FirstOrDefault(it => it.IdVendedor == idOperadorCaixa);
                }

                if (operador == null)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add(MESSAGE + string.Format("Operador com o identificador \"{0}\" não está cadastrado.", idOperadorCaixa));
                    return result;
                }
                result.Pgtos = new List<CashManagement.Business.PeriodPayments>();
            }
            else
            {
                // The true argument is passed straight to GetPeriodPayments.
                result.Pgtos = CashManagement.Business.PeriodPayments.GetPeriodPayments(period.IdCaixaCtrl, true).ToList();
            }

            EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "");

            int idLoja = Parameter.GetParameter<int>("ID_LOJA", -1, true);
            int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL", -1, true);

            CashManagement.Business.TerminalManager terminalManager = new CashManagement.Business.TerminalManager();
            result.TerminalStatus = terminalManager.GetTerminalStatus(idLoja, idTerminal, DateTime.Today, idOperadorCaixa, false, false);
            return result;
        }

        /// <summary>
        /// Opens the configured terminal database with no message prefix.
        /// </summary>
        public RemoteControlResult OpenDatabase()
        {
            return OpenDatabase(null, null);
        }

        public RemoteControlResult OpenDatabase(string message)
        {
            return OpenDatabase(message, null);
        }

        public RemoteControlResult OpenDatabase(string message, string database)
        {
            // A blank path falls back to the configured database file.
            database = string.IsNullOrWhiteSpace(database) ? OmniConfiguration.DatabaseFile : database;
            RemoteControlResult result = new RemoteControlResult
            {
                Resultado = true,
                MensagemErro = new List<string>()
            };

            System.IO.FileInfo dataBaseInfo = new System.IO.FileInfo(database);
            // The Exists check comes first. The || short-circuits, so Length, which throws for a
            // missing file, is read only when the file is there. A zero-byte file is treated as
            // missing.
            if (!System.IO.File.Exists(database) || dataBaseInfo.Length == 0)
            {
                result.Resultado = false;
                // The "\n\n" separator is added only when a caller message is given, so a call
                // without a message starts directly with the not-found text.
                result.MensagemErro.Add(message + (string.IsNullOrWhiteSpace(message) ? "" : "\n\n") + string.Format("O banco de dados do terminal mestre não foi encontrado.\n\nArquivo do banco:\n{0}", database));
                return result;
            }

            // Only reached when the file passed both checks. Resultado stays true.
            OmniServiceBase.OpenConnection(database);
            return result;
        }

        /// <summary>
        /// Looks up a customer by CPF/CNPJ, or by name when no document is given, through the
        /// customer service. It uses the cash operator's CPF as the requester. A result with
        /// Resultado true and ClienteNaoEncontrado set means the search ran and found nothing.
        /// </summary>
        public GetCustomerResult GetCustomer(string cpf, string name, int? cashOperatorId = null, bool validaCpf = true)
        {
            // Retira pontuações do CPF/CNPJ
            cpf = (cpf ?? "").AlphaNumericsOnly();

            // Inicializa respota
            GetCustomerResult result = new GetCustomerResult() { Resultado = true, MensagemErro = new List<string>() };

            // Abre banco de dados
            result.CopyPropertiesFrom(OpenDatabase());
            if (!result.Resultado)
            {
                Logging.LogExit("", false);
                return result;
            }

            // After punctuation is removed, a document such as "..." becomes empty. It then counts
            // as absent, so a name is required.
            if (string.IsNullOrWhiteSpace(cpf) && string.IsNullOrWhiteSpace(name))
            {
                result.Resultado = false;
                result.MensagemErro.Add("Deve ser passado o CPF ou o nome do cliente.");
                Logging.LogExit("", false);
                return result;
            }

            string url = "";
            try
            {
                // Validation runs only when validaCpf is true. Its length picks the check: 11
                // characters are checked as CPF, 14 as CNPJ, and any other length is rejected.
                if (!string.IsNullOrWhiteSpace(cpf) && validaCpf)
                {
                    string invalidoMessage = "";
                    if (cpf.Length != 11 && cpf.Length != 14)
                    {
                        invalidoMessage = "Número do documento inválido.";
                    }
                    else if (cpf.Length == 14 && !cpf.IsValidCNPJ())
                    {
                        invalidoMessage = "Número de CNPJ inválido.";
                    }
                    else if (cpf.Length == 11 && !cpf.IsValidCPF())
                    {
                        invalidoMessage = "Número de CPF inválido.";
                    }
                    if (!string.IsNullOrWhiteSpace(invalidoMessage))
                    {
                        result.Resultado = false;
                        result.MensagemErro.Add(invalidoMessage);
                        Logging.LogExit("", false);
                        return result;
                    }
                }

                using (var customerClient = BeltaroActivator.CreateInstance<ServiceClient.CustomerClient>())
                {
                    // url is captured first so that the catch message can name the service even if
                    // a later step throws.
                    url = customerClient.ServiceBusAddress;
                    int idLoja = Parameter.GetParameter<int>("ID_LOJA");
                    int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");
                    // First throws when the configured store is not in the database. That
                    // exception lands in the catch below and is reported as the service being
                    // unavailable.
                    LjvLoja loja = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == idLoja).First();


                    CashManagement.Business.TerminalStatus teminalStatus = new CashManagement.Business.TerminalManager().GetTerminalStatus(idLoja, idTerminal, DateTime.Today, false, false);
                    LjvVendedor operador = new LjvVendedor();
                    // Without an explicit operator id, the operator comes from the terminal status
                    // for today.
                    if (cashOperatorId == null)
                    {
                        operador = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == teminalStatus.IdOperadorCaixaLoja).FirstOrDefault();
                    }
                    else
                    {
                        operador = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == (int)cashOperatorId).FirstOrDefault();
                    }

                    if (operador == null)
                    {
                        result.Resultado = false;
                        result.MensagemErro.Add(cashOperatorId == null ? "Não foi possível recuperar o operador de caixa para usar o CPF na pesquisa de fidelidade." : string.Format("Operador \"{0}\" não encontrado. É necessário o CPF do operador para a pesquisa de fidelidade.", cashOperatorId));
                        Logging.LogExit("", false);
                        return result;
                    }

                    Logging.Write(Logging.Event.Information, "Verificando o status do serviço de cadastro de cliente.");
                    bool serviceAvailable = customerClient.CheckService();
                    Logging.Write(Logging.Event.Information, "Finalizada a verificação do status do serviço de cadastro de cliente.");

                    ServiceClient.Customer.CrmPfjResult getCustomerResult = null;
                    // An unavailable service blocks the search only when the loyalty parameter is
                    // on and offline registration is off. In every other case the search is still
                    // attempted.
                    if (!serviceAvailable && Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE") && !Parameter.GetParameter<bool>("PERMITE_CADASTRO_OFFLINE"))
                    {
                        result.Resultado = false;
                        result.MensagemErro.Add(string.Format("O serviço de busca está indisponível.\nPara clientes fidelidade, consultar os ixrano posteriormente.\n\nServiço: {0}", string.IsNullOrWhiteSpace(url) ? "Não configurado" : url));
                        Logging.LogExit("", false);
                        return result;
                    }

                    Logging.Write(Logging.Event.Information, "Iniciando processo de consulta de cliente.");
                    // The name is sent only when no document was given, so a CPF search never
                    // narrows by name as well.
                    getCustomerResult = customerClient.EnumCustomer(loja.IdBandeiraRede, 1, cpf, string.IsNullOrWhiteSpace(cpf) ? name : "", "", null, null, loja.CodBandeiraRede, loja.CodLoja, operador.Cpf);
                    Logging.Write(Logging.Event.Information, "Retorno do processo de consulta de cliente.");

                    // A failure that carries a null message list is not returned here. It falls
                    // through to the checks on the result lists below.
                    if (!getCustomerResult.Resultado && getCustomerResult.MensagemErro != null)
                    {
                        result.Resultado = false;
                        result.MensagemErro = getCustomerResult.MensagemErro;
                        Logging.LogExit("", false);
                        return result;
                    }

                    // An empty result is a success with the not-found flag, not an error.
                    if (getCustomerResult.CrmPfjList.Count == 0 && getCustomerResult.ClienteList.Count == 0)
                    {
                        result.Resultado = true;
                        result.ClienteNaoEncontrado = true;
                        Logging.Write(Logging.Event.Information, "Cliente não encontrado.");
                        Logging.LogExit("", false);
                        return result;
                    }

                    result.Customer = getCustomerResult;
                    // Only the first CRM entry gets its LoyaltyCustomQuery copied into
                    // LoyaltyCustomQueryList, and only when the query has items.
                    if(result.Customer!=null && result.Customer.CrmPfjList!=null && result.Customer.CrmPfjList.Count>0 &&
                       result.Customer.CrmPfjList.First().LoyaltyCustomQuery!=null && result.Customer.CrmPfjList.First().LoyaltyCustomQuery.Count>0)
                    {
                        result.Customer.CrmPfjList.First().LoyaltyCustomQueryList =
                            result.Customer.CrmPfjList.First().LoyaltyCustomQuery.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in validation, the store lookup, the operator lookup or the
                // service calls ends here. The full exception text is both added to the messages
                // and stored in Exception.
                result.Resultado = false;
                result.MensagemErro.Add(string.Format("O serviço de busca está indisponível.\nPara clientes fidelidade, consultar os ixrano posteriormente.\n\nServiço: {0}\n\n{1}", string.IsNullOrWhiteSpace(url) ? "Não configurado" : url, ex.GetCompleteExceptionMessage()));
                result.Exception = ex.GetCompleteExceptionMessage();
                Logging.LogExit("Erro: " + ex.GetCompleteExceptionMessage(), true);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Holds no resources, so disposing does nothing. It is virtual so that subclasses can
        /// release their own.
        /// </summary>
        public virtual void Dispose()
        {
        }

    }
}
