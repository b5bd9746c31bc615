/*
 * Exposes ShopWebApi's behavior under a controller type without adding members.
 */
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services
{
    public class ShopWebApiController : ShopWebApi
    {
        /// <summary>
        /// Runs only ShopWebApi's parameterless constructor.
        /// </summary>
        public ShopWebApiController()
        {
        }
    }
}
