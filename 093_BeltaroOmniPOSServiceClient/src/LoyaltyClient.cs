/*
 * Forwards loyalty redemption, balance, cancellation and query calls to WebApiFidelidade, building
 * a new instance per call from the ClientBase address and credentials. Each method catches any
 * exception from the call, logs it with selected parameters, and sets a private offline flag that
 * the class never clears itself. On failure the string methods return an empty string, the void
 * method returns normally, and the RespostaSAFE methods return their default reply stamped with
 * code 99 and the exception text. IndicaFidelidadeOffline is therefore the one failure signal that
 * all of them share.
 */
using System;
using System.Runtime.InteropServices;
using Beltaro.OmniPOS.ServiceClient.Loyalty;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// AutoDual exposes the public members to COM through a dual interface, so signature changes
    /// alter that interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LoyaltyClient : ClientBase
    {
        #region Constructors
        public LoyaltyClient()
        {
        }

        public LoyaltyClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Every catch block in this class sets this to true and none resets it, so only a caller
        /// assigning IndicaFidelidadeOffline returns it to false. A reused client keeps reporting
        /// offline after its first failure.
        /// </summary>
        private bool _IndicaFidelidadeOffline;
        public bool IndicaFidelidadeOffline
        {
            get
            {
                return _IndicaFidelidadeOffline;
            }
            set
            {
                // The catch blocks write _IndicaFidelidadeOffline directly, so SetProperty runs
                // only when a caller uses this setter.
                SetProperty(ref _IndicaFidelidadeOffline, value);
            }
        }
        #endregion


        #region WebAPI Functions
        public string ExecutarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor,
                                            string numTerminal, string numTicket, string senha, string codPrograma, DateTime dataReferencia)
        {
            // Stays empty if the service call throws, so an empty return together with a true
            // offline flag marks a failed redemption.
            string retorno = "";
            try
            {
                // Because a new WebApiFidelidade is built per call, address or credential changes
                // made on the base apply at the next call.
                var fidelidade = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                retorno = fidelidade.ExecutarResgateIxrano(cpf, ixrano, codRede, codLoja, codVendedor, numTerminal,
                    numTicket, senha, codPrograma, dataReferencia);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                // The logged parameter list leaves out senha and passes every other argument.
                Logging.Write(Logging.Event.Exception, ex,
                    new ParameterHashLog(null, () => cpf, () => ixrano, () => codRede, () => codLoja, () => codVendedor,
                        () => numTerminal, () => numTicket, () => codPrograma, () => dataReferencia));
            }

            return retorno;
        }

        public string ConsultarSaldoResgate(string cpf, string codRede)
        {
            // Returned unchanged when the call throws.
            string retorno = "";
            try
            {
                var fidelidade = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                retorno = fidelidade.ConsultarSaldoResgate(cpf, codRede);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, () => cpf, () => codRede));
            }

            return retorno;
        }

        /// <summary>
        /// Returns no result, so a failed cancellation shows only through IndicaFidelidadeOffline
        /// and the log.
        /// </summary>
        public void CancelarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor, string numTerminal,
                                          string numTicket, string codPrograma, DateTime dataReferencia, string codLancamento)
        {
            try
            {
                var fidelidade = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                fidelidade.CancelarResgateIxrano(cpf, ixrano, codRede, codLoja, codVendedor, numTerminal, numTicket,
                    codPrograma, dataReferencia, codLancamento);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, () => cpf, () => ixrano, () => codRede, () => codLoja, () => codVendedor,
                    () => numTerminal, () => numTicket, () => codPrograma, () => dataReferencia, () => codLancamento));
            }
        }

        public RespostaSAFE D3ResgateFidelizacao(string cpf, int valor, string horaLocal, string dataLocal, string codigoEmpresa, string codigoLoja,
                                                    string pdv, string numeroDoCupom, string vencimentoCartao, string dataReferencia, string senhaCripto)
        {
            // This default reply survives only when the service call throws. On success the
            // assignment below replaces it. On failure the catch overwrites its code and PDV
            // message, and MensagemWS stays empty.
            RespostaSAFE transacaoResgate = new RespostaSAFE() { CodigoResposta = "00", MensagemWS = "", MensagemPDV = ""};

            try
            {
                var fidelidade = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                transacaoResgate = fidelidade.D3ResgateFidelizacao(cpf, valor, horaLocal, dataLocal, codigoEmpresa, codigoLoja, pdv,
                                                                   numeroDoCupom, vencimentoCartao, dataReferencia, senhaCripto);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                // The throw happens before the assignment completes, so these lines edit the
                // default object built above, not a service reply.
                transacaoResgate.CodigoResposta = "99";
                transacaoResgate.MensagemPDV = ex.GetCompleteExceptionMessage();
                
                // senhaCripto is not among the logged parameters.
                Logging.Write(Logging.Event.Exception, ex,
                    new ParameterHashLog(null, () => cpf, () => valor, () => horaLocal, () => dataLocal, () => codigoEmpresa, () => codigoLoja,
                                            () => pdv, () => numeroDoCupom, () => vencimentoCartao, () => dataReferencia));
            }

            return transacaoResgate;
        }

        public RespostaSAFE CancelamentoFidelizacao(string cpf, int valor, string horaLocal, string dataLocal, string dataReferencia, 
                                                    string codigoEmpresa, string codigoLoja, string pdv, string nsuSafe, string doDataHora,
                                                    string numeroCupom, string matriculaFiscal, string tipoIdentificacao)
        {
            // Follows the same default-then-override pattern as D3ResgateFidelizacao: the service
            // reply replaces it on success, and on failure it is marked 99 with the exception
            // text.
            RespostaSAFE transacaoCancelamento = new RespostaSAFE() { CodigoResposta = "00", MensagemWS = "", MensagemPDV = "" };

            try
            {
                var fidelidade = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                transacaoCancelamento = fidelidade.CancelamentoFidelizacao(cpf, valor, horaLocal, dataLocal, dataReferencia, codigoEmpresa, codigoLoja, pdv, nsuSafe, doDataHora,
                                                                           numeroCupom, matriculaFiscal, tipoIdentificacao);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                transacaoCancelamento.CodigoResposta = "99";
                transacaoCancelamento.MensagemPDV = ex.GetCompleteExceptionMessage();
                // Every argument of this method is passed to the log, including nsuSafe and
                // tipoIdentificacao.
                Logging.Write(Logging.Event.Exception, ex,
                    new ParameterHashLog(null, () => cpf, () => valor, () => horaLocal, () => dataLocal, () => dataReferencia,
                                            () => codigoEmpresa, () => codigoLoja, () => pdv, () => nsuSafe, () => doDataHora,
                                            () => numeroCupom, () => matriculaFiscal, () => tipoIdentificacao));
            }

            return transacaoCancelamento;
        }

        public RespostaSAFE D5ConsultaFidelizacao(string cpf, string horaLocal, string dataLocal, string codigoEmpresa, string codigoLoja, string pdv)
        {
            // Replaced by the service reply on success. On failure it carries code 99 and the
            // exception text in MensagemPDV, and all six arguments are logged.
            RespostaSAFE respostaD5Consulta = new RespostaSAFE() { CodigoResposta = "00", MensagemWS = "", MensagemPDV = "" };

            try
            {
                var fidelidade = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                respostaD5Consulta = fidelidade.D5ConsultaFidelizacao(cpf, horaLocal, dataLocal, codigoEmpresa, codigoLoja, pdv);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                respostaD5Consulta.CodigoResposta = "99";
                respostaD5Consulta.MensagemPDV = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Exception, ex,
                    new ParameterHashLog(null, () => cpf, () => horaLocal, () => dataLocal, () => codigoEmpresa, () => codigoLoja, () => pdv));
            }

            return respostaD5Consulta;
        }
 
        #endregion

    }
}
