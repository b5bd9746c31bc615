/*
 * Pairs a Resultado flag and an optional MensagemErro list with a list of FormasEntrega objects.
 * It follows the same pattern as the other result contracts, with both lists hidden from COM
 * clients.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.FormasEntregaResult")]
    public class FormasEntregaResult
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

        List<FormasEntrega> _EntregaList;
        [DataMember]
        [ComVisible(false)]
        public List<FormasEntrega> EntregaList
        {
            // An unset EntregaList reads as a new empty list that is stored in the field, so the
            // serializer, which reads through this getter, never sees null here.
            get { if (this._EntregaList == null)
                this._EntregaList = new List<FormasEntrega>();
                return this._EntregaList; }
            set { this._EntregaList = value; }
        }
    }
}
