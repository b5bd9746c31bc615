/*
 * Maps LJV_PEDIDO_DESCONTO for sqlite-net. Each row records a discount or surcharge amount and
 * links it, through nullable Guids, to an order, an order item or an order payment. It also stores
 * the origin as LxOrigemDescontoEnum, optional reason, approver and promotion ids, a coupon
 * string, and free text in Historico and Mensagem. The class only holds these values: every setter
 * hands off to SetProperty from ModelBase, and nothing here checks which link fields are filled.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{

    /// <summary>
    /// Table<br/>
    ///     LJV_PEDIDO_DESCONTO
    ///  </summary>
    [Table("LJV_PEDIDO_DESCONTO")]
    public class LjvPedidoDescontoModel : ModelBase<LjvPedidoDescontoModel>
    {

        #region Backing Fields

        /// <summary>
        /// The Guid primary key is marked AutoIncrement; apart from IdBeltaro, it is the only id
        /// that cannot be null.
        /// </summary>
        private Guid _IdPedidoDesconto;
        /// <summary>
        /// IdPedido, IdPedidoItem and IdPedidoPgto are all nullable, so one row can point at any
        /// mix of order, item and payment, or at none, and this class enforces no rule between
        /// them.
        /// </summary>
        private Guid? _IdPedido;
        private Guid? _IdPedidoItem;
        private Guid? _IdPedidoPgto;
        /// <summary>
        /// IdBeltaro is a non-nullable Int32, so an instance that never sets it persists 0.
        /// </summary>
        private Int32 _IdBeltaro;
        /// <summary>
        /// This enum cannot be null, so a new instance starts at the enum's zero value, whichever
        /// member that is.
        /// </summary>
        private LxOrigemDescontoEnum _LxOrigemDesconto;
        /// <summary>
        /// As an Int16?, IdMotivoDesconto is limited to the range -32,768 to 32,767, or null.
        /// </summary>
        private Int16? _IdMotivoDesconto;
        private Int32? _IdVendedorAprovacao;
        /// <summary>
        /// IdPromocao (Int32?) and IdPromo (string) are separate columns, and a row may fill
        /// either, both or neither.
        /// </summary>
        private Int32? _IdPromocao;
        private String _IdPromo;
        /// <summary>
        /// ValorDesconto and ValorAcrescimo are independent nullable decimals, so a row can hold a
        /// discount, a surcharge, both, or leave either one null, which is not the same as 0.
        /// </summary>
        private Decimal? _ValorDesconto;
        private Decimal? _ValorAcrescimo;
        /// <summary>
        /// CupomDesconto, Historico and Mensagem carry no MaxLength attribute, so sqlite-net
        /// creates them as varchar columns with no length limit.
        /// </summary>
        private String _CupomDesconto;
        private String _Historico;
        private String _Mensagem;

        #endregion

        #region Properties

        /// <summary>
        /// Real Name<br/>
        ///     ID_PEDIDO_DESCONTO
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO_DESCONTO")]
        public Guid IdPedidoDesconto
        {
            get { return _IdPedidoDesconto; }
            set { SetProperty(ref _IdPedidoDesconto, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_PEDIDO
        /// </summary>
        [Column("ID_PEDIDO")]
        public Guid? IdPedido
        {
            get { return _IdPedido; }
            set { SetProperty(ref _IdPedido, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_PEDIDO_ITEM
        /// </summary>
        [Column("ID_PEDIDO_ITEM")]
        public Guid? IdPedidoItem
        {
            get { return _IdPedidoItem; }
            set { SetProperty(ref _IdPedidoItem, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_PEDIDO_PGTO
        /// </summary>
        [Column("ID_PEDIDO_PGTO")]
        public Guid? IdPedidoPgto
        {
            get { return _IdPedidoPgto; }
            set { SetProperty(ref _IdPedidoPgto, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_BELTARO
        /// </summary>
        [Column("ID_BELTARO")]
        public Int32 IdBeltaro
        {
            get { return _IdBeltaro; }
            set { SetProperty(ref _IdBeltaro, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     LX_ORIGEM_DESCONTO
        /// </summary>
        [Column("LX_ORIGEM_DESCONTO")]
        public LxOrigemDescontoEnum LxOrigemDesconto
        {
            get { return _LxOrigemDesconto; }
            set { SetProperty(ref _LxOrigemDesconto, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_MOTIVO_DESCONTO
        /// </summary>
        [Column("ID_MOTIVO_DESCONTO")]
        public Int16? IdMotivoDesconto
        {
            get { return _IdMotivoDesconto; }
            set { SetProperty(ref _IdMotivoDesconto, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_VENDEDOR_APROVACAO
        /// </summary>
        [Column("ID_VENDEDOR_APROVACAO")]
        public Int32? IdVendedorAprovacao
        {
            get { return _IdVendedorAprovacao; }
            set { SetProperty(ref _IdVendedorAprovacao, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_PROMOCAO
        /// </summary>
        [Column("ID_PROMOCAO")]
        public Int32? IdPromocao
        {
            get { return _IdPromocao; }
            set { SetProperty(ref _IdPromocao, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     ID_PROMO
        /// </summary>
        [Column("ID_PROMO")]
        public String IdPromo
        {
            get { return _IdPromo; }
            set { SetProperty(ref _IdPromo, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_DESCONTO
        /// </summary>
        [Column("VALOR_DESCONTO")]
        public Decimal? ValorDesconto
        {
            get { return _ValorDesconto; }
            set { SetProperty(ref _ValorDesconto, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     VALOR_ACRESCIMO
        /// </summary>
        [Column("VALOR_ACRESCIMO")]
        public Decimal? ValorAcrescimo
        {
            get { return _ValorAcrescimo; }
            set { SetProperty(ref _ValorAcrescimo, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     CUPOM_DESCONTO
        /// </summary>
        [Column("CUPOM_DESCONTO")]
        public String CupomDesconto
        {
            get { return _CupomDesconto; }
            set { SetProperty(ref _CupomDesconto, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     HISTORICO
        /// </summary>
        [Column("HISTORICO")]
        public String Historico
        {
            get { return _Historico; }
            set { SetProperty(ref _Historico, value); }
        }


        /// <summary>
        /// Real Name<br/>
        ///     MENSAGEM
        /// </summary>
        [Column("MENSAGEM")]
        public String Mensagem
        {
            get { return _Mensagem; }
            set { SetProperty(ref _Mensagem, value); }
        }

        #endregion

    }

}
