/*
 * Holds one history entry that DeployWebAPI.PostInsereAgendamentoHistorico sends: a client id, a
 * version id, a success flag and a description. DataContract marks the four properties for
 * serialization, and AutoDual with ProgId exposes the class to COM callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Deploy
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Deploy.Historico")]
    public class Historico
    {
        private Int32 _IdCliente;
        private Int32 _IdVersao;
        private bool _Sucesso;
        private string _Descricao;

        [DataMember()]
        public Int32 IdCliente
        {
            get { return _IdCliente; }
            set { _IdCliente = value; }
        }

        [DataMember()]
        public Int32 IdVersao
        {
            get { return _IdVersao; }
            set { _IdVersao = value; }
        }

        [DataMember()]
        public bool Sucesso
        {
            get { return _Sucesso; }
            set { _Sucesso = value; }
        }

        [DataMember()]
        public string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; }
        }
    }
}
