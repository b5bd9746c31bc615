using Beltaro.OMS.Model.DTO;
using Beltaro.OMS.Request;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beltaro.OMS.Model.DAO
{
    /// <summary>
    /// Uses the inherited connection fields and stores the parsed list in channel.
    /// </summary>
    public class ChannelDAO : ResponseChannelDTO
    {
        /// <summary>
        /// Captura e Desserializa os dados do Json de Channels OMS
        /// </summary>
        public void CarregarDadosChannelOms()
        {
            // Errors from the request or the parse reach the caller unchanged.
            try
            {
                //Constuçãoo do Json que será desserializado - Channels OMS
                string jsonMensagemRetorno = RequestData.GetOrdeDeliveryRequest(omsUrlData, omsClientId, omsSenha, requestUri);
                //Desserializa o Json com os dados de Channelss OMS
                channel = JsonConvert.DeserializeObject<List<ResponseChannel>>(jsonMensagemRetorno);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
