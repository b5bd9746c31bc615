/*
 * Exposes deploy members through a COM dual class interface. GetVersao returns -1, both list
 * getters return null, and PostInsereAgendamentoHistorico does nothing, whatever the id or
 * argument.
 */
using Beltaro.OmniPOS.ServiceClient.Deploy;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DeployClient : ClientBase
    {
        public DeployClient()
        {
        }

        public DeployClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId)
        {
        }

        public int GetVersao(int id)
        {
            return -1;
        }

        public List<Versao> GetListaVersao(int id)
        {
            return null;
        }

        public List<VersaoItens> GetListaVersaoItem(int id)
        {
            return null;
        }

        public void PostInsereAgendamentoHistorico(Historico historico)
        {
        }
    }
}
