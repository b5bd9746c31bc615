/*
 * Fetches media content as bytes by Guid, each call building a new MultimidiaWebAPI from the
 * connection settings held by ClientBase and returning its result unchanged.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class MultimidiaClient : ClientBase
    {
        public MultimidiaClient() : base() { }

        /// <summary>
        /// The authentication address goes only to the base class; the web API instances below
        /// receive the other four values.
        /// </summary>
        public MultimidiaClient(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress = null) : base(serviceBusAddress, userName, password, appId, authenticationAddress) { }

        public byte[] GetMedia(Guid uid)
        {
            // Exceptions from the web API are not caught here and reach the caller.
            MultimidiaWebAPI wsMultimidia = new MultimidiaWebAPI(ServiceBusAddress, UserName, Password, AppId);
            return wsMultimidia.GetMedia(uid);
        }

        public byte[] GetMediaTn(Guid uid)
        {
            MultimidiaWebAPI wsMultimidia = new MultimidiaWebAPI(ServiceBusAddress, UserName, Password, AppId);

            return wsMultimidia.GetMediaTn(uid);
        }
    }
}
