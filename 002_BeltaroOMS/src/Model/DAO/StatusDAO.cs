/*
 * Posts an OMS status update using the URL, credentials, path and postData inherited from
 * ResponseStatusDTO, which must be set first. AtualizarStatus blocks on the async post and returns
 * its boolean, rethrowing any failure.
 */
using Beltaro.OMS.Model.DTO;
using Beltaro.OMS.Request;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace Beltaro.OMS.Model.DAO
{
    public class StatusDAO: ResponseStatusDTO
    {
        /// <summary>
        /// Envia a atualização de Status OMS
        /// </summary>
        public Boolean AtualizarStatus()
        {
            Boolean Atualizado = false;
            try
            {
                Task<bool> resultData = RequestData.PostStatusOMS(omsUrlData, omsClientId, omsSenha, requestUri, postData);
                Atualizado = resultData.Result;
            }
            catch (System.Exception)
            {
                throw;
            }
            return Atualizado;
        }
    }
}
