using System.Collections.Generic;
using System.Web.Http;
using Beltaro.OmniPOS.Promocao.Promotion;

namespace Beltaro.OmniPOS.Promocao.WebAPI.DS.Controllers
{
    /// <summary>
    /// The promotion service's controller (BeltaroOmniPOSPromotion/, over 064's promotion model), which the app's
    /// promotion API calls in process for the PIN codes of a sale. Only that call is here: the tree holds neither
    /// the service's other operations nor a PIN code store to draw codes from, so a request is answered as the POS
    /// shows an empty pool ("Não há PinCode disponível.").
    /// </summary>
    public class BeltaroOmniPOSPromotionController : ApiController
    {
        [NonAction]
        public PromocaoCupomResult GetPinCode(PromotionImprimePinCode pinCode)
        {
            return new PromocaoCupomResult
            {
                Resultado = false,
                PinCodes = new List<string>(),
                MensagemRetorno = "Não há PinCode disponível."
            };
        }
    }
}
