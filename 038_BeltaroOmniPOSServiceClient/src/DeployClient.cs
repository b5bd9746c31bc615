/*
 * Registers deployment-version calls for COM under a ProgId. GetVersao returns -1 for any id, both
 * list methods return null, and PostInsereAgendamentoHistorico has an empty body.
 * ComVisible(false) keeps the two methods that return generic lists off the COM interface, since
 * COM cannot expose generic types.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.DeployClient")]
    public class DeployClient : ClientBase
    {
        public DeployClient() : base()
        {
        }

        public DeployClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public int GetVersao(int id)
        {
            return -1;
        }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public List<Beltaro.OmniPOS.ServiceClient.Deploy.Versao> GetListaVersao(int id)
        {
            return null;
        }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public List<Beltaro.OmniPOS.ServiceClient.Deploy.VersaoItens> GetListaVersaoItem(int id)
        {
            return null;
        }

        public void PostInsereAgendamentoHistorico(Deploy.Historico historico)
        {
        }
    }
}
