/*
 * Maps SQLite tables to model classes through sqlite-net attributes. Table names each class's
 * table, Column names each persisted property's column, and one property per class is marked
 * PrimaryKey. Every class derives from ModelBase of itself and repeats one pattern: a private
 * backing field per column, a getter that returns the field, and a setter that passes the field by
 * reference, the new value and the property name to SetProperty. No class holds logic beyond this,
 * so what is saved or loaded is exactly the property values. ID_PEDIDO appears in two tables, and
 * the offline payment key reappears in its installment table.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Row of LJV_PEDIDO_ITEM_LOG. Each row carries an order item's identity, price, quantities,
    /// cancellation and origin data, plus DataHoraAlteracao and LxTipoAlteracao. The class sets
    /// none of these itself, so callers must fill every field before a row is written.
    /// </summary>
    [Table("LJV_PEDIDO_ITEM_LOG")]
    public class LjvPedidoItemLogModel : ModelBase<LjvPedidoItemLogModel>
    {
        #region Atributos
        /// <summary>
        /// Each field is written only by its property setter through SetProperty. Nullable fields
        /// map to columns that accept NULL. Non-nullable ones are always saved with a value, so a
        /// field never set goes out as 0, false or DateTime.MinValue rather than NULL.
        /// </summary>
        private System.Guid _IdPedidoItemLog;
        private System.Guid _IdPedidoItem;
        private System.Guid _IdPedido;
        private int _IdSku;
        private System.String _CodBarra;
        private System.Nullable<int> _IdSkuPreco;
        private short _SeqItem;
        private System.String _NumeroSerie;
        private decimal _QtdeLiquidaItem;
        private decimal _QtdeEntregarItem;
        private System.Nullable<decimal> _PrecoBrutoItem;
        private System.Nullable<decimal> _DescontoItem;
        private System.Nullable<decimal> _ValorItem;
        private bool _ItemCancelado;
        private System.Nullable<short> _SeqKit;
        private System.Nullable<short> _IdMotivoCancelamento;
        private System.Nullable<short> _IdMotivoDesconto;
        private LxTipoAtendimentoEnum _LxTipoAtendimento;
        private System.Nullable<int> _CooOrigem;
        private System.String _DocumentoOrigem;
        private System.String _DavSituacaoTribAliquota;
        private LxTipoItemEnum _LxTipoItem;
        private System.DateTime _DataHoraAlteracao;
        private LxTipoAlteracaoEnum _LxTipoAlteracao;
        private System.String _LxHash;
        #endregion
        #region Propriedades
        /// <summary>
        /// Guid key of the log row, kept apart from IdPedidoItem. No attribute here makes
        /// IdPedidoItem unique, so many log rows may point at the same item.
        /// </summary>
        [Column("ID_PEDIDO_ITEM_LOG")]
        [PrimaryKey, AutoIncrement]
        public System.Guid IdPedidoItemLog
        {
            get { return _IdPedidoItemLog; }
            // nameof passes the literal "IdPedidoItemLog", so renaming the property also renames
            // what SetProperty receives. The getter bypasses SetProperty and returns whatever
            // SetProperty left in the field.
            set { SetProperty(ref _IdPedidoItemLog, value, nameof(IdPedidoItemLog)); }
        }

        /// <summary>
        /// Guid of the item this row describes. IdPedido below is stored separately, so the row
        /// names its order without reading the item.
        /// </summary>
        [Column("ID_PEDIDO_ITEM")]
        public System.Guid IdPedidoItem
        {
            get { return _IdPedidoItem; }
            set { SetProperty(ref _IdPedidoItem, value, nameof(IdPedidoItem)); }
        }

        [Column("ID_PEDIDO")]
        public System.Guid IdPedido
        {
            get { return _IdPedido; }
            set { SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        }

        /// <summary>
        /// IdSku is a non-nullable int, so every row carries a SKU value (0 if never set).
        /// IdSkuPreco below may be NULL.
        /// </summary>
        [Column("ID_SKU")]
        public int IdSku
        {
            get { return _IdSku; }
            set { SetProperty(ref _IdSku, value, nameof(IdSku)); }
        }

        [Column("COD_BARRA")]
        public System.String CodBarra
        {
            get { return _CodBarra; }
            set { SetProperty(ref _CodBarra, value, nameof(CodBarra)); }
        }

        [Column("ID_SKU_PRECO")]
        public System.Nullable<int> IdSkuPreco
        {
            get { return _IdSkuPreco; }
            set { SetProperty(ref _IdSkuPreco, value, nameof(IdSkuPreco)); }
        }

        /// <summary>
        /// short column, so an item sequence is limited to -32768 through 32767. Assigning a larger
        /// int needs an explicit cast and would wrap.
        /// </summary>
        [Column("SEQ_ITEM")]
        public short SeqItem
        {
            get { return _SeqItem; }
            set { SetProperty(ref _SeqItem, value, nameof(SeqItem)); }
        }

        [Column("NUMERO_SERIE")]
        public System.String NumeroSerie
        {
            get { return _NumeroSerie; }
            set { SetProperty(ref _NumeroSerie, value, nameof(NumeroSerie)); }
        }

        /// <summary>
        /// Both quantities are non-nullable decimals, so an unset quantity is stored as 0, not as
        /// missing.
        /// </summary>
        [Column("QTDE_LIQUIDA_ITEM")]
        public decimal QtdeLiquidaItem
        {
            get { return _QtdeLiquidaItem; }
            set { SetProperty(ref _QtdeLiquidaItem, value, nameof(QtdeLiquidaItem)); }
        }

        [Column("QTDE_ENTREGAR_ITEM")]
        public decimal QtdeEntregarItem
        {
            get { return _QtdeEntregarItem; }
            set { SetProperty(ref _QtdeEntregarItem, value, nameof(QtdeEntregarItem)); }
        }

        /// <summary>
        /// Price, discount and value are nullable. A NULL column and a 0 column read back as null
        /// and 0 respectively, and callers can tell them apart.
        /// </summary>
        [Column("PRECO_BRUTO_ITEM")]
        public System.Nullable<decimal> PrecoBrutoItem
        {
            get { return _PrecoBrutoItem; }
            set { SetProperty(ref _PrecoBrutoItem, value, nameof(PrecoBrutoItem)); }
        }

        [Column("DESCONTO_ITEM")]
        public System.Nullable<decimal> DescontoItem
        {
            get { return _DescontoItem; }
            set { SetProperty(ref _DescontoItem, value, nameof(DescontoItem)); }
        }

        [Column("VALOR_ITEM")]
        public System.Nullable<decimal> ValorItem
        {
            get { return _ValorItem; }
            set { SetProperty(ref _ValorItem, value, nameof(ValorItem)); }
        }

        /// <summary>
        /// ItemCancelado is a plain bool, while IdMotivoCancelamento is nullable. Nothing in this
        /// class requires a reason code when the flag is true, or clears it when false.
        /// </summary>
        [Column("ITEM_CANCELADO")]
        public bool ItemCancelado
        {
            get { return _ItemCancelado; }
            set { SetProperty(ref _ItemCancelado, value, nameof(ItemCancelado)); }
        }

        /// <summary>
        /// Nullable short: NULL when the item is not tied to a kit sequence, otherwise -32768
        /// through 32767.
        /// </summary>
        [Column("SEQ_KIT")]
        public System.Nullable<short> SeqKit
        {
            get { return _SeqKit; }
            set { SetProperty(ref _SeqKit, value, nameof(SeqKit)); }
        }

        [Column("ID_MOTIVO_CANCELAMENTO")]
        public System.Nullable<short> IdMotivoCancelamento
        {
            get { return _IdMotivoCancelamento; }
            set { SetProperty(ref _IdMotivoCancelamento, value, nameof(IdMotivoCancelamento)); }
        }

        [Column("ID_MOTIVO_DESCONTO")]
        public System.Nullable<short> IdMotivoDesconto
        {
            get { return _IdMotivoDesconto; }
            set { SetProperty(ref _IdMotivoDesconto, value, nameof(IdMotivoDesconto)); }
        }

        /// <summary>
        /// Enum-typed column. The stored form is whatever sqlite-net uses for
        /// LxTipoAtendimentoEnum, so changing the enum's members or underlying values affects rows
        /// already saved.
        /// </summary>
        [Column("LX_TIPO_ATENDIMENTO")]
        public LxTipoAtendimentoEnum LxTipoAtendimento
        {
            get { return _LxTipoAtendimento; }
            set { SetProperty(ref _LxTipoAtendimento, value, nameof(LxTipoAtendimento)); }
        }

        /// <summary>
        /// CooOrigem and DocumentoOrigem are independent columns. One may be set without the other.
        /// </summary>
        [Column("COO_ORIGEM")]
        public System.Nullable<int> CooOrigem
        {
            get { return _CooOrigem; }
            set { SetProperty(ref _CooOrigem, value, nameof(CooOrigem)); }
        }

        [Column("DOCUMENTO_ORIGEM")]
        public System.String DocumentoOrigem
        {
            get { return _DocumentoOrigem; }
            set { SetProperty(ref _DocumentoOrigem, value, nameof(DocumentoOrigem)); }
        }

        [Column("DAV_SITUACAO_TRIB_ALIQUOTA")]
        public System.String DavSituacaoTribAliquota
        {
            get { return _DavSituacaoTribAliquota; }
            set { SetProperty(ref _DavSituacaoTribAliquota, value, nameof(DavSituacaoTribAliquota)); }
        }

        [Column("LX_TIPO_ITEM")]
        public LxTipoItemEnum LxTipoItem
        {
            get { return _LxTipoItem; }
            set { SetProperty(ref _LxTipoItem, value, nameof(LxTipoItem)); }
        }

        /// <summary>
        /// Non-nullable DateTime, so a row saved without setting it records DateTime.MinValue. This
        /// class does not fix the DateTimeKind.
        /// </summary>
        [Column("DATA_HORA_ALTERACAO")]
        public System.DateTime DataHoraAlteracao
        {
            get { return _DataHoraAlteracao; }
            set { SetProperty(ref _DataHoraAlteracao, value, nameof(DataHoraAlteracao)); }
        }

        [Column("LX_TIPO_ALTERACAO")]
        public LxTipoAlteracaoEnum LxTipoAlteracao
        {
            get { return _LxTipoAlteracao; }
            set { SetProperty(ref _LxTipoAlteracao, value, nameof(LxTipoAlteracao)); }
        }

        /// <summary>
        /// LxHash is held as a plain string. No code here computes or checks it, so it stays
        /// consistent with the other columns only if callers recompute it after each change.
        /// </summary>
        [Column("LX_HASH")]
        public System.String LxHash
        {
            get { return _LxHash; }
            set { SetProperty(ref _LxHash, value, nameof(LxHash)); }
        }
        #endregion
    }

    /// <summary>
    /// Row of LJV_PERFIL_REGRA_MODULO that pairs an IdPerfil with an IdModulo and one byte of
    /// access rule. No attribute here prevents two rows for the same profile and module pair.
    /// </summary>
    [Table("LJV_PERFIL_REGRA_MODULO")]
    public class LjvPerfilRegraModuloModel : ModelBase<LjvPerfilRegraModuloModel>
    {
        #region Atributos
        private int _IdPerfilRegraModulo;
        private int _IdPerfil;
        private int _IdModulo;
        /// <summary>
        /// byte column, so the rule value is limited to 0 through 255.
        /// </summary>
        private byte _LxRegraAcessoModulo;
        #endregion
        #region Propriedades
        /// <summary>
        /// int key marked AutoIncrement, so SQLite assigns it on insert instead of the caller
        /// choosing it.
        /// </summary>
        [Column("ID_PERFIL_REGRA_MODULO")]
        [PrimaryKey, AutoIncrement]
        public int IdPerfilRegraModulo
        {
            get { return _IdPerfilRegraModulo; }
            set { SetProperty(ref _IdPerfilRegraModulo, value, nameof(IdPerfilRegraModulo)); }
        }

        [Column("ID_PERFIL")]
        public int IdPerfil
        {
            get { return _IdPerfil; }
            set { SetProperty(ref _IdPerfil, value, nameof(IdPerfil)); }
        }

        [Column("ID_MODULO")]
        public int IdModulo
        {
            get { return _IdModulo; }
            set { SetProperty(ref _IdModulo, value, nameof(IdModulo)); }
        }

        [Column("LX_REGRA_ACESSO_MODULO")]
        public byte LxRegraAcessoModulo
        {
            get { return _LxRegraAcessoModulo; }
            set { SetProperty(ref _LxRegraAcessoModulo, value, nameof(LxRegraAcessoModulo)); }
        }
        #endregion
    }

    /// <summary>
    /// Mapped to table LJV_PERFIL_TRANSACAO. Its first three properties reuse the names of
    /// LjvPerfilRegraModuloModel but bind to different columns, as their Column attributes show.
    /// Code must follow those attributes, not the property names.
    /// </summary>
    [Table("LJV_PERFIL_TRANSACAO")]
    public class LjvPerfilRegraTransacaoModel : ModelBase<LjvPerfilRegraTransacaoModel>
    {
        #region Atributos
        /// <summary>
        /// Nine bool fields follow the three ids. Each maps to its own non-nullable column, so an
        /// unset flag is saved as false.
        /// </summary>
        private int _IdPerfilRegraModulo;
        private int _IdPerfil;
        private int _IdModulo;
        private bool _IndicaIncluir;
        private bool _IndicaExcluir;
        private bool _IndicaAlterar;
        private bool _IndicaPesquisar;
        private bool _IndicaImprimir;
        private bool _IndicaExportar;
        private bool _IndicaImportar;
        private bool _IndicaVisualizar;
        private bool _IndicaTodos;
        #endregion
        #region Propriedades
        /// <summary>
        /// Property IdPerfilRegraModulo is the key of this table and reads and writes column
        /// ID_PERFIL_REGRA_TRANSACAO.
        /// </summary>
        [Column("ID_PERFIL_REGRA_TRANSACAO")]
        [PrimaryKey, AutoIncrement]
        public int IdPerfilRegraModulo
        {
            get { return _IdPerfilRegraModulo; }
            set { SetProperty(ref _IdPerfilRegraModulo, value, nameof(IdPerfilRegraModulo)); }
        }

        /// <summary>
        /// Property IdPerfil binds to column ID_PERFIL_REGRA_MODULO. A query filtering on IdPerfil
        /// therefore compares against ID_PERFIL_REGRA_MODULO.
        /// </summary>
        [Column("ID_PERFIL_REGRA_MODULO")]
        public int IdPerfil
        {
            get { return _IdPerfil; }
            set { SetProperty(ref _IdPerfil, value, nameof(IdPerfil)); }
        }

        /// <summary>
        /// Property IdModulo binds to column ID_TRANSACAO. Setting IdModulo = 7, for example,
        /// stores 7 in ID_TRANSACAO.
        /// </summary>
        [Column("ID_TRANSACAO")]
        public int IdModulo
        {
            get { return _IdModulo; }
            set { SetProperty(ref _IdModulo, value, nameof(IdModulo)); }
        }

        [Column("INDICA_INCLUIR")]
        public bool IndicaIncluir
        {
            get { return _IndicaIncluir; }
            set { SetProperty(ref _IndicaIncluir, value, nameof(IndicaIncluir)); }
        }

        [Column("INDICA_EXCLUIR")]
        public bool IndicaExcluir
        {
            get { return _IndicaExcluir; }
            set { SetProperty(ref _IndicaExcluir, value, nameof(IndicaExcluir)); }
        }

        [Column("INDICA_ALTERAR")]
        public bool IndicaAlterar
        {
            get { return _IndicaAlterar; }
            set { SetProperty(ref _IndicaAlterar, value, nameof(IndicaAlterar)); }
        }

        [Column("INDICA_PESQUISAR")]
        public bool IndicaPesquisar
        {
            get { return _IndicaPesquisar; }
            set { SetProperty(ref _IndicaPesquisar, value, nameof(IndicaPesquisar)); }
        }

        [Column("INDICA_IMPRIMIR")]
        public bool IndicaImprimir
        {
            get { return _IndicaImprimir; }
            set { SetProperty(ref _IndicaImprimir, value, nameof(IndicaImprimir)); }
        }

        [Column("INDICA_EXPORTAR")]
        public bool IndicaExportar
        {
            get { return _IndicaExportar; }
            set { SetProperty(ref _IndicaExportar, value, nameof(IndicaExportar)); }
        }

        [Column("INDICA_IMPORTAR")]
        public bool IndicaImportar
        {
            get { return _IndicaImportar; }
            set { SetProperty(ref _IndicaImportar, value, nameof(IndicaImportar)); }
        }

        [Column("INDICA_VISUALIZAR")]
        public bool IndicaVisualizar
        {
            get { return _IndicaVisualizar; }
            set { SetProperty(ref _IndicaVisualizar, value, nameof(IndicaVisualizar)); }
        }

        /// <summary>
        /// IndicaTodos is stored as its own column. Nothing here sets the other eight flags when it
        /// is true, so each flag holds only what was assigned to it.
        /// </summary>
        [Column("INDICA_TODOS")]
        public bool IndicaTodos
        {
            get { return _IndicaTodos; }
            set { SetProperty(ref _IndicaTodos, value, nameof(IndicaTodos)); }
        }
        #endregion
    }

    /// <summary>
    /// Row of LJV_REQUISICAO_EXTERNA, keyed by a Guid and linked to an order by IdPedido and to a
    /// store by IdLoja. It carries counter, origin, status and order-type codes, a value, and
    /// optional pre-sale and fiscal printer references.
    /// </summary>
    [Table("LJV_REQUISICAO_EXTERNA")]
    public class LjvRequisicaoExternaModel : ModelBase<LjvRequisicaoExternaModel>
    {
        #region Atributos
        private System.Guid _Id;
        private System.Guid _IdPedido;
        private int _IdLoja;
        private System.DateTime _DataHora;
        /// <summary>
        /// DataHora is always stored. DataHoraUltimaAlteracao stays NULL until a caller sets it.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraUltimaAlteracao;
        /// <summary>
        /// Plain int columns. Unlike the enum-typed columns of the item log, origin, status and
        /// order type are raw integers here, and this class accepts any int value.
        /// </summary>
        private int _ContadorRequisicaoExterna;
        private int _LxOrigemRequisicaoExterna;
        private int _LxStatusRequisicaoExterna;
        private int _LxTipoPedido;
        private decimal _Valor;
        /// <summary>
        /// Nullable long, so a request with no pre-sale number stores NULL rather than 0.
        /// </summary>
        private System.Nullable<long> _NumeroPrevendaDav;
        private System.String _EcfNumeroSerie;
        /// <summary>
        /// EcfNumeroSerie and EcfCupomFiscal are set independently. A row may carry one without the
        /// other.
        /// </summary>
        private System.Nullable<int> _EcfCupomFiscal;
        private System.String _MensagemDenegada;
        private System.String _LxHash;
        /// <summary>
        /// Starts at 0, the same as the default for an int field.
        /// </summary>
        private int _Sequency = 0;
        #endregion
        #region Propriedades
        [Column("ID")]
        [PrimaryKey, AutoIncrement]
        public System.Guid Id
        {
            get { return _Id; }
            set { SetProperty(ref _Id, value, nameof(Id)); }
        }

        [Column("ID_PEDIDO")]
        public System.Guid IdPedido
        {
            get { return _IdPedido; }
            set { SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        }

        [Column("ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set { SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        }

        [Column("DATA_HORA")]
        public System.DateTime DataHora
        {
            get { return _DataHora; }
            set { SetProperty(ref _DataHora, value, nameof(DataHora)); }
        }

        [Column("DATA_HORA_ULTIMA_ALTERACAO")]
        public System.Nullable<System.DateTime> DataHoraUltimaAlteracao
        {
            get { return _DataHoraUltimaAlteracao; }
            set { SetProperty(ref _DataHoraUltimaAlteracao, value, nameof(DataHoraUltimaAlteracao)); }
        }

        [Column("CONTADOR_REQUISICAO_EXTERNA")]
        public int ContadorRequisicaoExterna
        {
            get { return _ContadorRequisicaoExterna; }
            set { SetProperty(ref _ContadorRequisicaoExterna, value, nameof(ContadorRequisicaoExterna)); }
        }

        [Column("LX_ORIGEM_REQUISICAO_EXTERNA")]
        public int LxOrigemRequisicaoExterna
        {
            get { return _LxOrigemRequisicaoExterna; }
            set { SetProperty(ref _LxOrigemRequisicaoExterna, value, nameof(LxOrigemRequisicaoExterna)); }
        }

        [Column("LX_STATUS_REQUISICAO_EXTERNA")]
        public int LxStatusRequisicaoExterna
        {
            get { return _LxStatusRequisicaoExterna; }
            set { SetProperty(ref _LxStatusRequisicaoExterna, value, nameof(LxStatusRequisicaoExterna)); }
        }

        [Column("LX_TIPO_PEDIDO")]
        public int LxTipoPedido
        {
            get { return _LxTipoPedido; }
            set { SetProperty(ref _LxTipoPedido, value, nameof(LxTipoPedido)); }
        }

        [Column("VALOR")]
        public decimal Valor
        {
            get { return _Valor; }
            set { SetProperty(ref _Valor, value, nameof(Valor)); }
        }

        [Column("NUMERO_PREVENDA_DAV")]
        public System.Nullable<long> NumeroPrevendaDav
        {
            get { return _NumeroPrevendaDav; }
            set { SetProperty(ref _NumeroPrevendaDav, value, nameof(NumeroPrevendaDav)); }
        }

        [Column("ECF_NUMERO_SERIE")]
        public System.String EcfNumeroSerie
        {
            get { return _EcfNumeroSerie; }
            set { SetProperty(ref _EcfNumeroSerie, value, nameof(EcfNumeroSerie)); }
        }

        [Column("ECF_CUPOM_FISCAL")]
        public System.Nullable<int> EcfCupomFiscal
        {
            get { return _EcfCupomFiscal; }
            set { SetProperty(ref _EcfCupomFiscal, value, nameof(EcfCupomFiscal)); }
        }

        [Column("MENSAGEM_DENEGADA")]
        public System.String MensagemDenegada
        {
            get { return _MensagemDenegada; }
            set { SetProperty(ref _MensagemDenegada, value, nameof(MensagemDenegada)); }
        }

        [Column("LX_HASH")]
        public System.String LxHash
        {
            get { return _LxHash; }
            set { SetProperty(ref _LxHash, value, nameof(LxHash)); }
        }

        /// <summary>
        /// Sequency has no Column attribute. sqlite-net still maps a public property that is not
        /// ignored, under a column named after the property, so Sequency is read and written like
        /// the others.
        /// </summary>
        public int Sequency
        {
            get { return _Sequency; }
            set { SetProperty(ref _Sequency, value, nameof(Sequency)); }
        }
        #endregion
    }

    /// <summary>
    /// Row of LJV_DADOS_OFFLINE_CTRL: an int key and an optional request time.
    /// </summary>
    [Table("LJV_DADOS_OFFLINE_CTRL")]
    public class LjvDadosOfflineCtrlModel : ModelBase<LjvDadosOfflineCtrlModel>
    {
        #region Atributos
        private int _idDadoOfflineCtrl;
        private DateTime? _dataHoraRequisicao;
        #endregion
        #region Propriedades
        /// <summary>
        /// Marked PrimaryKey without AutoIncrement, so the caller chooses the id. An unset id is 0,
        /// and inserting a second row with the same id violates the key.
        /// </summary>
        [Column("ID_DADO_OFFLINE_CTRL")]
        [PrimaryKey]
        public int IdDadoOfflineCtrl
        {
            get { return _idDadoOfflineCtrl; }
            set { SetProperty(ref _idDadoOfflineCtrl, value, nameof(IdDadoOfflineCtrl)); }
        }

        /// <summary>
        /// Nullable, so a row can exist with no request time; null then reads back as no value, not
        /// as DateTime.MinValue.
        /// </summary>
        [Column("DATA_HORA_REQUISICAO")]
        public DateTime? DataHoraRequisicao
        {
            get { return _dataHoraRequisicao; }
            set { SetProperty(ref _dataHoraRequisicao, value, nameof(DataHoraRequisicao)); }
        }
        #endregion
    }

    /// <summary>
    /// Row of LJV_EQUIPAMENTO_POS: Guid key, description and serial. No attribute makes Serial
    /// unique, so two rows may share a serial.
    /// </summary>
    [Table("LJV_EQUIPAMENTO_POS")]
    public class LjvEquipamentoPosModel : ModelBase<LjvEquipamentoPosModel>
    {
        #region Atributos
        private Guid _IdEquipamentoPos;
        private string _Descricao;
        private string _Serial;
        #endregion
        #region Propriedades
        [Column("ID_EQUIPAMENTO_POS")]
        [PrimaryKey,AutoIncrement]
        public Guid IdEquipamentoPos
        {
            get { return _IdEquipamentoPos; }
            set { SetProperty(ref _IdEquipamentoPos, value, nameof(IdEquipamentoPos)); }
        }

        [Column("DESCRICAO")]
        public string Descricao
        {
            get { return _Descricao; }
            set { SetProperty(ref _Descricao, value, nameof(Descricao)); }
        }

        [Column("SERIAL")]
        public string Serial
        {
            get { return _Serial; }
            set { SetProperty(ref _Serial, value, nameof(Serial)); }
        }
        #endregion
    }

    /// <summary>
    /// Row of LJV_PAGAMENTO_OFFLINE. It holds an amount to pay, optional financing, discount and
    /// interest figures, contract and holder data, status and processing state, and is keyed by an
    /// auto-assigned int.
    /// </summary>
    [Table("LJV_PAGAMENTO_OFFLINE")]
    public class LjvPagamentoOfflineModel : ModelBase<LjvPagamentoOfflineModel>
    {
        #region Atributos
        private int _idPagamentoOffline;
        private int _idContratoCreditoDependente;
        /// <summary>
        /// Guid link to an attendance record, while the table's own key is an int. The two
        /// identifiers are separate.
        /// </summary>
        private Guid _idAtendimento;
        /// <summary>
        /// ValorAPagar is always stored (0 if unset). The financed amount, discount rate and total
        /// interest are nullable and may each be NULL on their own.
        /// </summary>
        private decimal _valorAPagar;
        private decimal? _valorFinanciado;
        private decimal? _taxaDesconto;
        private decimal? _vlrJurosTotal;
        /// <summary>
        /// Nullable int, so a payment may carry no credit contract type while still having an
        /// enum-typed LxOrigemDesconto and LxStatusContratoCredito.
        /// </summary>
        private int? _tipoContratoCredito;
        private string _numeroContrato;
        private LxOrigemDescontoEnum _lxOrigemDesconto;
        private string _cnpjCpf;
        private string _razaoSocialDependente;
        private string _obsContrato;
        private LxStatusContratoCreditoEnum _lxStatusContratoCredito;
        private DateTime _dataHoraCriacao;
        /// <summary>
        /// IndicaPgtoProcessado and DataHoraProcessamento are separate columns. Nothing in this
        /// class sets the time when the flag becomes true or clears it when false.
        /// </summary>
        private DateTime? _dataHoraProcessamento;
        private bool _indicaPgtoProcessado;
        private string _observacoes;
        /// <summary>
        /// Non-nullable bool, saved as false unless a caller sets it.
        /// </summary>
        private bool _permiteReaproveitamento;
        #endregion
        #region Propriedades
        /// <summary>
        /// int key marked AutoIncrement. Its value is what
        /// LjvPagamentoOfflineParcelaModel.IdPagamentoOffline must hold to point at this payment.
        /// </summary>
        [Column("ID_PAGAMENTO_OFFLINE")]
        [PrimaryKey,AutoIncrement]
        public int IdPagamentoOffline
        {
            get { return _idPagamentoOffline; }
            set { SetProperty(ref _idPagamentoOffline, value, nameof(IdPagamentoOffline)); }
        }

        [Column("ID_CONTRATO_CREDITO_DEPENDENTE")]
        public int IdContratoCreditoDependente
        {
            get { return _idContratoCreditoDependente; }
            set { SetProperty(ref _idContratoCreditoDependente, value, nameof(IdContratoCreditoDependente)); }
        }

        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get { return _idAtendimento; }
            set { SetProperty(ref _idAtendimento, value, nameof(IdAtendimento)); }
        }

        [Column("VALOR_A_PAGAR")]
        public decimal ValorAPagar
        {
            get { return _valorAPagar; }
            set { SetProperty(ref _valorAPagar, value, nameof(ValorAPagar)); }
        }

        [Column("VALOR_FINANCIADO")]
        public decimal? ValorFinanciado
        {
            get { return _valorFinanciado; }
            set { SetProperty(ref _valorFinanciado, value, nameof(ValorFinanciado)); }
        }

        [Column("TAXA_DESCONTO")]
        public decimal? TaxaDesconto
        {
            get { return _taxaDesconto; }
            set { SetProperty(ref _taxaDesconto, value, nameof(TaxaDesconto)); }
        }

        [Column("VLR_JUROS_TOTAL")]
        public decimal? VlrJurosTotal
        {
            get { return _vlrJurosTotal; }
            set { SetProperty(ref _vlrJurosTotal, value, nameof(VlrJurosTotal)); }
        }

        [Column("TIPO_CONTRATO_CREDITO")]
        public int? TipoContratoCredito
        {
            get { return _tipoContratoCredito; }
            set { SetProperty(ref _tipoContratoCredito, value, nameof(TipoContratoCredito)); }
        }

        [Column("NUMERO_CONTRATO")]
        public string NumeroContrato
        {
            get { return _numeroContrato; }
            set { SetProperty(ref _numeroContrato, value, nameof(NumeroContrato)); }
        }

        [Column("LX_ORIGEM_DESCONTO")]
        public LxOrigemDescontoEnum LxOrigemDesconto
        {
            get { return _lxOrigemDesconto; }
            set { SetProperty(ref _lxOrigemDesconto, value, nameof(LxOrigemDesconto)); }
        }

        [Column("CNPJ_CPF")]
        public string CnpjCpf
        {
            get { return _cnpjCpf; }
            set { SetProperty(ref _cnpjCpf, value, nameof(CnpjCpf)); }
        }

        [Column("RAZAO_SOCIAL_DEPENDENTE")]
        public string RazaoSocialDependente
        {
            get { return _razaoSocialDependente; }
            set { SetProperty(ref _razaoSocialDependente, value, nameof(RazaoSocialDependente)); }
        }

        [Column("OBS_CONTRATO")]
        public string ObsContrato
        {
            get { return _obsContrato; }
            set { SetProperty(ref _obsContrato, value, nameof(ObsContrato)); }
        }

        [Column("LX_STATUS_CONTRATO_CREDITO")]
        public LxStatusContratoCreditoEnum LxStatusContratoCredito
        {
            get { return _lxStatusContratoCredito; }
            set { SetProperty(ref _lxStatusContratoCredito, value, nameof(LxStatusContratoCredito)); }
        }

        [Column("DATA_HORA_CRIACAO")]
        public DateTime DataHoraCriacao
        {
            get { return _dataHoraCriacao; }
            set { SetProperty(ref _dataHoraCriacao, value, nameof(DataHoraCriacao)); }
        }

        [Column("DATA_HORA_PROCESSAMENTO")]
        public DateTime? DataHoraProcessamento
        {
            get { return _dataHoraProcessamento; }
            set { SetProperty(ref _dataHoraProcessamento, value, nameof(DataHoraProcessamento)); }
        }

        [Column("INDICA_PGTO_PROCESSADO")]
        public bool IndicaPgtoProcessado
        {
            get { return _indicaPgtoProcessado; }
            set { SetProperty(ref _indicaPgtoProcessado, value, nameof(IndicaPgtoProcessado)); }
        }

        [Column("OBSERVACOES")]
        public string Observacoes
        {
            get { return _observacoes; }
            set { SetProperty(ref _observacoes, value, nameof(Observacoes)); }
        }

        [Column("PERMITE_REAPROVEITAMENTO")]
        public bool PermiteReaproveitamento
        {
            get { return _permiteReaproveitamento; }
            set { SetProperty(ref _permiteReaproveitamento, value, nameof(PermiteReaproveitamento)); }
        }
        #endregion
    }

    /// <summary>
    /// Row of LJV_PAGAMENTO_OFFLINE_PARCELA, one installment of an offline payment. It holds an
    /// installment value with interest, interest amounts and rates, a due date and late-payment
    /// terms.
    /// </summary>
    [Table("LJV_PAGAMENTO_OFFLINE_PARCELA")]
    public class LjvPagamentoOfflineParcelaModel : ModelBase<LjvPagamentoOfflineParcelaModel>
    {
        #region Atributos
        private int _idPagamentoOfflineParcela;
        /// <summary>
        /// Same type and column name as the key of LJV_PAGAMENTO_OFFLINE. No attribute declares a
        /// foreign key, so the link holds only as long as callers copy the parent's key here.
        /// </summary>
        private int _idPagamentoOffline;
        private decimal _vlrParcelaComJuros;
        private decimal _vlrJurosParcela;
        /// <summary>
        /// Due date is non-nullable, so an installment saved without one records DateTime.MinValue.
        /// </summary>
        private DateTime _dataVencimento;
        private decimal _taxaJurosMensal;
        /// <summary>
        /// VlrJurosTotal shares its column name with the parent payment. Here it is non-nullable (0
        /// if unset), while the parent's is nullable.
        /// </summary>
        private decimal _vlrJurosTotal;
        /// <summary>
        /// Late-payment rate and fine are plain decimals with no range checks here. A negative or
        /// zero value is stored as given.
        /// </summary>
        private decimal _taxaJurosAtraso;
        private decimal _multaAtraso;
        #endregion
        #region Propriedades
        [Column("ID_PAGAMENTO_OFFLINE_PARCELA")]
        [PrimaryKey, AutoIncrement]
        public int IdPagamentoOfflineParcela
        {
            get { return _idPagamentoOfflineParcela; }
            set { SetProperty(ref _idPagamentoOfflineParcela, value, nameof(IdPagamentoOfflineParcela)); }
        }

        [Column("ID_PAGAMENTO_OFFLINE")]
        public int IdPagamentoOffline
        {
            get { return _idPagamentoOffline; }
            set { SetProperty(ref _idPagamentoOffline, value, nameof(IdPagamentoOffline)); }
        }

        [Column("VLR_PARCELA_COM_JUROS")]
        public decimal VlrParcelaComJuros
        {
            get { return _vlrParcelaComJuros; }
            set { SetProperty(ref _vlrParcelaComJuros, value, nameof(VlrParcelaComJuros)); }
        }

        [Column("VLR_JUROS_PARCELA")]
        public decimal VlrJurosParcela
        {
            get { return _vlrJurosParcela; }
            set { SetProperty(ref _vlrJurosParcela, value, nameof(VlrJurosParcela)); }
        }

        [Column("DATA_VENCIMENTO")]
        public DateTime DataVencimento
        {
            get { return _dataVencimento; }
            set { SetProperty(ref _dataVencimento, value, nameof(DataVencimento)); }
        }

        [Column("TAXA_JUROS_MENSAL")]
        public decimal TaxaJurosMensal
        {
            get { return _taxaJurosMensal; }
            set { SetProperty(ref _taxaJurosMensal, value, nameof(TaxaJurosMensal)); }
        }

        [Column("VLR_JUROS_TOTAL")]
        public decimal VlrJurosTotal
        {
            get { return _vlrJurosTotal; }
            set { SetProperty(ref _vlrJurosTotal, value, nameof(VlrJurosTotal)); }
        }

        [Column("TAXA_JUROS_ATRASO")]
        public decimal TaxaJurosAtraso
        {
            get { return _taxaJurosAtraso; }
            set { SetProperty(ref _taxaJurosAtraso, value, nameof(TaxaJurosAtraso)); }
        }

        [Column("MULTA_ATRASO")]
        public decimal MultaAtraso
        {
            get { return _multaAtraso; }
            set { SetProperty(ref _multaAtraso, value, nameof(MultaAtraso)); }
        }
        #endregion
    }
}
