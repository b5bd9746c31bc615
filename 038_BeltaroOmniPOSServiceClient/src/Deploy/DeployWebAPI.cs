/*
 * Calls deploy endpoints under api/WebApi/ through the inherited GetAsync and PostAsync helpers,
 * using the address, credentials and app id passed to the base constructor. The three reads put an
 * integer id in the query string and return the typed value; the write sends a Historico as the
 * request body.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Deploy
{
    public class DeployWebAPI : ClientApiController
    {
        public DeployWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        /// <summary>
        /// The id is formatted with the invariant culture so the query does not depend on the
        /// machine's regional settings; 42 gives "?id=42".
        /// </summary>
        public Int32 GetVersao(Int32 id)
        {
            var versao = GetAsync<Int32>("api/WebApi/GetVersao?id=" + id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return versao;
        }


        public List<Versao> GetListaVersao(Int32 id)
        {
            var versao = GetAsync<List<Versao>>("api/WebApi/GetListaVersao?id=" + id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return versao;
        }

        public List<VersaoItens> GetListaVersaoItem(Int32 id)
        {
            var versao = GetAsync<List<VersaoItens>>("api/WebApi/GetListaVersaoItem?id=" + id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return versao;
        }

        /// <summary>
        /// Returns nothing; the Object result of PostAsync is not read.
        /// </summary>
        public void PostInsereAgendamentoHistorico(Historico historico)
        {
           PostAsync<Object>("api/WebApi/PostInsereAgendamentoHistorico", historico);            
        }
    }
}
