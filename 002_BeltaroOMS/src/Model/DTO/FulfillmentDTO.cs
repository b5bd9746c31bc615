/*
 * Carries the OMS URL, credentials and request path that FulfillmentDAO reads to fetch a
 * fulfillment, plus the deserialized Fulfillment it stores. The constructor gives retorno an empty
 * ArrayList, so it starts non-null.
 */
using System.Collections;

namespace Beltaro.OMS.Model.DTO
{
    public class FulfillmentDTO
    {
        public FulfillmentDTO()
        {
            retorno = new ArrayList();
        }
        public string omsUrlGet { get; set; }
        public string omsUrlData { get; set; }
        public string requestUri { get; set; }
        public string omsClientId { get; set; }
        public string omsSenha { get; set; }
        public string omsChannelId { get; set; }
        public string omsOder { get; set; }
        public string omsfulfillments { get; set; }
        public ArrayList retorno { get; set; }
        public Fulfillment fulfillment { get; set; }

    }

}
