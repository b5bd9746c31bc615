/*
 * Models one order: origin and type codes, PedidoId and PedidoErpId, Ativo, CodigoFilialOrigem,
 * customer and address links, totals, DataCompra, gift fields, seller, price-table, sale-operation
 * and payment codes, StatusPedido, and the Itens list of Item lines. Every total is stored as set;
 * the class never sums Itens or reconciles ValorTotal with discounts and freight. ClienteId
 * normalizes on read and Itens is created on first read, while all other properties pass values
 * through. PedidoResult.PedidoList returns these.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.Pedido")]
    public class Pedido
    {
        /// <summary>
        /// CodigoOrigemPedido and CodigoTipoPedido are plain ints with no enumeration or check, so
        /// any value is accepted, including 0 when unset.
        /// </summary>
        int _CodigoOrigemPedido;
        [DataMember]
        public int CodigoOrigemPedido
        {
            get { return this._CodigoOrigemPedido; }
            set { this._CodigoOrigemPedido = value; }
        }

        int _CodigoTipoPedido;
        [DataMember]
        public int CodigoTipoPedido
        {
            get { return this._CodigoTipoPedido; }
            set { this._CodigoTipoPedido = value; }
        }

        /// <summary>
        /// Unlike Item.PedidoId and Pagamento.PedidoId, this PedidoId is not normalized and reads
        /// as null when unset. Comparisons against those properties must treat null and
        /// string.Empty alike.
        /// </summary>
        string _PedidoId;
        [DataMember]
        public string PedidoId
        {
            get { return this._PedidoId; }
            set { this._PedidoId = value; }
        }

        int _PedidoErpId;
        [DataMember]
        public int PedidoErpId
        {
            get { return this._PedidoErpId; }
            set { this._PedidoErpId = value; }
        }

        bool _Ativo;
        [DataMember]
        public bool Ativo
        {
            get { return this._Ativo; }
            set { this._Ativo = value; }
        }

        string _CodigoFilialOrigem;
        [DataMember]
        public string CodigoFilialOrigem
        {
            get { return this._CodigoFilialOrigem; }
            set { this._CodigoFilialOrigem = value; }
        }

        string _ClienteId;
        [DataMember]
        public string ClienteId
        {
            get
            {
                // A value flagged by IsNullOrEmpty is stored and returned as string.Empty,
                // matching what Cliente.ClienteId returns in that case.
                if (this._ClienteId.IsNullOrEmpty())
                    this._ClienteId = string.Empty;
                return this._ClienteId;
            }
            set
            {
                this._ClienteId = value;
            }
        }

        string _ClienteErpId;
        [DataMember]
        public string ClienteErpId
        {
            get { return this._ClienteErpId; }
            set { this._ClienteErpId = value; }
        }

        string _EnderecoId;
        [DataMember]
        public string EnderecoId
        {
            get { return this._EnderecoId; }
            set { this._EnderecoId = value; }
        }

        /// <summary>
        /// EnderecoErpId is an int and EnderecoId a string, so when unset the first reads 0 while
        /// the second reads null.
        /// </summary>
        int _EnderecoErpId;
        [DataMember]
        public int EnderecoErpId
        {
            get { return this._EnderecoErpId; }
            set { this._EnderecoErpId = value; }
        }

        int _QuantidadeTotalItens;
        [DataMember]
        public int QuantidadeTotalItens
        {
            get { return this._QuantidadeTotalItens; }
            set { this._QuantidadeTotalItens = value; }
        }

        /// <summary>
        /// ValorTotalPeso is an int, so only whole values fit. A value such as 2.7 has to be
        /// converted before it is set, and (int)2.7 gives 2.
        /// </summary>
        int _ValorTotalPeso;
        [DataMember]
        public int ValorTotalPeso
        {
            get { return this._ValorTotalPeso; }
            set { this._ValorTotalPeso = value; }
        }

        /// <summary>
        /// The totals are independent decimals. If ValorTotalItens is 100, ValorDesconto 10 and
        /// ValorFrete 15, ValorTotal still holds whatever was assigned (0 if never set), because
        /// nothing here computes 105.
        /// </summary>
        decimal _ValorTotalItens;
        [DataMember]
        public decimal ValorTotalItens
        {
            get { return this._ValorTotalItens; }
            set { this._ValorTotalItens = value; }
        }

        /// <summary>
        /// Valor total do Desconto
        /// </summary>
        decimal _ValorDesconto;
        [DataMember]
        public decimal ValorDesconto
        {
            get { return this._ValorDesconto; }
            set { this._ValorDesconto = value; }
        }

        decimal _ValorFrete;
        [DataMember]
        public decimal ValorFrete
        {
            get { return this._ValorFrete; }
            set { this._ValorFrete = value; }
        }

        decimal _ValorDescontoFrete;
        [DataMember]
        public decimal ValorDescontoFrete
        {
            get { return this._ValorDescontoFrete; }
            set { this._ValorDescontoFrete = value; }
        }

        decimal _ValorTotal;
        [DataMember]
        public decimal ValorTotal
        {
            get { return this._ValorTotal; }
            set { this._ValorTotal = value; }
        }

        /// <summary>
        /// DataCompra is a non-nullable DateTime, so an order whose purchase date was never set
        /// reads DateTime.MinValue.
        /// </summary>
        DateTime _DataCompra;
        [DataMember]
        public DateTime DataCompra
        {
            get { return this._DataCompra; }
            set { this._DataCompra = value; }
        }

        /// <summary>
        /// Presente is independent of NomePresenteado and CartaoPresenteado; the class neither
        /// clears nor requires them when the flag changes.
        /// </summary>
        bool _Presente;
        [DataMember]
        public bool Presente
        {
            get { return this._Presente; }
            set { this._Presente = value; }
        }

        string _NomePresenteado;
        [DataMember]
        public string NomePresenteado
        {
            get { return this._NomePresenteado; }
            set { this._NomePresenteado = value; }
        }

        string _CartaoPresenteado;
        [DataMember]
        public string CartaoPresenteado
        {
            get { return this._CartaoPresenteado; }
            set { this._CartaoPresenteado = value; }
        }

        string _CodigoVendedor;
        [DataMember]
        public string CodigoVendedor
        {
            get { return this._CodigoVendedor; }
            set { this._CodigoVendedor = value; }
        }

        string _CodigoTabelaPreco;
        [DataMember]
        public string CodigoTabelaPreco
        {
            get          { return this._CodigoTabelaPreco; }
            set          { this._CodigoTabelaPreco = value; }
        }

        string _CodigoOperacaoVenda;
        [DataMember]
        public string CodigoOperacaoVenda
        {
            get { return this._CodigoOperacaoVenda; }
            set { this._CodigoOperacaoVenda = value; }
        }

        string _CodigoFormaPagamento;
        [DataMember]
        public string CodigoFormaPagamento
        {
            get { return this._CodigoFormaPagamento; }
            set { this._CodigoFormaPagamento = value; }
        }

        /// <summary>
        /// StatusPedido is a free string, and this class defines no fixed set of values for it.
        /// </summary>
        string _StatusPedido;
        [DataMember]
        public string StatusPedido
        {
            get { return this._StatusPedido; }
            set { this._StatusPedido = value; }
        }

        #region Composições

        //Inclusão dos atributos referentes as entidades que compõem o Pedido
        List<Item> _Itens;
        [DataMember]
        [ComVisible(false)]
        public List<Item> Itens
        {
            // Itens is created empty on first read, and the same list is returned afterwards, so
            // lines can be added through the getter. QuantidadeTotalItens and ValorTotalItens are
            // not updated from it.
            get
            {
                if (_Itens == null)
                    _Itens = new List<Item>();
                return _Itens;
            }
            set
            {
                _Itens = value;
            }
        }
        #endregion
    }
}
