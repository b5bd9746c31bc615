using Beltaro.OMS.Model.DTO;
using Beltaro.OMS.Request;
using Newtonsoft.Json;
using System;

namespace Beltaro.OMS.Model.DAO
{
    public class FulfillmentDAO : FulfillmentDTO
    {
        /// <summary>
        /// Captura e Desserializa os dados do Json de Fulfillment OMS
        /// </summary>
        public void CarregarDadosDeFullfillment()
        {
            try
            {
                //Constuçãoo do Json que será desserializado - Fulfillment OMS
                string jsonMensagemRetorno = RequestData.GetOrdeDeliveryRequest(omsUrlData, omsClientId, omsSenha, requestUri);
                // The service can send an empty array for these members; rewriting it as {} lets
                // Json.NET read them as empty objects. Only the exact spellings listed, with and
                // without one space after the colon, are rewritten, wherever they occur in the
                // text.
                jsonMensagemRetorno = jsonMensagemRetorno.Replace("\"items\": []", "\"items\": {}").Replace("\"items\":[]", "\"items\":{}");
                jsonMensagemRetorno = jsonMensagemRetorno.Replace("\"extensionAttributes\": []", "\"extensionAttributes\": {}").Replace("\"extensionAttributes\":[]", "\"extensionAttributes\":{}");
                jsonMensagemRetorno = jsonMensagemRetorno.Replace("\"totalsRounded\": []", "\"totalsRounded\": {}").Replace("\"totalsRoundedDiff\": []", "\"totalsRoundedDiff\": {}");
                jsonMensagemRetorno = jsonMensagemRetorno.Replace("\"totalsRounded\":[]", "\"totalsRounded\":{}").Replace("\"totalsRoundedDiff\":[]", "\"totalsRoundedDiff\":{}");
                //Desserializa o Json com os dados de Fullfillment OMS
                fulfillment = JsonConvert.DeserializeObject<Fulfillment>(jsonMensagemRetorno);
            }
            catch (System.Exception)
            {
        
            }
        }
    }

}
