namespace Beltaro.OmniPOS.Services.LocalBus
{
    using Beltaro.OmniPOS.ServiceClient;
    using Beltaro.OmniPOS.ServiceClient.GiftCard;
    using Beltaro.OmniPOS.Services.Base;
    using System.Web.Http;

    /// <summary>
    /// Api used to handle gift card operations.
    /// </summary>
    public class GiftWebApi : WebApiBase
    {
        /// <summary>
        /// Transacaos the gift card.
        /// </summary>
        /// <param name="requisicao">The requisicao.</param>
        /// <returns>The resposta.</returns>
        public GiftResposta TransacaoGiftCard(GiftRequisicao requisicao)
        {
            using (GiftClient giftClient = new GiftClient(OmniConfiguration.UxPrimaryBus,
                                                          OmniConfiguration.UxUserName,
                                                          OmniConfiguration.UxPassword,
                                                          appId: OmniConfiguration.UxAppId))
            {
                return giftClient.TransacaoGiftCard(requisicao);
            }
        }
    }
}
