using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.Promotion.Business.Model;

namespace Beltaro.OmniPOS.ServiceClient.Promotion
{
    /// <summary>
    /// The promotion service (BeltaroOmniPOSPromotion) on the service bus: coupons and PIN codes,
    /// active promotions, a customer's promotions and the product lookup. What carries data is
    /// posted as JSON; the rest goes by GET.
    /// </summary>
    public class PromotionWebAPI : ClientApiController
    {
        public PromotionWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public PromocaoCupomResult ConsultaCupom(PromotionConsultaCupom source)
        {
            return PostAsync<PromocaoCupomResult>("BeltaroOmniPOSPromotion/ConsultaCupom", source);
        }

        public PromocaoCupomResult ConsultaCupomTag(PromotionConsultaCupom source)
        {
            return PostAsync<PromocaoCupomResult>("BeltaroOmniPOSPromotion/ConsultaCupomTag", source);
        }

        public PromocaoCupomResult ConsultaCodigoCupomTag(PromotionConsultaCupom source)
        {
            return PostAsync<PromocaoCupomResult>("BeltaroOmniPOSPromotion/ConsultaCodigoCupomTag", source);
        }

        public PromocaoCupomResult UtilizaCupom(List<PromotionCupom> source)
        {
            return PostAsync<PromocaoCupomResult>("BeltaroOmniPOSPromotion/UtilizaCupom", source);
        }

        public PromocaoCupomResult UtilizaCupomTag(PromotionCupom source)
        {
            return PostAsync<PromocaoCupomResult>("BeltaroOmniPOSPromotion/UtilizaCupomTag", source);
        }

        public PromocaoCupomResult ImprimirCupom(PromotionImprimePinCode source)
        {
            return PostAsync<PromocaoCupomResult>("BeltaroOmniPOSPromotion/ImprimirCupom", source);
        }

        public PromocaoCupomResult ReimprimirPinCode(PromotionImprimePinCode source)
        {
            return PostAsync<PromocaoCupomResult>("BeltaroOmniPOSPromotion/ReimprimirPinCode", source);
        }

        public ActivePromotionsResult GetActivePromotions()
        {
            return GetAsync<ActivePromotionsResult>("BeltaroOmniPOSPromotion/GetActivePromotions");
        }

        public PromotionsCustomerResult CheckPromotionsCustomer(Atendimento source)
        {
            return PostAsync<PromotionsCustomerResult>("BeltaroOmniPOSPromotion/CheckPromotionsCustomer", source);
        }

        public PromotionProductResult GetProductSkuArtigo(string codigoBarra, string codigoArtigo)
        {
            return GetAsync<PromotionProductResult>("BeltaroOmniPOSPromotion/GetProductSkuArtigo?codigoBarra=" + Uri.EscapeDataString(codigoBarra ?? "") +
                "&codigoArtigo=" + Uri.EscapeDataString(codigoArtigo ?? ""));
        }
    }
}
