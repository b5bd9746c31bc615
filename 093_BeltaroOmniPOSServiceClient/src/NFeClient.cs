using System;
using Beltaro.OmniPOS.ServiceClient.NFe;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Each method builds a new NFeWebAPI from the address and credentials held by ClientBase.
    /// Failure reporting varies by method: some return a flagged result, others return null.
    /// </summary>
    public class NFeClient : ClientBase
    {
        public NFeClient()
            : base()
        { }

        /// <summary>
        /// Always passes null as the authentication address.
        /// </summary>
        public NFeClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId, null) { }


        /// <summary>
        /// Envia um pedido para o webservice registrar uma NFe
        /// </summary>
        /// <param name="pedido">Informações do pedido</param>
        /// <returns></returns>
        public PedidoNFeResult CriaNFe(PedidoNFe pedido)
        {
            PedidoNFeResult result = new PedidoNFeResult();

            try
            {
                NFeWebAPI wsNFe = new NFeWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                // A null pedido returns null at once, with no service call and no log, instead of
                // a flagged result.
                if (pedido != null)
                {
                    result = wsNFe.CriaNota(pedido);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // ErroExc and MensagemExc are set only here. A result returned by the service is
                // passed on unchanged.
                result.ErroExc = true;
                result.MensagemExc = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => pedido));
            }

            return result;
        }

        /// <summary>
        /// Solicita situação da nota
        /// </summary>
        /// <param name="idNota">Id da nota</param>
        /// <param name="indicaSaida">Indica se a nota é de saída</param>
        /// <param name="retornaItensEImpostos">Indica se deve vir os itens e impostos na nota.</param>
        /// <returns></returns>
        public SituacaoNotaResult SolicitaSituacaoNF(long idNota, bool indicaSaida, bool retornaItensEImpostos)
        {
            try
            {
                NFeWebAPI wsNFe = new NFeWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                // On any exception this method returns null, so callers must check for null.
                return wsNFe.SolicitaSituacao(idNota, indicaSaida, retornaItensEImpostos);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => idNota, () => indicaSaida));
                return null;
            }
        }

        /// <summary>
        /// Retorna os dados da nota associada ao atendimento informado e solicita a situação da nota.
        /// </summary>
        /// <param name="idAtendimento">Código do atendimento.</param>
        /// <param name="indicaSaida">Indicador de Saída.</param>
        /// <returns>Returna os dados contidos na NFE (ex. Dados Xml)</returns>
        public SituacaoNotaResult ConsultaNotaAtendimento(Guid idAtendimento, bool indicaSaida)
        {
            var result = new SituacaoNotaResult { MensagemErroExc = string.Empty };
            try
            {
                NFeWebAPI wsNFe = new NFeWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                result = wsNFe.ConsultaNotaAtendimento(idAtendimento, indicaSaida);        
                // Resultado is set to true whenever the call returns without throwing, whatever
                // the returned note holds.
                result.Resultado = true;

            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErroExc = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => idAtendimento, () => indicaSaida));
            }
            return result;
        }


        /// <summary>
        /// Aprova a nota
        /// </summary>
        /// <param name="idNota">Id da nota</param>
        /// <param name="indicaSaida">Indica se a nota é de saída</param>
        /// <param name="retornaItensEImpostos">Indica se deve vir os itens e impostos na nota.</param>
        /// <returns></returns>
        public AprovacaoResult AprovacaoNotaNfe(long idNota, bool indicaSaida, bool retornaItensEImpostos = false)
        {
            AprovacaoResult result = new AprovacaoResult();

            try
            {
                NFeWebAPI wsNFe = new NFeWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = wsNFe.AprovacaoNota(idNota, indicaSaida, retornaItensEImpostos);
            }
            catch (Exception ex)
            {
                // Failure is signalled only by this text, so callers detect it through a non-empty
                // ErroExc.
                result.ErroExc = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => idNota, () => indicaSaida));
            }

            return result;
        }

        /// <summary>
        /// Envia a consulta da nota
        /// </summary>
        /// <param name="idNota">Id da nota na base de dados do cliente</param>
        /// <param name="indicaSaida">Indica saída se true</param>
        /// <param name="retornaItensEImpostos">Indica se deve vir os itens e impostos na nota.</param>
        /// <returns></returns>
        public AprovacaoResult EnviaConsultaNota(long idNota, bool indicaSaida, bool retornaItensEImpostos = false)
        {
            try
            {
                NFeWebAPI wsNFe = new NFeWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                // Returns null on exception, unlike AprovacaoNotaNfe, which returns an
                // AprovacaoResult with ErroExc set.
                return wsNFe.EnviaConsultaNota(idNota, indicaSaida, retornaItensEImpostos);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => idNota, () => indicaSaida));
                return null;
            }

        }

        /// <summary>
        /// Failures are reported as in AprovacaoNotaNfe, through ErroExc on a non-null result.
        /// </summary>
        public AprovacaoResult CancelaNotaNfe(long idNota, bool indicaSaida, string justificativa, bool retornaItensEImpostos = false)
        {
            AprovacaoResult result = new AprovacaoResult();

            try
            {
                NFeWebAPI wsNFe = new NFeWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = wsNFe.CancelaNota(idNota, indicaSaida, justificativa, retornaItensEImpostos);
            }
            catch (Exception ex)
            {
                result.ErroExc = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, () => idNota, () => indicaSaida, () => justificativa));
            }

            return result;
        }

        /// <summary>
        /// Método que checa um serviço web no OmniClient conectado.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool CheckService()
        {
            try
            {
                // ComVisible(false) keeps this method out of COM. The using block disposes the
                // client whether the ping succeeds or throws.
                using (var client = BeltaroActivator.CreateInstance<OmniClient>())
                {
                    // Pings with the store ID taken from the ID_LOJA parameter. A Result equal to
                    // DateTime.MinValue counts as unreachable. Any exception while creating the
                    // client, reading the parameter or pinging also returns false.
                    return client.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Unhandled, ex, new ParameterHashLog(null, null));
                return false;
            }
        }
    }
}
