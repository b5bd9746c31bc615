/*
 * Maps one row of the LJV_ATENDIMENTO table to an object that sqlite-net can read and write. Each
 * column is a public property. Its getter returns a private field, and its setter passes that
 * field by reference to SetProperty from the ModelBase base class, so every write to a mapped
 * value goes through that one base-class method. sqlite-net builds its mapping by reflection from
 * the Table and Column attributes, so the attribute strings, not the C# names, must match the
 * stored schema. The class holds data only and computes no totals, times or flags itself.
 */
namespace Beltaro.OmniPOS
{
	#region using
	using SQLite;
	using System;
	#endregion

	/// <summary>
	/// sqlite-net uses this name instead of the class name for queries and table creation. The base
	/// class takes the class itself as its type argument, so code in ModelBase can refer to the
	/// concrete type.
	/// </summary>
	[Table("LJV_ATENDIMENTO")]
	public class LjvAtendimentoModel : ModelBase<LjvAtendimentoModel>
	{
		#region Variáveis Locais
		/// <summary>
		/// C# cannot pass a property by ref, so each setter needs a backing field to hand to
		/// SetProperty. The accessors are the only code here that touches these fields. Assigning a
		/// field directly would skip SetProperty.
		/// </summary>
		private Guid _IdAtendimento;
		private int _IdBeltaro;
		private int _IdGpecon;
		private int _IdFilialPfj;
		private int _IdLoja;
		private Guid _IdCaixaCtrl;
		/// <summary>
		/// Fields typed with ? can hold null, so an unknown value stays separate from zero.
		/// Non-nullable fields read as 0, false, Guid.Empty or DateTime.MinValue until something
		/// assigns them.
		/// </summary>
		private int? _IdOperacaoVenda;
		private Guid? _IdEcfOperacao;
		private int? _IdTabPreco;
		private int? _IdCrmPfj;
		private string _NomeClienteVarejo;
		private LxTipoAtendimentoEnum _LxTipoAtendimento;
		private short? _IdMotivoCancelamento;
		private short? _IdMotivoDevolucao;
		private string _NumeroAtendimento;
		private DateTime _DataAtendimento;
		private DateTime? _HoraInicio;
		private DateTime? _HoraFim;
		private int? _TempoTotal;
		private string _CpfCnpj;
		private decimal? _QtdeMercadoriaServico;
		private decimal? _ValorMercadoriaServico;
		private decimal? _ValorDescontoItens;
		private decimal? _ValorDescontoSubtotal;
		private decimal? _ValorAcrescimoSubtotal;
		private decimal? _ValorCupomFiscal;
		private decimal? _ValorItensValePresente;
		private decimal? _ValorItensRecebimento;
		private decimal? _ValorItensPedido;
		private decimal? _QtdeItensShowRooming;
		private decimal? _ValorItensShowRooming;
		private decimal? _ValorImpostoAgregado;
		private decimal? _ValorTotal;
		private bool _AtendimentoCancelado;
		private bool _AtendimentoCanceladoEcf;
		private DateTime? _DataHoraCancelamento;
		private LxStatusAtendimentoEnum _LxStatusAtendimento;
		private byte _LxStatusRegistro;
		private FiscalTypeSaleEnum _LxTipoFiscal;
		private DateTime? _DataHoraAlteracao;
		private LxPedidoOrigemEnum _LxPedidoOrigem;
		private LxAtendimentoOrigemEnum _LxAtendimentoOrigem;
		private LxTipoOMSEnum _LxTipoOMS;
		private string _IdIntegracaoReshop;
		private int _IdBonusCRM;
		private string _CelularClienteCRMBonus;
		private int _LojaIdCRMBonus;
		private int _CustomerIdCRMBonus;
		private int? _IdCanalVendaLoja;
		private bool _IndicaVendaNaoPresencial;
		private string _CnpjIntermediador;
		private bool _IndicaUpSell;
		private bool _IndicaVendaFutura;
		private Guid? _IdAtendimentoDevolucao;
		private string _IdentificadorMobile;
		private bool _IndicaSomenteTroca;
		private bool _IndicaFaturamentoAutomatico;
		private string _LxHash;
		private bool _IndicaFalhaOperacaoReshop;
		private bool _IndicaSplit;
		#endregion

		#region Properties

		/// <summary>
		/// sqlite-net ties AutoIncrement on a Guid key to generating the Guid itself during insert,
		/// not to SQLite's integer rowid counter. Changing this type to int would change how keys
		/// are produced.
		/// </summary>
		[PrimaryKey, AutoIncrement, Column("ID_ATENDIMENTO")]
		public Guid IdAtendimento { get { return _IdAtendimento; } set { SetProperty(ref _IdAtendimento, value); } }

		[Column("ID_BELTARO")]
		public int IdBeltaro { get { return _IdBeltaro; } set { SetProperty(ref _IdBeltaro, value); } }

		[Column("ID_GPECON")]
		public int IdGpecon { get { return _IdGpecon; } set { SetProperty(ref _IdGpecon, value); } }

		[Column("ID_FILIAL_PFJ")]
		public int IdFilialPfj { get { return _IdFilialPfj; } set { SetProperty(ref _IdFilialPfj, value); } }

		[Column("ID_LOJA")]
		public int IdLoja { get { return _IdLoja; } set { SetProperty(ref _IdLoja, value); } }

		/// <summary>
		/// This cash-control id is a non-nullable Guid, while IdEcfOperacao below is nullable. A
		/// row read without this value gets an all-default Guid, not null.
		/// </summary>
		[Column("ID_CAIXA_CTRL")]
		public Guid IdCaixaCtrl { get { return _IdCaixaCtrl; } set { SetProperty(ref _IdCaixaCtrl, value); } }

		/// <summary>
		/// Null and 0 stay distinct for this column. Code that tests for "no operation" must check
		/// HasValue rather than compare with 0.
		/// </summary>
		[Column("ID_OPERACAO_VENDA")]
		public int? IdOperacaoVenda { get { return _IdOperacaoVenda; } set { SetProperty(ref _IdOperacaoVenda, value); } }
		
		[Column("ID_ECF_OPERACAO")]
		public Guid? IdEcfOperacao { get { return _IdEcfOperacao; } set { SetProperty(ref _IdEcfOperacao, value); } }

		[Column("ID_TAB_PRECO")]
		public int? IdTabPreco { get { return _IdTabPreco; } set { SetProperty(ref _IdTabPreco, value); } }

		[Column("ID_CRM_PFJ")]
		public int? IdCrmPfj { get { return _IdCrmPfj; } set { SetProperty(ref _IdCrmPfj, value); } }

		[Column("NOME_CLIENTE_VAREJO")]
		public string NomeClienteVarejo { get { return _NomeClienteVarejo; } set { SetProperty(ref _NomeClienteVarejo, value); } }

		/// <summary>
		/// By default sqlite-net stores an enum as its integer value unless the enum type is marked
		/// StoreAsText. Renumbering or reordering members of this enum would change the meaning of
		/// rows already saved.
		/// </summary>
		[Column("LX_TIPO_ATENDIMENTO")]
		public LxTipoAtendimentoEnum LxTipoAtendimento { get { return _LxTipoAtendimento; } set { SetProperty(ref _LxTipoAtendimento, value); } }

		[Column("ID_MOTIVO_CANCELAMENTO")]
		public short? IdMotivoCancelamento { get { return _IdMotivoCancelamento; } set { SetProperty(ref _IdMotivoCancelamento, value); } }

		[Column("ID_MOTIVO_DEVOLUCAO")]
		public short? IdMotivoDevolucao { get { return _IdMotivoDevolucao; } set { SetProperty(ref _IdMotivoDevolucao, value); } }

		[Column("NUMERO_ATENDIMENTO")]
		public string NumeroAtendimento { get { return _NumeroAtendimento; } set { SetProperty(ref _NumeroAtendimento, value); } }

		/// <summary>
		/// How sqlite-net stores a DateTime, as ticks or as text, depends on how the connection was
		/// opened. Rows written under one setting must be read under the same one.
		/// </summary>
		[Column("DATA_ATENDIMENTO")]
		public DateTime DataAtendimento { get { return _DataAtendimento; } set { SetProperty(ref _DataAtendimento, value); } }
		
		[Column("HORA_INICIO")]
		public DateTime? HoraInicio { get { return _HoraInicio; } set { SetProperty(ref _HoraInicio, value); } }
		
		[Column("HORA_FIM")]
		public DateTime? HoraFim { get { return _HoraFim; } set { SetProperty(ref _HoraFim, value); } }

		/// <summary>
		/// Nothing in this class works out TempoTotal from HoraInicio and HoraFim. Code that sets
		/// any of the three must keep them consistent.
		/// </summary>
		[Column("TEMPO_TOTAL")]
		public int? TempoTotal { get { return _TempoTotal; } set { SetProperty(ref _TempoTotal, value); } }

		[Column("CPF_CNPJ")]
		public string CpfCnpj { get { return _CpfCnpj; } set { SetProperty(ref _CpfCnpj, value); } }

		/// <summary>
		/// sqlite-net gives decimal properties a floating-point column and binds them as double.
		/// These quantities and amounts therefore make a round trip through double precision on
		/// every save and load.
		/// </summary>
		[Column("QTDE_MERCADORIA_SERVICO")]
		public decimal? QtdeMercadoriaServico { get { return _QtdeMercadoriaServico; } set { SetProperty(ref _QtdeMercadoriaServico, value); } }

		[Column("VALOR_MERCADORIA_SERVICO")]
		public decimal? ValorMercadoriaServico { get { return _ValorMercadoriaServico; } set { SetProperty(ref _ValorMercadoriaServico, value); } }

		[Column("VALOR_DESCONTO_ITENS")]
		public decimal? ValorDescontoItens { get { return _ValorDescontoItens; } set { SetProperty(ref _ValorDescontoItens, value); } }

		[Column("VALOR_DESCONTO_SUBTOTAL")]
		public decimal? ValorDescontoSubtotal { get { return _ValorDescontoSubtotal; } set { SetProperty(ref _ValorDescontoSubtotal, value); } }
		
		[Column("VALOR_ACRESCIMO_SUBTOTAL")]
		public decimal? ValorAcrescimoSubtotal { get { return _ValorAcrescimoSubtotal; } set { SetProperty(ref _ValorAcrescimoSubtotal, value); } }

		[Column("VALOR_CUPOM_FISCAL")]
		public decimal? ValorCupomFiscal { get { return _ValorCupomFiscal; } set { SetProperty(ref _ValorCupomFiscal, value); } }
		
		[Column("VALOR_ITENS_VALE_PRESENTE")]
		public decimal? ValorItensValePresente { get { return _ValorItensValePresente; } set { SetProperty(ref _ValorItensValePresente, value); } }

		[Column("VALOR_ITENS_RECEBIMENTO")]
		public decimal? ValorItensRecebimento { get { return _ValorItensRecebimento; } set { SetProperty(ref _ValorItensRecebimento, value); } }

		[Column("VALOR_ITENS_PEDIDO")]
		public decimal? ValorItensPedido { get { return _ValorItensPedido; } set { SetProperty(ref _ValorItensPedido, value); } }

		[Column("QTDE_ITENS_SHOWROOMING")]
		public decimal? QtdeItensShowRooming { get { return _QtdeItensShowRooming; } set { SetProperty(ref _QtdeItensShowRooming, value); } }

		[Column("VALOR_ITENS_SHOWROOMING")]
		public decimal? ValorItensShowRooming { get { return _ValorItensShowRooming; } set { SetProperty(ref _ValorItensShowRooming, value); } }

		[Column("VALOR_IMPOSTO_AGREGADO")]
		public decimal? ValorImpostoAgregado { get { return _ValorImpostoAgregado; } set { SetProperty(ref _ValorImpostoAgregado, value); } }

		/// <summary>
		/// ValorTotal is stored as given. Changing ValorMercadoriaServico, the discount or
		/// surcharge columns, or ValorImpostoAgregado does not update it.
		/// </summary>
		[Column("VALOR_TOTAL")]
		public decimal? ValorTotal { get { return _ValorTotal; } set { SetProperty(ref _ValorTotal, value); } }

		/// <summary>
		/// This flag and AtendimentoCanceladoEcf are set independently. DataHoraCancelamento and
		/// IdMotivoCancelamento are not filled in automatically when either flag turns true.
		/// </summary>
		[Column("ATENDIMENTO_CANCELADO")]
		public bool AtendimentoCancelado { get { return _AtendimentoCancelado; } set { SetProperty(ref _AtendimentoCancelado, value); } }

		[Column("ATENDIMENTO_CANCELADO_ECF")]
		public bool AtendimentoCanceladoEcf { get { return _AtendimentoCanceladoEcf; } set { SetProperty(ref _AtendimentoCanceladoEcf, value); } }
		
		[Column("DATA_HORA_CANCELAMENTO")]
		public DateTime? DataHoraCancelamento { get { return _DataHoraCancelamento; } set { SetProperty(ref _DataHoraCancelamento, value); } }

		[Column("LX_STATUS_ATENDIMENTO")]
		public LxStatusAtendimentoEnum LxStatusAtendimento { get { return _LxStatusAtendimento; } set { SetProperty(ref _LxStatusAtendimento, value); } }

		/// <summary>
		/// Unlike the other Lx columns, this status is a raw byte, not an enum. Any value from 0 to
		/// 255 is accepted without checking.
		/// </summary>
		[Column("LX_STATUS_REGISTRO")]
		public byte LxStatusRegistro { get { return _LxStatusRegistro; } set { SetProperty(ref _LxStatusRegistro, value); } }

		/// <summary>
		/// The enum type's name does not follow the column's naming, but the same integer storage
		/// rule applies. Its member values must stay stable for saved rows.
		/// </summary>
		[Column("LX_TIPO_FISCAL")]
		public FiscalTypeSaleEnum LxTipoFiscal { get { return _LxTipoFiscal; } set { SetProperty(ref _LxTipoFiscal, value); } }

		[Column("DATA_HORA_ALTERACAO")]
		public DateTime? DataHoraAlteracao { get { return _DataHoraAlteracao; } set { SetProperty(ref _DataHoraAlteracao, value); } }

		[Column("LX_PEDIDO_ORIGEM")]
		public LxPedidoOrigemEnum LxPedidoOrigem { get { return _LxPedidoOrigem; } set { SetProperty(ref _LxPedidoOrigem, value); } }

		[Column("LX_ATENDIMENTO_ORIGEM")]
		public LxAtendimentoOrigemEnum LxAtendimentoOrigem { get { return _LxAtendimentoOrigem; } set { SetProperty(ref _LxAtendimentoOrigem, value); } }

		[Column("LX_TIPO_OMS")]
		public LxTipoOMSEnum LxTipoOMS { get { return _LxTipoOMS; } set { SetProperty(ref _LxTipoOMS, value); } }

		[Column("ID_INTEGRACAO_RESHOP")]
		public string IdIntegracaoReshop { get { return _IdIntegracaoReshop; } set { SetProperty(ref _IdIntegracaoReshop, value); } }

		/// <summary>
		/// These CRM bonus ids are non-nullable ints. An absent bonus reads as 0, unlike IdCrmPfj,
		/// which can be null.
		/// </summary>
		[Column("ID_BONUS_CRM")]
		public int IdBonusCRM { get { return _IdBonusCRM; } set { SetProperty(ref _IdBonusCRM, value); } }

		[Column("CELULAR_CLIENTE_CRM_BONUS")]
		public string CelularClienteCRMBonus { get { return _CelularClienteCRMBonus; } set { SetProperty(ref _CelularClienteCRMBonus, value); } }

		[Column("LOJA_ID_CRM_BONUS")]
		public int LojaIdCRMBonus { get { return _LojaIdCRMBonus; } set { SetProperty(ref _LojaIdCRMBonus, value); } }

		[Column("CUSTOMER_ID_CRM_BONUS")]
		public int CustomerIdCRMBonus { get { return _CustomerIdCRMBonus; } set { SetProperty(ref _CustomerIdCRMBonus, value); } }

		[Column("ID_CANAL_VENDA_LOJA")]
		public int? IdCanalVendaLoja { get { return _IdCanalVendaLoja; } set { SetProperty(ref _IdCanalVendaLoja, value); } }

		[Column("INDICA_VENDA_NAO_PRESENCIAL")]
		public bool IndicaVendaNaoPresencial { get { return _IndicaVendaNaoPresencial; } set { SetProperty(ref _IndicaVendaNaoPresencial, value); } }

		/// <summary>
		/// Stored as free text. This class does not check the format or require a value when
		/// IndicaVendaNaoPresencial is true.
		/// </summary>
		[Column("CNPJ_INTERMEDIADOR")]
		public string CnpjIntermediador { get { return _CnpjIntermediador; } set { SetProperty(ref _CnpjIntermediador, value); } }

		[Column("INDICA_UP_SELL")]
		public bool IndicaUpSell { get { return _IndicaUpSell; } set { SetProperty(ref _IndicaUpSell, value); } }

		[Column("INDICA_VENDA_FUTURA")]
		public bool IndicaVendaFutura { get { return _IndicaVendaFutura; } set { SetProperty(ref _IndicaVendaFutura, value); } }

		/// <summary>
		/// This holds a Guid of the same type as the primary key, but no attribute links it to
		/// another row. Nothing here checks that the referenced attendance exists.
		/// </summary>
		[Column("ID_ATENDIMENTO_DEVOLUCAO")]
		public Guid? IdAtendimentoDevolucao { get { return _IdAtendimentoDevolucao; } set { SetProperty(ref _IdAtendimentoDevolucao, value); } }

		[Column("IDENTIFICADOR_MOBILE")]
		public string IdentificadorMobile { get { return _IdentificadorMobile; } set { SetProperty(ref _IdentificadorMobile, value); } }

		[Column("INDICA_SOMENTE_TROCA")]
		public bool IndicaSomenteTroca { get { return _IndicaSomenteTroca; } set { SetProperty(ref _IndicaSomenteTroca, value); } }

		[Column("INDICA_FATURAMENTO_AUTOMATICO")]
		public bool IndicaFaturamentoAutomatico { get { return _IndicaFaturamentoAutomatico; } set { SetProperty(ref _IndicaFaturamentoAutomatico, value); } }

		/// <summary>
		/// The hash is stored as the caller supplies it. No property setter here recomputes it when
		/// other columns change.
		/// </summary>
		[Column("LX_HASH")]
		public string LxHash { get { return _LxHash; } set { SetProperty(ref _LxHash, value); } }

		[Column("INDICA_FALHA_OPERACAO_RESHOP")]
		public bool IndicaFalhaOperacaoReshop { get { return _IndicaFalhaOperacaoReshop; } set { SetProperty(ref _IndicaFalhaOperacaoReshop, value); } }

		/// <summary>
		/// A new column follows the same pattern: a backing field, then a property with a Column
		/// attribute whose setter calls SetProperty.
		/// </summary>
		[Column("INDICA_SPLIT")]
		public bool IndicaSplit { get { return _IndicaSplit; } set { SetProperty(ref _IndicaSplit, value); } }
		#endregion
	}
}
