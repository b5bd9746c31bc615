/*
 * Carries a single integer version id as a data contract. DeployWebAPI.GetListaVersao returns a
 * list of these.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Deploy
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Deploy.Versao")]
    public class Versao
    {
        private Int32 _IdVersao;

        [DataMember()]
        public Int32 IdVersao
        {
            get { return _IdVersao; }
            set { _IdVersao = value; }
        }

       
    }
}
