/*
 * Request to send a token for a customer document, with target, transaction number, store code and
 * source application.
 */
using Beltaro.Entities;
using Beltaro.Entities.Enums;

namespace Beltaro.MobService.Model.Unico
{
    public class EnviarToken
    {
        public string CustomerDocument { get; set; }

        public TargetToken TargetToken { get; set; }

        public string TransactionNumber { get; set; }

        public string StoreCode { get; set; }

        public int SourceApplication { get; set; }
    }
}
