using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.ServiceClient.Promotion;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Represents the client-side calls to the Promotion service
    /// </summary>
    public class PromotionClient : ClientBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PromotionClient"/> class
        /// </summary>
        public PromotionClient() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="PromotionClient"/> class
        /// </summary>
        /// <param name="serviceBusAddress">Service Broker Address</param>
        /// <param name="userName">The user name</param>
        /// <param name="password">The password</param>
        /// <param name="appId">The agent ID</param>
        public PromotionClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId, null) { }

        /// <summary>
        /// Consulta o cupom v2.0
        /// </summary>
        /// <param name="source">Informações do cupom a ser consultado</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromocaoCupomResult ConsultaCupom(PromotionConsultaCupom source)
        {
            // The result is created before the call so the catch block has an object to fill in.
            // If the call throws, the caller gets this fresh instance with only the error fields
            // set, never a partial service response.
            var result = new PromocaoCupomResult();
            try
            {
                // A new PromotionWebAPI is built on every call from the credentials held by
                // ClientBase, so nothing is shared between calls. A change to those credentials
                // applies to the next call.
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.ConsultaCupom(source);
            }
            catch (System.Exception ex)
            {
                // Every exception is turned into a failed result instead of being thrown, so
                // callers must check Resultado rather than rely on a try/catch.
                result.Resultado = false;
                // Coupon operations put the error text in MensagemErro, while the promotion and
                // product queries below use Mensagem. Callers read a different field depending on
                // the result type.
                result.MensagemErro = ex.GetExceptionMessages();
                // The lambda passes the argument itself to the log entry, so the coupon data sent
                // is recorded along with the exception.
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Consulta o cupom v2.1
        /// </summary>
        /// <param name="source">Informações do cupom a ser consultado</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromocaoCupomResult ConsultaCupomTag(PromotionConsultaCupom source)
        {
            var result = new PromocaoCupomResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.ConsultaCupomTag(source);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Consulta códigos de cupom utilizados em um ticket para identificar uso indevido (qualquer número superior a 1).
        /// </summary>
        /// <param name="source">Informações do cupom a ser consultado</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromocaoCupomResult ConsultaCodigoCupomTag(PromotionConsultaCupom source)
        {
            var result = new PromocaoCupomResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.ConsultaCodigoCupomTag(source);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Utiliza o cupom v2.0
        /// </summary>
        /// <param name="source">Informações do cupom a ser utilizado</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromocaoCupomResult UtilizaCupom(List<PromotionCupom> source)
        {
            // This call sends a list of coupons in one request, while UtilizaCupomTag sends a
            // single coupon. Both report back through one PromocaoCupomResult.
            var result = new PromocaoCupomResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.UtilizaCupom(source);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Utiliza o cupom v2.1
        /// </summary>
        /// <param name="source">Informações do cupom a ser utilizado</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromocaoCupomResult UtilizaCupomTag(PromotionCupom source)
        {
            var result = new PromocaoCupomResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.UtilizaCupomTag(source);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Imprimir o comprovante do pincode. v2.0
        /// </summary>
        /// <param name="source">Informações do cupom a ser imprimido</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromocaoCupomResult ImprimirCupom(PromotionImprimePinCode source)
        {
            var result = new PromocaoCupomResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.ImprimirCupom(source);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Reimprimir o comprovante do pincode.
        /// </summary>
        /// <param name="source">Informações do cupom a ser reimprimido</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromocaoCupomResult ReimprimirPinCode(PromotionImprimePinCode source)
        {
            var result = new PromocaoCupomResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.ReimprimirPinCode(source);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Checar se o serviço está online
        /// </summary>
        /// <returns>Resultado da operação</returns>
        [ComVisible(false)]
        public bool CheckService()
        {
            try
            {
                // Reachability is checked through OmniClient rather than PromotionWebAPI. The
                // using block disposes that client on both the return path and the exception path.
                using (var OmniClient = BeltaroActivator.CreateInstance<OmniClient>())
                {
                    // The store is identified by the ID_LOJA parameter. A returned
                    // DateTime.MinValue counts as unreachable, as does any exception raised by the
                    // parameter lookup or the ping.
                    return (OmniClient.Ping(Base.Business.Parameter.GetParameter<int>("ID_LOJA"), true)).Result != DateTime.MinValue;
                }
            }
            catch (Exception ex)
            {
                // No parameters are attached here because the method takes none. The failure is
                // reported to the caller only as false.
                Logging.Write(Logging.Event.ErroServiceClient, ex);
                return false;
            }
        }
        /// <summary>
        /// Consulta Promoções Ativas v2.0
        /// </summary>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public ActivePromotionsResult GetActivePromotions()
        {
            // The same pattern as the coupon calls applies here. On failure the caller gets an
            // empty ActivePromotionsResult with Resultado false.
            ActivePromotionsResult result = new ActivePromotionsResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.GetActivePromotions();
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                // GetCompleteExceptionMessage is used here instead of GetExceptionMessages, and it
                // fills Mensagem rather than MensagemErro.
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog());
            }

            return result;
        }

        /// <summary>
        /// Consulta promoções sugeridas à partir de uma promoção que foi validada e não pode ser aplicada v2.1
        /// </summary>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public ActivePromotionsResult GetSuggestedPromos()
        {
            // The request made here is GetActivePromotions, the same one made by
            // GetActivePromotions above.
            ActivePromotionsResult result = new ActivePromotionsResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.GetActivePromotions();
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog());
            }

            return result;
        }

        /// <summary>
        /// Consulta Regras de promoção para um item/CPF/cartão v2.0
        /// </summary>
        /// <param name="source">Atendimento de consulta</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromotionsCustomerResult CheckPromotionsCustomer(Atendimento source)
        {
            PromotionsCustomerResult result = new PromotionsCustomerResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.CheckPromotionsCustomer(source);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => source }));
            }

            return result;
        }

        /// <summary>
        /// Método que consulta o produto por código de barra ou código do artigo v2.0
        /// </summary>
        /// <param name="codigoBarra">Código de barras do produto</param>
        /// <param name="codigoArtigo">Código do artigo</param>
        /// <returns>O resultado da operação</returns>
        [ComVisible(false)]
        public PromotionProductResult GetProductSkuArtigo(string codigoBarra = "", string codigoArtigo = "")
        {
            // Both codes default to empty strings, so a caller may pass only one of them.
            PromotionProductResult result = new PromotionProductResult();
            try
            {
                var client = new PromotionWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = client.GetProductSkuArtigo(codigoBarra, codigoArtigo);
            }
            catch (System.Exception ex)
            {
                result.Resultado = false;
                result.Mensagem = ex.GetCompleteExceptionMessage();
                // Only the exception is recorded; the barcode and article code are not attached to
                // this log entry.
                Logging.Write(Logging.Event.ErroServiceClient, ex, new ParameterHashLog());
            }

            return result;

        }
    }
}
