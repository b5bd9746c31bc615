/*
 * Wraps gift card service calls for COM and other callers. Each method builds a fresh GiftWebAPI
 * from the ClientBase address and credentials, forwards the request, and turns any exception into
 * a logged fallback value. No state is kept between calls, so a change to the address or
 * credentials takes effect on the next call.
 */
using Beltaro.OmniPOS.ServiceClient.GiftCard;
using System;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// AutoDual exposes the public members to COM through a dual interface, so changing a public
    /// signature changes that interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class GiftClient : ClientBase
    {

        #region Constructors
        public GiftClient()
        {
        }

        public GiftClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }
        #endregion

        #region WebAPI Functions
        public GiftResposta TransacaoGiftCard(GiftRequisicao giftRequest)
        {
            try
            {

                var gift = new GiftWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return gift.TransacaoGiftCard(giftRequest);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Exception, ex);

                // A failed call still returns a reply object, with code 10 and the exception text
                // after a line break, so callers read failure from CodigoRetorno.
                return new GiftResposta { CodigoRetorno = 10, MensagemRetorno = "A operação falhou.\r\n" + ex.GetCompleteExceptionMessage() };
            }
        }

        public GiftResposta[] PendenciasGiftCard(string cnpjLoja)
        {
            try
            {

                var gift = new GiftWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return gift.PendenciasGiftCard(cnpjLoja).ToArray();

            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, () => cnpjLoja));

                // Failure here returns null rather than an empty array, so callers must check for
                // null.
                return null;
            }
        }

        public short PingGiftCard()
        {
            try
            {

                var gift = new GiftWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return gift.PingGiftCard();
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Exception, ex);

                return 3; //Ping retorna OFF-LINE
            }
        }

        #endregion
    }
}
