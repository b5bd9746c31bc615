/*
 * Fetches store records through ShopWebAPI, creating a new instance from the inherited connection
 * settings on every call. Any failure is logged and replaced by a default value, so callers never
 * receive an exception from these methods.
 */
using Beltaro.OmniPOS.ServiceClient.Shop;
using Beltaro.OmniPOS.ServiceClient.WebAPI;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class ShopClient : ClientBase
    {
        public ShopClient()
        { }

        public ShopClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        { }


        #region [ GetLjvLoja ]

        [ComVisible(false)]
        public List<Lojas> GetLjvLoja()
        {
            // Starts as an empty list, so a failed request returns an empty list rather than null;
            // on success ShopWebAPI's list replaces it.
            List<Lojas> ListaLojas = new List<Lojas>();
            try
            {
                ShopWebAPI shopWebAPI = new ShopWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                ListaLojas = shopWebAPI.GetLjvLoja();
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex);
            }
            return ListaLojas;
        }

        #endregion

        #region [ GetLjvTerminal ]

        [ComVisible(false)]
        public Lojas GetLjvTerminal(int storeId)
        {
            // A blank Lojas is the failure fallback, so a failed lookup returns an object with
            // default fields rather than null.
            Lojas _Lojas = new Lojas();

            try
            {
                ShopWebAPI shopWebAPI = new ShopWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                _Lojas = shopWebAPI.GetLjvTerminal(storeId);
            }
            catch (Exception ex)
            {
                // The requested storeId is captured into the log entry along with the exception.
                Logging.Write(Logging.Event.PLATFORM_DB_PROBLEM, ex, new ParameterHashLog(null, () => storeId));
            }
            return _Lojas;
        }

        #endregion

    }
}
