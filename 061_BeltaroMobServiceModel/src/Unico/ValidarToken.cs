/*
 * Bundles customer document, token, store code and transaction number; SourceApplication is an int
 * that defaults to 0.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class ValidarToken
    {
        public string CustomerDocument { get; set; }
        public string Token { get; set; }
        public string StoreCode { get; set; }
        public string TransactionNumber { get; set; }
        public int SourceApplication { get; set; }
    }
}
