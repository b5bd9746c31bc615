using System;
using Beltaro.OmniPOS.ServiceClient.LoyaltyPartner;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// AutoDual builds a dual COM class interface from this class's public members, so adding,
    /// removing or reordering them changes the interface that COM callers see.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class LoyaltyPartnerClient : BindableBase
    {
        /// <summary>
        /// Backing field for IndicaFidelidadeOffline. The catch blocks below write this field
        /// directly, so they raise no property-change notification. Nothing in this class sets it
        /// back to false; only the public setter can.
        /// </summary>
        private bool _IndicaFidelidadeOffline;

        /// <summary>
        /// Sets the process-wide default proxy credentials to the current Windows identity. This
        /// affects every WebRequest in the AppDomain, not only this client, and runs again each
        /// time the class is constructed. It does nothing when there is no default proxy.
        /// </summary>
        public LoyaltyPartnerClient()
        {
            // Configura as credenciais de proxy automaticamente
            if (System.Net.WebRequest.DefaultWebProxy != null)
            {
                System.Net.WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
            }
        }


        /// <summary>
        /// Becomes true once a loyalty call fails with an exception, and stays true until a caller
        /// resets it. EnviarToken, ValidarToken, ConsultaRemarcacao, GetActiveCampaigns and
        /// GetAndReserve never set it.
        /// </summary>
        public bool IndicaFidelidadeOffline
        {
            get
            {
                return _IndicaFidelidadeOffline;
            }
            set
            {
                // Only this path raises the change notification for the flag.
                SetProperty(ref _IndicaFidelidadeOffline, value, nameof(IndicaFidelidadeOffline));
            }
        }


        /// <summary>
        /// Método responsável por chamar o WebMethod de consulta cliente.
        /// </summary>
        /// <param name="documentoFidelidade">CPF do cliente.</param>
        /// <param name="codigoLoja">Código da loja atual do caixa.</param>
        /// <param name="codigoVendedor">Código do vendedor.</param>
        /// <param name="RetornaFinalidadesAceite">Indica se o retorno da consulta cliente deve conter cliente finalidade aceite.</param>
        /// <returns>Objeto do <see cref="ConsultaClienteResult">resultado</see> da consulta cliente.</returns>
        public ConsultaClienteResult ConsultaCliente(string documentoFidelidade, string codigoLoja, string codigoVendedor = null, bool RetornaFinalidadesAceite = false, bool consultaCompleta = true)
        {
            // Created in advance so the catch block always has an object to flag. On success it is
            // replaced by the object the service returns.
            var result = new ConsultaClienteResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                // Every method below follows the same pattern. Any exception is caught and logged,
                // then turned into a result with Resultado false and the full exception text, so
                // callers check the flag instead of catching.
                result = loyalty.ConsultaCliente(documentoFidelidade, codigoLoja, codigoVendedor, RetornaFinalidadesAceite, consultaCompleta);
            }
            catch (Exception ex)
            {
                // A thrown failure marks the loyalty program as offline for this client until the
                // flag is reset.
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => documentoFidelidade, () => codigoLoja, () => codigoVendedor));
            }

            // If the call threw, this is still the pre-created instance with its failure fields
            // set.
            return result;
        }

        /// <summary>
        /// Método responsável por chamar o WebMethod de cadastra cliente.
        /// </summary>
        /// <param name="operation">Dados do cadastro do cliente.</param>
        public CadastraClienteResult CadastraCliente(CadastraCliente operation)
        {
            var result = new CadastraClienteResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.CadastraCliente(operation);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => operation));
            }

            return result;
        }

        /// <summary>
        /// Método responsável por chamar o WebMethod de extrato fidelidade.
        /// </summary>
        /// <param name="documentoFidelidade">CPF do cliente.</param>
        /// <param name="codigoLoja">Código da loja atual do caixa.</param>
        /// <param name="codigoVendedor">Código do vendedor.</param>
        /// <returns>Objeto do <see cref="ExtratoFidelidadeResult">resultado</see> da consulta cliente.</returns>
        public ExtratoFidelidadeResult ExtratoFidelidade(string documentoFidelidade, string codigoLoja, string codigoVendedor = null)
        {
            var result = new ExtratoFidelidadeResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.ExtratoFidelidade(documentoFidelidade, codigoLoja, codigoVendedor);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => documentoFidelidade, () => codigoLoja, () => codigoVendedor));
            }

            return result;
        }

        /// <summary>
        /// Método responsável por chamar o WebMethod de extrato campanha.
        /// </summary>
        /// <param name="documentoFidelidade">CPF do cliente.</param>
        /// <returns>Objeto do <see cref="ExtratoCampanhaResult">resultado</see> da consulta cliente.</returns>
        public ExtratoCampanhaResult ExtratoCampanha(string documentoFidelidade)
        {
            var result = new ExtratoCampanhaResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.ExtratoCampanha(documentoFidelidade);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => documentoFidelidade));
            }

            return result;
        }

        /// <summary>
        /// Método responsável por chamar o WebMethod de adesão ao programa.
        /// </summary>
        /// <param name="documentoFidelidade">CPF do cliente.</param>
        /// <param name="codigoLoja">Código da loja atual do caixa.</param>
        /// <returns>Objeto do <see cref="AdesaoProgramaResult">resultado</see> da consulta cliente.</returns>
        public AdesaoProgramaResult AdesaoPrograma(string documentoFidelidade, string codigoLoja = null)
        {
            var result = new AdesaoProgramaResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.AdesaoPrograma(documentoFidelidade, codigoLoja);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => documentoFidelidade, () => codigoLoja));
            }

            return result;
        }

        /// <summary>
        /// Método responsável por chamar o WebMethod de consulta campanha.
        /// </summary>
        /// <param name="operation">Dados da consulta campanha.</param>
        /// <returns>Objeto do <see cref="ConsultaCampanhaResult">resultado</see> da consulta campanha.</returns>
        public ConsultaCampanhaResult ConsultaCampanha(ConsultaCampanha operation)
        {
            var result = new ConsultaCampanhaResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.ConsultaCampanha(operation);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                // IsException is set only on this exception path. It lets callers tell a thrown
                // failure apart from a false Resultado that the service returned.
                result.IsException = true;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => operation));
            }

            return result;
        }

        /// <summary>
        /// Envia uma operação da campanha do cliente.
        /// </summary>
        /// <param name="operation">Objeto contendo todas as informações da operação.</param>
        /// <returns>Objeto do <see cref="ProcessaOperacaoResult">resultado</see> do processamento da operação da campanha.</returns>
        public ProcessaOperacaoResult ProcessaOperacao(ProcessaOperacao operation)
        {
            var result = new ProcessaOperacaoResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.ProcessaOperacao(operation);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => operation));
            }

            return result;
        }

        /// <summary>
        /// Cancela a <see cref="ProcessaOperacao">operação</see> da campanha.
        /// </summary>
        /// <param name="codigoLoja">Código da loja atual do caixa.</param>
        /// <param name="nsu">Número da requisição de venda para cancelar. Utilize o NSU que criou a operação.<see cref="ProcessaOperacaoResult.NSU" /></param>
        /// <param name="motivoCancelamento">Descrição do motivo que o cliente cancelou a operação.</param>
        /// <returns>Objeto do <see cref="CancelaOperacaoResult">resultado</see> do cancelamento da operação da campanha.</returns>
        public CancelaOperacaoResult CancelaOperacao(string codigoLoja, string nsu, string motivoCancelamento = null)
        {
            var result = new CancelaOperacaoResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.CancelaOperacao(codigoLoja, nsu, motivoCancelamento);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => codigoLoja, () => nsu, () => motivoCancelamento));
            }

            return result;
        }

        /// <summary>
        /// Confirma a <see cref="ProcessaOperacao">operação</see> da campanha.
        /// </summary>
        /// <param name="codigoLoja">Código da loja atual do caixa.</param>
        /// <param name="nsu">Número da requisição de venda para confirmar. Utilize o NSU que criou a operação.<see cref="ProcessaOperacaoResult.NSU" /></param>
        /// <param name="confirma">Indica se confirma a operação.</param>
        /// <param name="saleNumber">Número da venda para confirmar, cancelar.</param>
        /// <returns>Objeto do <see cref="ConfirmaOperacaoResult">resultado</see> da confirmação da operação da campanha.</returns>
        public ConfirmaOperacaoResult ConfirmaOperacao(string codigoLoja, string nsu, bool confirma, string saleNumber)
        {
            var result = new ConfirmaOperacaoResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                // The outcome is sent as confirma, so the same NSU serves both confirming and
                // undoing the operation.
                result = loyalty.ConfirmaOperacao(codigoLoja, nsu, confirma, saleNumber);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => codigoLoja, () => nsu, () => confirma));
            }

            return result;
        }

        /// <summary>
        /// Método responsável por consultar as promoções de um código de promoção.
        /// </summary>
        /// <param name="consultaPromoCode">Objeto de params do <see cref="ConsultaPromoCode">método.</see></param>
        /// <returns>Objeto do <see cref="ConsultaPromoCodeResult">resultado</see> da consulta do código de promoção.</returns>
        public ConsultaPromoCodeResult ConsultaPromoCode(ConsultaPromoCode consultaPromoCode)
        {
            var result = new ConsultaPromoCodeResult();

            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.ConsultaPromoCode(consultaPromoCode);
            }
            catch (Exception ex)
            {
                _IndicaFidelidadeOffline = true;
                // This result type reports through Result and Message, not Resultado and Mensagem.
                result.Result = false;
                result.Message = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => consultaPromoCode));
            }

            return result;
        }

        /// <summary>
        /// Método responsável pelo envio do token gerado, por parte da varejista, para o cliente realizar a autenticação da querrennte operação.
        /// </summary>
        /// <param name="enviarTokenParam">Parâmetros do envio do token.</param>
        /// <returns>Resultado do envio do token.</returns>
        public EnviarTokenResult EnviarToken(EnviarTokenParam enviarTokenParam)
        {
            var result = new EnviarTokenResult();
            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.EnviarToken(enviarTokenParam);
            }
            catch (Exception ex)
            {
                // A failed token send leaves IndicaFidelidadeOffline untouched.
                result.Result = false;
                result.Message = ex.GetCompleteExceptionMessage();
                // The logged value is the error text, not enviarTokenParam.
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => result.Message));
            }
            return result;
        }

        /// <summary>
        /// Método responsável pela validação do token, por parte do cliente, para manter a liberação para realizar a querrennte operação.
        /// </summary>
        /// <param name="validarTokenParam">Parâmetros da validação do token.</param>
        /// <returns>Resultado da validação do token.</returns>
        public ValidarTokenResult ValidarToken(ValidarTokenParam validarTokenParam)
        {
            ValidarTokenResult result = new ValidarTokenResult();
            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.ValidarToken(validarTokenParam);
            }
            catch (Exception ex)
            {
                result.Result = false;
                // IsException marks a thrown failure, so callers can separate it from a token the
                // service rejected.
                result.IsException = true;
                result.Message = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => result.Message));
            }
            return result;
        }

        /// <summary>
        /// Método responsável por consultar as de remarcações de uma retirada.
        /// </summary>
        /// <param name="consultaRemarcacaoParam"><see cref="ConsultaRemarcacaoParam"></see> de remarcação.</param>
        /// <returns>Resultado da consulta de remarcação.</returns>
        public ConsultaRemarcacaoResult ConsultaRemarcacao(ConsultaRemarcacaoParam consultaRemarcacaoParam)
        {
            ConsultaRemarcacaoResult result = new ConsultaRemarcacaoResult();
            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.ConsultaRemarcacao(consultaRemarcacaoParam);
            }
            catch (Exception ex)
            {
                // As in ValidarToken, IsException separates a thrown failure from a negative
                // answer from the service.
                result.IsException = true;
                result.Result = false;
                result.Message = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => result.Message));
            }
            return result;
        }
        /// <summary>
        /// Busca as campanhas ativas.
        /// </summary>
        /// <returns> Resulado com as campanhas ativas.</returns>
        public GetActiveCampaignsResult GetActiveCampaigns(GetActiveCampaignsParam getActiveCampaignsParam)
        {
            GetActiveCampaignsResult result = new GetActiveCampaignsResult();
            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.GetActiveCampaigns(getActiveCampaignsParam);
            }
            catch (Exception ex)
            {
                // Callers get a flagged result with no campaigns. The offline flag is not set.
                result.Result = false;
                result.Message = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => result.Message));
            }
            return result;
        }
        /// <summary>
        /// Valida e reserva os prêmios selecionados
        /// </summary>
        /// <returns> Resulado com a validação da reserva dos itens selecionados.</returns>
        public GetAndReserveResult GetAndReserve(GetAndReserveParam getAndReserveParam)
        {
            GetAndReserveResult result = new GetAndReserveResult();
            try
            {
                var loyalty = new LoyaltyPartnerWebApi();
                result = loyalty.GetAndReserve(getAndReserveParam);
            }
            catch (Exception ex)
            {
                // On failure no reservation is confirmed to the caller; only Result and Message
                // are filled in.
                result.Result = false;
                result.Message = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => result.Message));
            }
            return result;
        }
    }
}
