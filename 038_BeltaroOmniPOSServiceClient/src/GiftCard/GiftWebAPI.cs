using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.ServiceClient.GiftCard;

namespace Beltaro.OmniPOS.ServiceClient.GiftCard
{
    /// <summary>
    /// Gift card calls through the shared base client. HTTP failures surface through the base
    /// GetAsync and PostAsync.
    /// </summary>
    public class GiftWebAPI : ClientApiController
    {
        public GiftWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public GiftResposta TransacaoGiftCard(GiftRequisicao requisicao)
        {
            // Sends the whole request, including Pin, as the serialized POST body.
            var resposta = PostAsync<GiftResposta>("BeltaroOperacionalLojaGiftCard/TransacaoGiftCard", requisicao);
            return resposta;
        }

        public List<GiftResposta> PendenciasGiftCard(string cnpjLoja)
        {
            // Pending transactions can take long to return, so the timeout of this client instance
            // becomes one hour when the client has not sent a request yet; a used client keeps its own.
            if (_HttpClient.Timeout.TotalHours != 1)
            {
                try { _HttpClient.Timeout = new TimeSpan(1, 0, 0); }
                catch (InvalidOperationException) { }
            }
            // A null CNPJ is sent as an empty value, and the CNPJ is escaped so punctuation cannot
            // break the query.
            List<GiftResposta> resposta = GetAsync<List<GiftResposta>>("BeltaroOperacionalLojaGiftCard/PendenciasGiftCard?cnpjLoja=" + (cnpjLoja == null ? string.Empty : Uri.EscapeDataString(cnpjLoja)));
            return resposta;
        }

        public Int16 PingGiftCard()
        {
            // Used as a reachability check. The meaning of the returned number is defined by the
            // service.
            Int16 resposta = GetAsync<Int16>("BeltaroOperacionalLojaGiftCard/PingGiftCard");
            return resposta;
        }
    }
}
