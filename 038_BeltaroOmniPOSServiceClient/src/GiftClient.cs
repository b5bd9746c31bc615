/*
 * Forwards gift-card transactions, pending-item queries and pings to a GiftWebAPI proxy built per
 * call from the base-class connection values. Each method logs any exception and returns a
 * fallback instead of throwing: a response with code 10 for a transaction, null for pending items
 * and 3 for a ping.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Beltaro.OmniPOS.Base.Infrastructure.Log;
using Beltaro.OmniPOS.ServiceClient.GiftCard;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.GiftClient")]
    public class GiftClient : ClientBase
    {
        public GiftClient() : base()
        {
        }

        public GiftClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public GiftResposta TransacaoGiftCard(GiftRequisicao giftRequest)
        {
            try
            {
                GiftWebAPI giftWebAPI = new GiftWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return giftWebAPI.TransacaoGiftCard(giftRequest);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex);
                // The fallback holds a fixed failure text, a line break and the full exception
                // chain, so callers can show why the call failed.
                return new GiftResposta() { CodigoRetorno = 10, MensagemRetorno = string.Format("A operação falhou.\r\n{0}", ex.GetCompleteExceptionMessage()) };
            }
        }

        public GiftResposta [ ] PendenciasGiftCard(string cnpjLoja)
        {
            try
            {
                GiftWebAPI giftWebAPI = new GiftWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // ToArray turns the proxy's sequence into an array for COM callers; a null return
                // means the call failed, not that nothing is pending.
                return giftWebAPI.PendenciasGiftCard(cnpjLoja).ToArray();
            }
            catch(Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, ( ) => cnpjLoja);
                return null;
            }
        }

        public short PingGiftCard()
        {
            try
            {
                GiftWebAPI giftWebAPI = new GiftWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return giftWebAPI.PingGiftCard();
            }
            catch ( Exception ex )
            {
                Logging.Write ( Logging.Event.Error, ex );
                return 3;
            }
        }
    }
}
