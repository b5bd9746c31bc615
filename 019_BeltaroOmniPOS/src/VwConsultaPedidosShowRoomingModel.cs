/*
 * Maps one row of the table TMP_CONSULTA_PEDIDOS_SHOWROOMING for sqlite-net, with each property
 * tied to a column by its Column attribute. A row carries order-level values together with
 * item-level values. Order-level values include IdPedido, store, seller, order date and totals;
 * item-level values include IdPedidoItem, quantity, price and discount. Every setter stores
 * through the base class's SetProperty rather than assigning the field directly.
 */
using SQLite;
using System;
using System.Dynamic;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// The table name comes from this attribute, not from the class name, so renaming the class
    /// leaves the mapping intact.
    /// </summary>
    [Table("TMP_CONSULTA_PEDIDOS_SHOWROOMING")]
    public class VwConsultaPedidosShowRoomingModel : ModelBase<VwConsultaPedidosShowRoomingModel>
    {
        #region Propriedades

        /// <summary>
        /// Unset, this stays Guid.Empty, the default for a Guid field.
        /// </summary>
        private Guid _IdPedido;
        [Column("ID_PEDIDO")]
        public Guid IdPedido
        {
            get { return _IdPedido; }
            // New properties should use the same SetProperty call with the backing field passed by
            // ref, so they behave like the rest.
            set { SetProperty(ref _IdPedido, value); }
        }

        private Guid _IdPedidoItem;
        [Column("ID_PEDIDO_ITEM")]
        public Guid IdPedidoItem
        {
            get { return _IdPedidoItem; }
            set { SetProperty(ref _IdPedidoItem, value); }
        }

        private string _CodLoja;
        [Column("COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set { SetProperty(ref _CodLoja, value); }
        }

        private string _CodVendedor;
        [Column("COD_VENDEDOR")]
        public string CodVendedor
        {
            get { return _CodVendedor; }
            set { SetProperty(ref _CodVendedor, value); }
        }

        private string _NomeVendedor;
        [Column("NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get { return _NomeVendedor; }
            set { SetProperty(ref _NomeVendedor, value); }
        }

        /// <summary>
        /// Not nullable, unlike UltimaAtualizacaoStatusOMS, so an unset value is DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _DataPedido;
        [Column("DATA_PEDIDO")]
        public DateTime DataPedido
        {
            get { return _DataPedido; }
            set { SetProperty(ref _DataPedido, value); }
        }

        private string _NumeroPedido;
        [Column("NUMERO_PEDIDO")]
        public string NumeroPedido
        {
            get { return _NumeroPedido; }
            set { SetProperty(ref _NumeroPedido, value); }
        }

        private string _CodPedidoExterno;
        [Column("COD_PEDIDO_EXTERNO")]
        public string CodPedidoExterno
        {
            get { return _CodPedidoExterno; }
            set { SetProperty(ref _CodPedidoExterno, value); }
        }

        /// <summary>
        /// Kept as a string, not a Guid like IdPedido and IdPedidoItem, so its text is stored and
        /// compared as is.
        /// </summary>
        private string _IdFulFillment;
        [Column("ID_FULFILLMENT")]
        public string IdFulFillment
        {
            get { return _IdFulFillment; }
            set { SetProperty(ref _IdFulFillment, value); }
        }

        private string _StatusOMS;
        [Column("STATUS_OMS")]
        public string StatusOMS
        {
            get { return _StatusOMS; }
            set { SetProperty(ref _StatusOMS, value); }
        }

        /// <summary>
        /// Nullable, so a missing status update time can be held as null instead of a placeholder
        /// date.
        /// </summary>
        private DateTime? _UltimaAtualizacaoStatusOMS;
        [Column("ULTIMA_ATUALIZACAO_STATUS_OMS")]
        public DateTime? UltimaAtualizacaoStatusOMS
        {
            get { return _UltimaAtualizacaoStatusOMS; }
            set { SetProperty(ref _UltimaAtualizacaoStatusOMS, value); }
        }

        private decimal _ValorTotalLiquido;
        [Column("VALOR_TOTAL_LIQUIDO")]
        public decimal ValorTotalLiquido
        {
            get { return _ValorTotalLiquido; }
            set { SetProperty(ref _ValorTotalLiquido, value); }
        }

        private decimal _ValorTotalBruto;
        [Column("VALOR_TOTAL_BRUTO")]
        public decimal ValorTotalBruto
        {
            get { return _ValorTotalBruto; }
            set { SetProperty(ref _ValorTotalBruto, value); }
        }

        /// <summary>
        /// Nullable, unlike the other amounts, so a freight value that was never set stays distinct
        /// from a freight of zero.
        /// </summary>
        private decimal? _ValorFrete;
        [Column("VALOR_FRETE")]
        public decimal? ValorFrete
        {
            get { return _ValorFrete; }
            set { SetProperty(ref _ValorFrete, value); }
        }

        /// <summary>
        /// A decimal, so quantities need not be whole numbers.
        /// </summary>
        private decimal _QtdeEntregarItem;
        [Column("QTDE_ENTREGAR_ITEM")]
        public decimal QtdeEntregarItem
        {
            get { return _QtdeEntregarItem; }
            set { SetProperty(ref _QtdeEntregarItem, value); }
        }

        private decimal _ValorItem;
        [Column("VALOR_ITEM")]
        public decimal ValorItem
        {
            get { return _ValorItem; }
            set { SetProperty(ref _ValorItem, value); }
        }

        private decimal _DescontoItem;
        [Column("DESCONTO_ITEM")]
        public decimal DescontoItem
        {
            get { return _DescontoItem; }
            set { SetProperty(ref _DescontoItem, value); }
        }

        /// <summary>
        /// Separate from DescontoItem. Both are stored, and this class does not tie one to the
        /// other.
        /// </summary>
        private decimal _ValorDesconto;
        [Column("VALOR_DESCONTO")]
        public decimal ValorDesconto
        {
            get { return _ValorDesconto; }
            set { SetProperty(ref _ValorDesconto, value); }
        }

        /// <summary>
        /// Stored through the enum type, so changes to LxTipoItemEnum members can change how values
        /// already in this column read back.
        /// </summary>
        private LxTipoItemEnum _LxTipoItem;
        [Column("LX_TIPO_ITEM")]
        public LxTipoItemEnum LxTipoItem
        {
            get { return _LxTipoItem; }
            set { SetProperty(ref _LxTipoItem, value); }
        }

        #endregion

    }
}
