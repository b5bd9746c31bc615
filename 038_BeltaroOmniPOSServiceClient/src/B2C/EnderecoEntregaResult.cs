/*
 * Pairs a Resultado flag and a MensagemErro list with a list of EnderecoEntrega records, in the
 * same shape as the other result contracts. The class is COM-visible under its ProgId, but both
 * lists are hidden from COM clients.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.EnderecoEntregaResult")]
    public class EnderecoEntregaResult
    {
        bool _Resultado;
        [DataMember]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        List<string> _MensagemErro;
        [DataMember]
        [ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        List<EnderecoEntrega> _EnderecoEntregaList;
        [DataMember]
        [ComVisible(false)]
        public List<EnderecoEntrega> EnderecoEntregaList
        {
            // The first read of an unset or null list creates and stores an empty list. Callers
            // can therefore Add without a null check, and the serializer emits an empty list
            // rather than null. For example, after EnderecoEntregaList = null, the next read
            // returns a new list with Count 0.
            get { if (this._EnderecoEntregaList == null)
                this._EnderecoEntregaList = new List<EnderecoEntrega>();
                return this._EnderecoEntregaList; }
            set { this._EnderecoEntregaList = value; }
        }
    }
}
