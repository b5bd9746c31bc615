/*
 * Returns the ids of a client's OMS channels: a ChannelDAO is given the connection settings,
 * fetches and deserializes the list, and each trimmed channelId is collected.
 */
using Beltaro.OMS.Model.DAO;
using Beltaro.OMS.Model.DTO;
using System;
using System.Collections;
using System.Linq;

namespace Beltaro.OMS.Controller
{
    public class ChannelController
    {
        public ArrayList ConsultaChannelsOms(String omsUrlGet, String omsClientId, String omsSenha)
        {
            ArrayList lista = new ArrayList();
            ChannelDAO resultData = new ChannelDAO();
            resultData.omsUrlGet = omsUrlGet.Trim().ToLower();
            resultData.omsClientId = omsClientId.Trim();
            resultData.omsSenha = omsSenha.Trim();
            resultData.omsUrlData = omsUrlGet;
            resultData.requestUri = omsClientId + "/channels";
            //Consulta Channels
            resultData.CarregarDadosChannelOms();
            // A failed fetch above propagates, but an error while reading ids here, such as a null
            // list or channelId, is swallowed and the ids gathered so far are returned.
            try
            {
                if (resultData.channel.Count() > 0)
                {
                    foreach (var resp in resultData.channel)
                    {
                        lista.Add(resp.channelId.Trim());
                    }
                }
            }
            catch (System.Exception)
            {
            }
            return lista;
        }
    }
}
