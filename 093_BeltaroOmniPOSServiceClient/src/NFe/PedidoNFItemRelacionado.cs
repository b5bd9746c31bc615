/*
 * Links one note item, by ID_PedidoNFItem, to a related note, both by id and through an optional
 * PedidoNFRelacionada object, together with the quantity involved. Instances sit in
 * PedidoNFRelacionada.PedidoNFItemRelacionado_LISTA.
 */
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class PedidoNFItemRelacionado
    {
        private int _ID_PedidoNFItemRelacionado;
        [DataMember]
        public int ID_PedidoNFItemRelacionado
        {
            get
            {
                return _ID_PedidoNFItemRelacionado;
            }
            set
            {
                this._ID_PedidoNFItemRelacionado = value;
            }
        }

        private long _ID_PedidoNFItem;
        [DataMember]
        public long ID_PedidoNFItem
        {
            get
            {
                return _ID_PedidoNFItem;
            }
            set
            {
                this._ID_PedidoNFItem = value;
            }
        }

        private int _ID_PedidoNFRelacionada;
        [DataMember]
        public int ID_PedidoNFRelacionada
        {
            get
            {
                return _ID_PedidoNFRelacionada;
            }
            set
            {
                this._ID_PedidoNFRelacionada = value;
            }
        }

        /// <summary>
        /// A decimal, so fractional quantities are kept exactly.
        /// </summary>
        private decimal _QTDE_ITEM_RELACIONADA;
        [DataMember]
        public decimal QTDE_ITEM_RELACIONADA
        {
            get
            {
                return _QTDE_ITEM_RELACIONADA;
            }
            set
            {
                this._QTDE_ITEM_RELACIONADA = value;
            }
        }

        /// <summary>
        /// If this points at the note whose list also holds this item, the two objects reference
        /// each other, and anything that walks the graph must stop at repeats.
        /// ID_PedidoNFRelacionada is not kept in step with this object's own id.
        /// </summary>
        private PedidoNFRelacionada _PedidoNFRelacionada;
        [DataMember]
        public PedidoNFRelacionada PedidoNFRelacionada
        {
            get
            {
                return _PedidoNFRelacionada;
            }
            set
            {
                this._PedidoNFRelacionada = value;
            }
        }
    }
}
