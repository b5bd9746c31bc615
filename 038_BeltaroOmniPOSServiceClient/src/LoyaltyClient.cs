/*
 * Forwards loyalty redemption, balance, cancellation and consultation calls to a WebApiFidelidade
 * proxy created per call from the base-class connection values. Every method catches any
 * exception, logs it with the call's arguments and sets _IndicaFidelidadeOffline. Nothing in this
 * class clears that flag, so it stays true until a caller assigns the property. On failure the
 * string methods return an empty string and the void cancellation returns normally. The
 * RespostaSAFE methods return code 99 with the exception text in MensagemPDV.
 */
namespace Beltaro.OmniPOS.ServiceClient
{
    using System;
    using System.Runtime.InteropServices;

    using Beltaro.OmniPOS.Base.Infrastructure.Log;
    using Beltaro.OmniPOS.ServiceClient.Loyalty;

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.LoyaltyClient")]
    public class LoyaltyClient : ClientBase
    {
        /// <summary>
        /// Raised by every catch block below; it is the only failure signal for the string and void
        /// methods.
        /// </summary>
        private bool _IndicaFidelidadeOffline = false;

        public LoyaltyClient() : base()
        {
        }

        public LoyaltyClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId)
        {
        }

        public bool IndicaFidelidadeOffline
        {
            get
            {
                return this._IndicaFidelidadeOffline;
            }
            set
            {
                // Writes from callers go through the base class's SetProperty, while the catch
                // blocks assign the field directly and bypass it.
                this.SetProperty(ref _IndicaFidelidadeOffline, value);
            }
        }

        public string ExecutarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor, string numTerminal, string numTicket, string senha, string codPrograma, DateTime dataReferencia)
        {
            // Stays empty on failure, which callers cannot tell apart from an empty reply without
            // checking IndicaFidelidadeOffline.
            string retornoWebAPI = "";
            try
            {
                WebApiFidelidade webApi = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                retornoWebAPI = webApi.ExecutarResgateIxrano(cpf, ixrano, codRede, codLoja, codVendedor, numTerminal, numTicket, senha, codPrograma, dataReferencia);
            }
            catch (Exception ex)
            {
                this._IndicaFidelidadeOffline = true;
                // Logs every argument except senha.
                Logging.Write(Logging.Event.Error, ex, ( ) => cpf, ( ) => ixrano, ( ) => codRede, ( ) => codLoja, ( ) => codVendedor, ( ) => numTerminal, ( ) => numTicket, ( ) => codPrograma, ( ) => dataReferencia);
            }
            return retornoWebAPI;
        }

        public string ConsultarSaldoResgate(string cpf, string codRede)
        {
            string retornoWebAPI = "";
            try
            {
                WebApiFidelidade webApi = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                retornoWebAPI = webApi.ConsultarSaldoResgate(cpf, codRede);
            }
            catch (Exception ex)
            {
                this._IndicaFidelidadeOffline = true;
                Logging.Write(Logging.Event.Error, ex, ( ) => cpf, ( ) => codRede);
            }
            return retornoWebAPI;
        }

        public void CancelarResgateIxrano(string cpf, string ixrano, string codRede, string codLoja, string codVendedor, string numTerminal, string numTicket, string codPrograma, DateTime dataReferencia, string codLancamento)
        {
            try
            {
                WebApiFidelidade webApi = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                // Failures are swallowed, so a normal return does not show the cancellation
                // happened; only IndicaFidelidadeOffline shows that it failed.
                webApi.CancelarResgateIxrano(cpf, ixrano, codRede, codLoja, codVendedor, numTerminal, numTicket, codPrograma, dataReferencia, codLancamento);
            }
            catch (Exception ex)
            {
                this._IndicaFidelidadeOffline = true;
                // Logs all ten arguments.
                Logging.Write(Logging.Event.Error, ex, ( ) => cpf, ( ) => ixrano, ( ) => codRede, ( ) => codLoja, ( ) => codVendedor, ( ) => numTerminal, ( ) => numTicket, ( ) => codPrograma, ( ) => dataReferencia, ( ) => codLancamento);
            }
        }

        public RespostaSAFE D3ResgateFidelizacao(string cpf, int valor, string horaLocal, string dataLocal, string codigoEmpresa, string codigoLoja, string pdv, string numeroDoCupom, string vencimentoCartao, string dataReferencia, string senhaCripto)
        {
            // Preset to code 00 with empty messages. A successful call replaces it with the
            // proxy's response, while a failure keeps this object and overwrites its code and
            // MensagemPDV.
            RespostaSAFE retornoWebAPI = new RespostaSAFE() { CodigoResposta = "00", MensagemWS = "", MensagemPDV = ""};
            try
            {
                WebApiFidelidade webApi = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                retornoWebAPI = webApi.D3ResgateFidelizacao(cpf, valor, horaLocal, dataLocal, codigoEmpresa, codigoLoja, pdv, numeroDoCupom, vencimentoCartao, dataReferencia, senhaCripto);
            }
            catch (Exception ex)
            {
                this._IndicaFidelidadeOffline = true;
                // 99 marks the failure to the caller, and MensagemWS stays empty.
                retornoWebAPI.CodigoResposta = "99";
                retornoWebAPI.MensagemPDV = ex.GetCompleteExceptionMessage();
                // Logs every argument except senhaCripto.
                Logging.Write(Logging.Event.Error, ex, ( ) => cpf, ( ) => valor, ( ) => horaLocal, ( ) => dataLocal, ( ) => codigoEmpresa, ( ) => codigoLoja, ( ) => pdv, ( ) => numeroDoCupom, ( ) => vencimentoCartao, ( ) => dataReferencia);
            }
            return retornoWebAPI;
        }

        public RespostaSAFE CancelamentoFidelizacao(string cpf, int valor, string horaLocal, string dataLocal, string dataReferencia, string codigoEmpresa, string codigoLoja, string pdv, string nsuSafe, string doDataHora, string numeroCupom, string matriculaFiscal, string tipoIdentificacao)
        {
            // Same preset-then-replace pattern as D3ResgateFidelizacao: the proxy's response on
            // success, 99 with the exception text on failure.
            RespostaSAFE retornoWebAPI = new RespostaSAFE() { CodigoResposta = "00", MensagemWS = "", MensagemPDV = "" };
            try
            {
                WebApiFidelidade webApi = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                retornoWebAPI = webApi.CancelamentoFidelizacao(cpf, valor, horaLocal, dataLocal, dataReferencia, codigoEmpresa, codigoLoja, pdv, nsuSafe, doDataHora, numeroCupom, matriculaFiscal, tipoIdentificacao);
            }
            catch (Exception ex)
            {
                this._IndicaFidelidadeOffline = true;
                retornoWebAPI.CodigoResposta = "99";
                retornoWebAPI.MensagemPDV = ex.GetCompleteExceptionMessage();
                // Logs all thirteen arguments, unlike the redemption methods, which leave out
                // their password argument.
                Logging.Write(Logging.Event.Error, ex, ( ) => cpf, ( ) => valor, ( ) => horaLocal, ( ) => dataLocal, ( ) => dataReferencia, ( ) => codigoEmpresa, ( ) => codigoLoja, ( ) => pdv, ( ) => nsuSafe, ( ) => doDataHora, ( ) => numeroCupom, ( ) => matriculaFiscal, ( ) => tipoIdentificacao);
            }
            return retornoWebAPI;
        }

        public RespostaSAFE D5ConsultaFidelizacao(string cpf, string horaLocal, string dataLocal, string codigoEmpresa, string codigoLoja, string pdv)
        {
            // The preset is changed to 99 and the exception text only when the proxy call throws;
            // otherwise the proxy's response is returned as is.
            RespostaSAFE retornoWebAPI = new RespostaSAFE() { CodigoResposta = "00", MensagemWS = "", MensagemPDV = "" };
            try
            {
                WebApiFidelidade webApi = new WebApiFidelidade(ServiceBusAddress, UserName, Password, AppId);
                retornoWebAPI = webApi.D5ConsultaFidelizacao(cpf, horaLocal, dataLocal, codigoEmpresa, codigoLoja, pdv);
            }
            catch (Exception ex)
            {
                this._IndicaFidelidadeOffline = true;
                retornoWebAPI.CodigoResposta = "99";
                retornoWebAPI.MensagemPDV = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Error, ex, ( ) =>  cpf, ( ) => horaLocal, ( ) => dataLocal, ( ) => codigoEmpresa, ( ) => codigoLoja, ( ) => pdv);
            }
            return retornoWebAPI;
        }
    }
}
