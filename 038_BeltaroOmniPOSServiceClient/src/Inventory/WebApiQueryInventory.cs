/*
 * Builds query-string URLs for two inventory lookups and passes them to the inherited GetAsync,
 * which returns a result of the requested type.
 */
namespace Beltaro.OmniPOS.ServiceClient.Inventory
{
    using System.Globalization;
    using Beltaro.OmniPOS.ServiceClient;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    public class WebApiQueryInventory : ClientApiController
    {
        public WebApiQueryInventory(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId, null)
        {
        }

        /// <summary>
        /// Every parameter is always sent, and a null one leaves its value empty; for example,
        /// IdSku = 5 alone gives ?IdArtigo=&amp;IdSku=5&amp;IdLoja=&amp;eCommerce=.
        /// </summary>
        public StkSaldoEstoqueResult QueryInventory(int? IdArtigo = null, int? IdSku = null, int? IdLoja = null, bool? eCommerce = null)
        {
            // bool.ToString() writes True or False, while the numbers use the invariant culture.
            return GetAsync<StkSaldoEstoqueResult>(
                "api/WebApiQueryInventory/QueryInventory" +
                "?IdArtigo=" + ((IdArtigo is null) ? string.Empty : IdArtigo.Value.ToString(CultureInfo.InvariantCulture)) +
                "&IdSku=" + ((IdSku is null) ? string.Empty : IdSku.Value.ToString(CultureInfo.InvariantCulture)) +
                "&IdLoja=" + ((IdLoja is null) ? string.Empty : IdLoja.Value.ToString(CultureInfo.InvariantCulture)) +
                "&eCommerce=" + ((eCommerce is null) ? string.Empty : eCommerce.Value.ToString()));
        }

        public prdSkuConversaoResult SkuConversion(int idSku)
        {
            // idSku is not nullable, so its value is always present in the query.
            return GetAsync<prdSkuConversaoResult>(
                "api/WebApiQueryInventory/SkuConversion" +
                "?idSku=" + idSku.ToString(CultureInfo.InvariantCulture));
        }
    }
}
