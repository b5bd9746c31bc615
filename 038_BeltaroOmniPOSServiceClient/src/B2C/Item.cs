/*
 * Represents one order line: PedidoId and PedidoErpId, ItemId, SKU, product and color codes,
 * Tamanho, Quantidade, PrecoItem and an Adicionar flag. Pedido.Itens holds a list of these. Only
 * PedidoId normalizes its value. The other properties are plain storage, so this class computes no
 * totals and applies no checks.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.Item")]
    public class Item
    {
        string _PedidoId;
        [DataMember]
        public string PedidoId
        {
            get 
            {
                // When IsNullOrEmpty flags the stored id, the getter stores and returns
                // string.Empty. ItemId and SKU have no such step and still read as null when
                // unset.
                if (this._PedidoId.IsNullOrEmpty())
                    this._PedidoId = string.Empty;
                return this._PedidoId; 
            }
            set { this._PedidoId = value; }
        }

        /// <summary>
        /// PedidoErpId is an int, so an unset value reads as 0 rather than null. Pedido declares
        /// its own PedidoErpId the same way, and nothing here checks that the two match.
        /// </summary>
        int _PedidoErpId;
        [DataMember]
        public int PedidoErpId
        {
            get { return this._PedidoErpId; }
            set { this._PedidoErpId = value; }
        }

        string _ItemId;
        [DataMember]
        public string ItemId
        {
            get { return this._ItemId; }
            set { this._ItemId = value; }
        }

        string _SKU;
        [DataMember]
        public string SKU
        {
            get { return this._SKU; }
            set { this._SKU = value; }
        }

        string _CodigoProduto;
        [DataMember]
        public string CodigoProduto
        {
            get { return this._CodigoProduto; }
            set { this._CodigoProduto = value; }
        }

        string _CodigoCorProduto;
        [DataMember]
        public string CodigoCorProduto
        {
            get { return this._CodigoCorProduto; }
            set { this._CodigoCorProduto = value; }
        }

        /// <summary>
        /// Quantidade and PrecoItem are neither multiplied nor checked. A line with Quantidade 3
        /// and PrecoItem 10.50 simply keeps those two values, and this class stores no line total
        /// such as 31.50.
        /// </summary>
        int _Quantidade;
        [DataMember]
        public int Quantidade
        {
            get { return this._Quantidade; }
            set { this._Quantidade = value; }
        }

        decimal _PrecoItem;
        [DataMember]
        public decimal PrecoItem
        {
            get { return this._PrecoItem; }
            set { this._PrecoItem = value; }
        }

        string _Tamanho;
        [DataMember]
        public string Tamanho
        {
            get { return this._Tamanho; }
            set { this._Tamanho = value; }
        }

        bool _Adicionar;
        [DataMember]
        public bool Adicionar
        {
            get { return this._Adicionar; }
            set { this._Adicionar = value; }
        }
    }
}
