/*
 * Holds a Resultado flag, an optional MensagemErro list and a list of Pedido records. The lists
 * are hidden from COM clients by ComVisible(false).
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.PedidoResult")]
    public class PedidoResult
    {
        bool _Resultado;
        [DataMember]
        public bool Resultado
        {
            get { return this._Resultado; }
            set { this._Resultado = value; }
        }

        /// <summary>
        /// MensagemErro is not lazily created, so it may be null whatever Resultado holds.
        /// </summary>
        List<string> _MensagemErro;
        [DataMember]
        [ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return this._MensagemErro; }
            set { this._MensagemErro = value; }
        }

        List<Pedido> _PedidoList;
        [DataMember]
        [ComVisible(false)]
        public List<Pedido> PedidoList
        {
            // An unset PedidoList reads as a new empty list stored in the field, so a result with
            // no orders serializes with an empty list.
            get { if (this._PedidoList == null)
                this._PedidoList = new List<Pedido>();
                return this._PedidoList; }
            set { this._PedidoList = value; }
        }
    }
}
