/*
 * Holds a Resultado flag, an optional MensagemErro list and a list of Pagamento records. Both
 * lists are hidden from COM clients by ComVisible(false).
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.PagamentoResult")]
    public class PagamentoResult
    {
        bool _Resultado;
        [DataMember]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        /// <summary>
        /// MensagemErro is never created on demand and stays null until assigned.
        /// </summary>
        List<string> _MensagemErro;
        [DataMember]
        [ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        List<Pagamento> _PagamentoList;
        [DataMember]
        [ComVisible(false)]
        public List<Pagamento> PagamentoList
        {
            // The first read of an unset PagamentoList creates an empty list and keeps it, so
            // later reads and Add calls use the same instance.
            get { if (this._PagamentoList == null)
                this._PagamentoList = new List<Pagamento>();
                return this._PagamentoList; }
            set { this._PagamentoList = value; }
        }
    }
}
