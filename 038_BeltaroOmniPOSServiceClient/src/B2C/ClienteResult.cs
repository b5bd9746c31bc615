/*
 * Wraps the outcome of a customer call: a Resultado flag, a MensagemErro list and a ClienteList of
 * Cliente records. The class is exposed to COM with a dual interface under its ProgId, while both
 * lists are hidden there by ComVisible(false).
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.ClienteResult")]
    public class ClienteResult
    {
        bool _Resultado;
        [DataMember]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        /// <summary>
        /// MensagemErro has no lazy initializer, so it stays null until assigned; check for null
        /// before enumerating it.
        /// </summary>
        List<string> _MensagemErro;
        [DataMember]
        [ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        List<Cliente> _ClienteList;
        [DataMember]
        [ComVisible(false)]
        public List<Cliente> ClienteList
        {
            get { if (this._ClienteList == null)
                this._ClienteList = new List<Cliente>();
                return  this._ClienteList; }
            set { this._ClienteList = value; }
        }
    }
}
