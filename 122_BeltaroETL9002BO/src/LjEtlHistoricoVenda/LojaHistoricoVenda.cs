/*
 * Holds one row of LOJA_HISTORICO_VENDA as exposed by the POS9502 entity model, keyed by
 * CodigoFilial, DataVenda and Ticket. Each column sits in a private field behind a property. The
 * setter ignores an equal value; otherwise it validates, raises a changing notice, stores the
 * value and raises a changed notice. A parallel set of VisualStateRule properties holds
 * client-only display state that is never serialized. CreateMetaDataMaps tells the base Entity
 * which column each property maps to. OnSearching narrows a query to rows named in the
 * LJ_ETL_REPOSITORIO log when an incremental export is requested, matching on FiltroRep and
 * TabelaRep, which have no column map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9002.BO.LjEtlHistoricoVenda
{
	/// <summary>
	/// The publication view lists the same three key columns that carry [Key] below, and it is
	/// marked IsUpdatable = false. The injected client code gives GetIdentity a string.Empty
	/// default for the filial and ticket key parts. This mirrors what the CodigoFilial and Ticket
	/// getters do in this class, so an identity built from an unset entity has no null in those two
	/// parts.
	/// </summary>
	[System.Serializable()]		
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlHistoricoVendaDomainService:LxStatusRegistro];CompositionHierarchy[LojaHistoricoVenda];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_HISTORICO_VENDA];EdmParentEntityName[];IsIQueryable[true]")]		
	[Beltaro.Tools.InjectClientsideCodeAttribute(   "GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_ticket == null) _ticket =  String.Empty;")]
	[DataContract(IsReference=false, Name="LojaHistoricoVenda")]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LOJA_HISTORICO_VENDA.CODIGO_FILIAL,LOJA_HISTORICO_VENDA.DATA_VENDA,LOJA_HISTORICO_VENDA.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	public class LojaHistoricoVenda : Entity
	{
        #region Atributos

		
		/// <summary>
		/// Backing fields for the mapped columns. String and Nullable fields start as null. Nothing
		/// in this class assigns them except the property setters and the two key getters that
		/// normalize null.
		/// </summary>
		private string _CodigoCliente;
		
		private string _CodigoDesconto;
		
		/// <summary>
		/// Read through a getter that turns null into string.Empty. Code inside this class that
		/// reads the field directly, rather than through CodigoFilial, can still see null on a
		/// fresh entity.
		/// </summary>
		private string _CodigoFilial;
		
		private string _CodigoTabPreco;
		
		private System.Nullable<System.DateTime> _DataDigitacao;
		
		private System.Nullable<System.DateTime> _DataHoraCancelamento;
		
		/// <summary>
		/// The only non-nullable data field and a key part. Until DataVenda is set it holds
		/// default(DateTime), which is DateTime.MinValue, never null.
		/// </summary>
		private DateTime _DataVenda;
		
		private System.Nullable<decimal> _Desconto;
		
		private string _LancamentoCaixa;
		
		private string _OperacaoVenda;
		
		private string _Periodo;
		
		private System.Nullable<int> _QtdeTotal;
		
		private System.Nullable<int> _QtdeTrocaTotal;
		
		private string _Terminal;
		
		/// <summary>
		/// Like _CodigoFilial, normalized by its getter rather than at construction, so it stays
		/// null until Ticket is first read or set.
		/// </summary>
		private string _Ticket;
		
		private System.Nullable<bool> _TicketImpresso;
		
		private System.Nullable<int> _TotalQtdeCancelada;
		
		private System.Nullable<decimal> _ValorCancelado;
		
		private System.Nullable<decimal> _ValorPago;
		
		private System.Nullable<decimal> _ValorTiket;
		
		private System.Nullable<decimal> _ValorTroca;
		
		private System.Nullable<decimal> _ValorVendaBruta;
		
		private string _Vendedor;
		
		/// <summary>
		/// FiltroRep and TabelaRep have no entry in CreateMetaDataMaps. Their values come from the
		/// expressions in their attributes, and OnSearching joins the repository log on the
		/// properties that wrap these fields.
		/// </summary>
		private string _FiltroRep;
		
		private string _TabelaRep;
		
		#endregion

        #region Propriedades de regras de status visual

		/// <summary>
		/// Backing fields for the client-side ...StateRule properties, one per data property. They
		/// are excluded from both DataContract and XML serialization, so they never leave the
		/// process that set them.
		/// </summary>
		private VisualStateRule _CodigoClienteStateRule;
		
		private VisualStateRule _CodigoDescontoStateRule;
		
		private VisualStateRule _CodigoFilialStateRule;
		
		private VisualStateRule _CodigoTabPrecoStateRule;
		
		private VisualStateRule _DataDigitacaoStateRule;
		
		private VisualStateRule _DataHoraCancelamentoStateRule;
		
		private VisualStateRule _DataVendaStateRule;
		
		private VisualStateRule _DescontoStateRule;
		
		private VisualStateRule _LancamentoCaixaStateRule;
		
		private VisualStateRule _OperacaoVendaStateRule;
		
		private VisualStateRule _PeriodoStateRule;
		
		private VisualStateRule _QtdeTotalStateRule;
		
		private VisualStateRule _QtdeTrocaTotalStateRule;
		
		private VisualStateRule _TerminalStateRule;
		
		private VisualStateRule _TicketStateRule;
		
		private VisualStateRule _TicketImpressoStateRule;
		
		private VisualStateRule _TotalQtdeCanceladaStateRule;
		
		private VisualStateRule _ValorCanceladoStateRule;
		
		private VisualStateRule _ValorPagoStateRule;
		
		private VisualStateRule _ValorTiketStateRule;
		
		private VisualStateRule _ValorTrocaStateRule;
		
		private VisualStateRule _ValorVendaBrutaStateRule;
		
		private VisualStateRule _VendedorStateRule;
		
		private VisualStateRule _FiltroRepStateRule;
		
		private VisualStateRule _TabelaRepStateRule;
		
		#endregion

		#region Propriedades 

	
		/// <summary>
		/// Optional text capped by BeltaroStringLength(14), and FunctionalPoint marks it
		/// IsNull[true]. Null is therefore an accepted value, and the setter's != treats a
		/// null-to-null assignment as no change.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.CODIGO_CLIENTE]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.CODIGO_CLIENTE")]			
		[DataMember(Name="CodigoCliente", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Cliente", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(14)]
		public string CodigoCliente
		{
			get 
			{ 
				return _CodigoCliente;
			}
			set
			{
				// Every data setter follows this pattern. An equal value returns at once, so
				// neither validation nor the two notices run. For strings != compares content, so
				// assigning a different instance with the same text does nothing.
				if (_CodigoCliente != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("CodigoCliente", value);
					
					// Notifica o inicio da alteracao do campo CODIGO_CLIENTE
					this.RaiseDataMemberChanging("CodigoCliente");
					
					// The field is written only after RaiseDataMemberChanging returns and before
					// RaiseDataMemberChanged is called. ValidateProperty runs earlier still, on
					// the incoming value while the field holds the old one, so whatever validation
					// does with a rejected value happens before anything is stored.
					_CodigoCliente = value;
					
					// Notifica o fim da alteracao do campo CODIGO_CLIENTE
					this.RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}
	
		/// <summary>
		/// Optional code limited to 2 characters by BeltaroStringLength. Display Order 2 places it
		/// right after CodigoCliente in generated layouts.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.CODIGO_DESCONTO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.CODIGO_DESCONTO")]			
		[DataMember(Name="CodigoDesconto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Desconto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(2)]
		public string CodigoDesconto
		{
			get 
			{ 
				return _CodigoDesconto;
			}
			set
			{
				if (_CodigoDesconto != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("CodigoDesconto", value);
					
					// Notifica o inicio da alteracao do campo CODIGO_DESCONTO
					this.RaiseDataMemberChanging("CodigoDesconto");
					
					_CodigoDesconto = value;
					
					// Notifica o fim da alteracao do campo CODIGO_DESCONTO
					this.RaiseDataMemberChanged("CodigoDesconto");
				}
			}
		}

		/// <summary>
		/// First of the three key parts, required and capped at 6 characters. Its IsKey = true
		/// column map in CreateMetaDataMaps and the PrimaryKeys list on the class must stay in step
		/// with this [Key] if the key ever changes.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.CODIGO_FILIAL]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.CODIGO_FILIAL")]			
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		public string CodigoFilial
		{
			get 
			{
				// A null or empty field is replaced by string.Empty in place, and no change notice
				// is raised for it. Example: on a fresh entity, reading CodigoFilial stores "" and
				// returns it, and a later set of "" then finds the values equal and does nothing.
				// Setting "" before any read instead passes the null != "" test and runs
				// validation and both notices.
				if ( _CodigoFilial.IsNullOrEmpty() )
				{
					_CodigoFilial = string.Empty;
				}
				return _CodigoFilial;
			}
			set
			{
				// Changing a key part goes through the same validation. The BeltaroRequired and
				// length 6 rules apply here.
				if (_CodigoFilial != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("CodigoFilial", value);
					
					// Notifica o inicio da alteracao do campo CODIGO_FILIAL
					this.RaiseDataMemberChanging("CodigoFilial");
					
					_CodigoFilial = value;
					
					// Notifica o fim da alteracao do campo CODIGO_FILIAL
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
	
		/// <summary>
		/// Optional 2-character code. Like the other plain text columns, its getter returns the
		/// field untouched, including null.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.CODIGO_TAB_PRECO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.CODIGO_TAB_PRECO")]			
		[DataMember(Name="CodigoTabPreco", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Tab Preco", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(2)]
		public string CodigoTabPreco
		{
			get 
			{ 
				return _CodigoTabPreco;
			}
			set
			{
				if (_CodigoTabPreco != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("CodigoTabPreco", value);
					
					// Notifica o inicio da alteracao do campo CODIGO_TAB_PRECO
					this.RaiseDataMemberChanging("CodigoTabPreco");
					
					_CodigoTabPreco = value;
					
					// Notifica o fim da alteracao do campo CODIGO_TAB_PRECO
					this.RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
	
		/// <summary>
		/// Nullable date without a length rule. FunctionalPoint gives it DataFormatString[d] and a
		/// DateTimeTextBox, so only the date part is meant for display, but the stored value keeps
		/// any time of day it was given.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.DATA_DIGITACAO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.DATA_DIGITACAO")]			
		[DataMember(Name="DataDigitacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Digitacao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<System.DateTime> DataDigitacao
		{
			get 
			{ 
				return _DataDigitacao;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: null against null counts as equal and
				// skips the body. Null against any date, in either direction, counts as a change.
				if (_DataDigitacao != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("DataDigitacao", value);
					
					// Notifica o inicio da alteracao do campo DATA_DIGITACAO
					this.RaiseDataMemberChanging("DataDigitacao");
					
					_DataDigitacao = value;
					
					// Notifica o fim da alteracao do campo DATA_DIGITACAO
					this.RaiseDataMemberChanged("DataDigitacao");
				}
			}
		}
	
		/// <summary>
		/// Optional timestamp, nullable like DataDigitacao. A null value reads as "no cancellation
		/// time recorded" only by convention of the callers, not by any rule in this class.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.DATA_HORA_CANCELAMENTO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.DATA_HORA_CANCELAMENTO")]			
		[DataMember(Name="DataHoraCancelamento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Hora Cancelamento", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<System.DateTime> DataHoraCancelamento
		{
			get 
			{ 
				return _DataHoraCancelamento;
			}
			set
			{
				if (_DataHoraCancelamento != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("DataHoraCancelamento", value);
					
					// Notifica o inicio da alteracao do campo DATA_HORA_CANCELAMENTO
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					
					_DataHoraCancelamento = value;
					
					// Notifica o fim da alteracao do campo DATA_HORA_CANCELAMENTO
					this.RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}
	
		/// <summary>
		/// Second key part. It is a value type, so BeltaroRequired can never see null here, and an
		/// entity whose DataVenda was never set carries DateTime.MinValue. Display Order jumps from
		/// 6 to 8 at this property.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.DATA_VENDA]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.DATA_VENDA")]			
		[DataMember(IsRequired=true, Name="DataVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Venda", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public DateTime DataVenda
		{
			get 
			{ 
				return _DataVenda;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant tagged with a different DateTimeKind therefore counts as no change, and
				// the stored Kind stays as it was.
				if (_DataVenda != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("DataVenda", value);
					
					// Notifica o inicio da alteracao do campo DATA_VENDA
					this.RaiseDataMemberChanging("DataVenda");
					
					_DataVenda = value;
					
					// Notifica o fim da alteracao do campo DATA_VENDA
					this.RaiseDataMemberChanged("DataVenda");
				}
			}
		}
	
		/// <summary>
		/// Nullable money value with FunctionalPoint Precision[14:2] and format N2. Nothing in this
		/// class rounds it, so more than two decimals pass through the setter as given.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.DESCONTO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.DESCONTO")]			
		[DataMember(Name="Desconto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Desconto", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<decimal> Desconto
		{
			get 
			{ 
				return _Desconto;
			}
			set
			{
				// Decimal equality ignores scale. With 10.5m stored, assigning 10.50m compares
				// equal and nothing is raised, so the field keeps 10.5m with its original scale.
				if (_Desconto != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("Desconto", value);
					
					// Notifica o inicio da alteracao do campo DESCONTO
					this.RaiseDataMemberChanging("Desconto");
					
					_Desconto = value;
					
					// Notifica o fim da alteracao do campo DESCONTO
					this.RaiseDataMemberChanged("Desconto");
				}
			}
		}
	
		/// <summary>
		/// Required and capped at 7 characters, with IsNull[false]. Unlike the key strings its
		/// getter does not normalize, so an entity that never had it set returns null here.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.LANCAMENTO_CAIXA]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.LANCAMENTO_CAIXA")]			
		[DataMember(IsRequired=true, Name="LancamentoCaixa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lancamento Caixa", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(7)]
		public string LancamentoCaixa
		{
			get 
			{ 
				return _LancamentoCaixa;
			}
			set
			{
				if (_LancamentoCaixa != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("LancamentoCaixa", value);
					
					// Notifica o inicio da alteracao do campo LANCAMENTO_CAIXA
					this.RaiseDataMemberChanging("LancamentoCaixa");
					
					_LancamentoCaixa = value;
					
					// Notifica o fim da alteracao do campo LANCAMENTO_CAIXA
					this.RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
	
		/// <summary>
		/// Optional 3-character code. It follows the same setter pattern as the other text columns.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.OPERACAO_VENDA]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.OPERACAO_VENDA")]			
		[DataMember(Name="OperacaoVenda", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Operacao Venda", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(3)]
		public string OperacaoVenda
		{
			get 
			{ 
				return _OperacaoVenda;
			}
			set
			{
				if (_OperacaoVenda != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("OperacaoVenda", value);
					
					// Notifica o inicio da alteracao do campo OPERACAO_VENDA
					this.RaiseDataMemberChanging("OperacaoVenda");
					
					_OperacaoVenda = value;
					
					// Notifica o fim da alteracao do campo OPERACAO_VENDA
					this.RaiseDataMemberChanged("OperacaoVenda");
				}
			}
		}
	
		/// <summary>
		/// Optional value limited to a single character by BeltaroStringLength(1).
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.PERIODO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.PERIODO")]			
		[DataMember(Name="Periodo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Periodo", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(1)]
		public string Periodo
		{
			get 
			{ 
				return _Periodo;
			}
			set
			{
				if (_Periodo != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("Periodo", value);
					
					// Notifica o inicio da alteracao do campo PERIODO
					this.RaiseDataMemberChanging("Periodo");
					
					_Periodo = value;
					
					// Notifica o fim da alteracao do campo PERIODO
					this.RaiseDataMemberChanged("Periodo");
				}
			}
		}
	
		/// <summary>
		/// Nullable int. Its FunctionalPoint metadata gives Precision[12:0], but the stored range
		/// is that of int, and the setter passes values through without range checks.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.QTDE_TOTAL]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.QTDE_TOTAL")]			
		[DataMember(Name="QtdeTotal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Qtde Total", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<int> QtdeTotal
		{
			get 
			{ 
				return _QtdeTotal;
			}
			set
			{
				// Lifted int comparison: null to null is no change; null to 0 is a change and
				// raises both notices, so 0 and "no value" stay distinct.
				if (_QtdeTotal != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("QtdeTotal", value);
					
					// Notifica o inicio da alteracao do campo QTDE_TOTAL
					this.RaiseDataMemberChanging("QtdeTotal");
					
					_QtdeTotal = value;
					
					// Notifica o fim da alteracao do campo QTDE_TOTAL
					this.RaiseDataMemberChanged("QtdeTotal");
				}
			}
		}
	
		/// <summary>
		/// Nullable int, and the same null-versus-zero distinction applies as for QtdeTotal.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.QTDE_TROCA_TOTAL]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.QTDE_TROCA_TOTAL")]			
		[DataMember(Name="QtdeTrocaTotal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Qtde Troca Total", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<int> QtdeTrocaTotal
		{
			get 
			{ 
				return _QtdeTrocaTotal;
			}
			set
			{
				if (_QtdeTrocaTotal != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("QtdeTrocaTotal", value);
					
					// Notifica o inicio da alteracao do campo QTDE_TROCA_TOTAL
					this.RaiseDataMemberChanging("QtdeTrocaTotal");
					
					_QtdeTrocaTotal = value;
					
					// Notifica o fim da alteracao do campo QTDE_TROCA_TOTAL
					this.RaiseDataMemberChanged("QtdeTrocaTotal");
				}
			}
		}
	
		/// <summary>
		/// Optional 3-character code with the standard setter pattern.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.TERMINAL]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.TERMINAL")]			
		[DataMember(Name="Terminal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Terminal", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(3)]
		public string Terminal
		{
			get 
			{ 
				return _Terminal;
			}
			set
			{
				if (_Terminal != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("Terminal", value);
					
					// Notifica o inicio da alteracao do campo TERMINAL
					this.RaiseDataMemberChanging("Terminal");
					
					_Terminal = value;
					
					// Notifica o fim da alteracao do campo TERMINAL
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}

		/// <summary>
		/// Third key part, required, capped at 8 characters. It also forms the last segment of the
		/// FiltroRep expression, so rows with equal filial and date but different tickets produce
		/// different filter texts.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.TICKET]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.TICKET")]			
		[DataMember(IsRequired=true, Name="Ticket", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Ticket", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(8)]
		public string Ticket
		{
			get 
			{
				// Same in-place normalization as CodigoFilial: a null or empty field is stored as
				// string.Empty on read, without change notices. An identity read from a fresh
				// entity therefore sees "" for both string key parts.
				if ( _Ticket.IsNullOrEmpty() )
				{
					_Ticket = string.Empty;
				}
				return _Ticket;
			}
			set
			{
				if (_Ticket != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("Ticket", value);
					
					// Notifica o inicio da alteracao do campo TICKET
					this.RaiseDataMemberChanging("Ticket");
					
					_Ticket = value;
					
					// Notifica o fim da alteracao do campo TICKET
					this.RaiseDataMemberChanged("Ticket");
				}
			}
		}
	
		/// <summary>
		/// Nullable bool shown as a CheckBox, so it has three states: null, true and false.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.TICKET_IMPRESSO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.TICKET_IMPRESSO")]			
		[DataMember(Name="TicketImpresso", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Ticket Impresso", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<bool> TicketImpresso
		{
			get 
			{ 
				return _TicketImpresso;
			}
			set
			{
				// Null, true and false are three distinct values here. Moving from null to false
				// is a change and raises both notices, even though both may look unchecked in a
				// two-state control.
				if (_TicketImpresso != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("TicketImpresso", value);
					
					// Notifica o inicio da alteracao do campo TICKET_IMPRESSO
					this.RaiseDataMemberChanging("TicketImpresso");
					
					_TicketImpresso = value;
					
					// Notifica o fim da alteracao do campo TICKET_IMPRESSO
					this.RaiseDataMemberChanged("TicketImpresso");
				}
			}
		}
	
		/// <summary>
		/// Nullable count with the same semantics as QtdeTotal.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.TOTAL_QTDE_CANCELADA]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.TOTAL_QTDE_CANCELADA")]			
		[DataMember(Name="TotalQtdeCancelada", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Total Qtde Cancelada", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<int> TotalQtdeCancelada
		{
			get 
			{ 
				return _TotalQtdeCancelada;
			}
			set
			{
				if (_TotalQtdeCancelada != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("TotalQtdeCancelada", value);
					
					// Notifica o inicio da alteracao do campo TOTAL_QTDE_CANCELADA
					this.RaiseDataMemberChanging("TotalQtdeCancelada");
					
					_TotalQtdeCancelada = value;
					
					// Notifica o fim da alteracao do campo TOTAL_QTDE_CANCELADA
					this.RaiseDataMemberChanged("TotalQtdeCancelada");
				}
			}
		}
	
		/// <summary>
		/// Nullable money value, Precision[14:2], with the same scale-insensitive equality as
		/// Desconto.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.VALOR_CANCELADO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.VALOR_CANCELADO")]			
		[DataMember(Name="ValorCancelado", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Cancelado", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<decimal> ValorCancelado
		{
			get 
			{ 
				return _ValorCancelado;
			}
			set
			{
				if (_ValorCancelado != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("ValorCancelado", value);
					
					// Notifica o inicio da alteracao do campo VALOR_CANCELADO
					this.RaiseDataMemberChanging("ValorCancelado");
					
					_ValorCancelado = value;
					
					// Notifica o fim da alteracao do campo VALOR_CANCELADO
					this.RaiseDataMemberChanged("ValorCancelado");
				}
			}
		}
	
		/// <summary>
		/// Nullable money value. Its setter behaves like ValorCancelado's, including ignoring a
		/// change of scale alone.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.VALOR_PAGO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.VALOR_PAGO")]			
		[DataMember(Name="ValorPago", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Pago", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<decimal> ValorPago
		{
			get 
			{ 
				return _ValorPago;
			}
			set
			{
				if (_ValorPago != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("ValorPago", value);
					
					// Notifica o inicio da alteracao do campo VALOR_PAGO
					this.RaiseDataMemberChanging("ValorPago");
					
					_ValorPago = value;
					
					// Notifica o fim da alteracao do campo VALOR_PAGO
					this.RaiseDataMemberChanged("ValorPago");
				}
			}
		}
	
		/// <summary>
		/// Nullable money value, Precision[14:2]. The name ValorTiket is also the exact Source
		/// string used in its column map, so the two must change together.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.VALOR_TIKET]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.VALOR_TIKET")]			
		[DataMember(Name="ValorTiket", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Tiket", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<decimal> ValorTiket
		{
			get 
			{ 
				return _ValorTiket;
			}
			set
			{
				if (_ValorTiket != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("ValorTiket", value);
					
					// Notifica o inicio da alteracao do campo VALOR_TIKET
					this.RaiseDataMemberChanging("ValorTiket");
					
					_ValorTiket = value;
					
					// Notifica o fim da alteracao do campo VALOR_TIKET
					this.RaiseDataMemberChanged("ValorTiket");
				}
			}
		}
	
		/// <summary>
		/// Nullable money value with the standard nullable setter pattern.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.VALOR_TROCA]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.VALOR_TROCA")]			
		[DataMember(Name="ValorTroca", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Troca", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<decimal> ValorTroca
		{
			get 
			{ 
				return _ValorTroca;
			}
			set
			{
				if (_ValorTroca != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("ValorTroca", value);
					
					// Notifica o inicio da alteracao do campo VALOR_TROCA
					this.RaiseDataMemberChanging("ValorTroca");
					
					_ValorTroca = value;
					
					// Notifica o fim da alteracao do campo VALOR_TROCA
					this.RaiseDataMemberChanged("ValorTroca");
				}
			}
		}
	
		/// <summary>
		/// Nullable money value. Like the other decimal columns, nothing here ties it
		/// arithmetically to the paid, cancelled or exchange values.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.VALOR_VENDA_BRUTA]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.VALOR_VENDA_BRUTA")]			
		[DataMember(Name="ValorVendaBruta", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Venda Bruta", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public System.Nullable<decimal> ValorVendaBruta
		{
			get 
			{ 
				return _ValorVendaBruta;
			}
			set
			{
				if (_ValorVendaBruta != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("ValorVendaBruta", value);
					
					// Notifica o inicio da alteracao do campo VALOR_VENDA_BRUTA
					this.RaiseDataMemberChanging("ValorVendaBruta");
					
					_ValorVendaBruta = value;
					
					// Notifica o fim da alteracao do campo VALOR_VENDA_BRUTA
					this.RaiseDataMemberChanged("ValorVendaBruta");
				}
			}
		}
	
		/// <summary>
		/// Optional 4-character code and the last of the mapped columns in Display order (24).
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_HISTORICO_VENDA.VENDEDOR]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_HISTORICO_VENDA.VENDEDOR")]			
		[DataMember(Name="Vendedor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Vendedor", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(4)]
		public string Vendedor
		{
			get 
			{ 
				return _Vendedor;
			}
			set
			{
				if (_Vendedor != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("Vendedor", value);
					
					// Notifica o inicio da alteracao do campo VENDEDOR
					this.RaiseDataMemberChanging("Vendedor");
					
					_Vendedor = value;
					
					// Notifica o fim da alteracao do campo VENDEDOR
					this.RaiseDataMemberChanged("Vendedor");
				}
			}
		}
	
		/// <summary>
		/// Computed replication filter text, required but with no column map. Its EdmKey joins
		/// three segments with {#}: CODIGO_FILIAL=, DATA_VENDA= and TICKET=. The date segment comes
		/// from SqlFunctions.DateName for year, month and day joined by /, and DATENAME returns the
		/// month as a name, not a number. Example: filial 000001 and ticket 00000042 give
		/// CODIGO_FILIAL=000001{#}DATA_VENDA=&lt;year&gt;/&lt;month
		/// name&gt;/&lt;day&gt;{#}TICKET=00000042.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_HISTORICO_VENDA.CODIGO_FILIAL + '{#}DATA_VENDA=' + (System.Data.Objects.SqlClient.SqlFunctions.DateName('year',LOJA_HISTORICO_VENDA.DATA_VENDA) + '/' + System.Data.Objects.SqlClient.SqlFunctions.DateName('month',LOJA_HISTORICO_VENDA.DATA_VENDA) + '/' +  System.Data.Objects.SqlClient.SqlFunctions.DateName('day',LOJA_HISTORICO_VENDA.DATA_VENDA)).Trim() + '{#}TICKET=' + LOJA_HISTORICO_VENDA.TICKET]")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL=\" + LOJA_HISTORICO_VENDA.CODIGO_FILIAL + \"{#}DATA_VENDA=\" + (System.Data.Objects.SqlClient.SqlFunctions.DateName(\"year\",LOJA_HISTORICO_VENDA.DATA_VENDA) + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.DateName(\"month\",LOJA_HISTORICO_VENDA.DATA_VENDA) + \"/\" +  System.Data.Objects.SqlClient.SqlFunctions.DateName(\"day\",LOJA_HISTORICO_VENDA.DATA_VENDA)).Trim() + \"{#}TICKET=\" + LOJA_HISTORICO_VENDA.TICKET")]
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string FiltroRep
		{
			get 
			{ 
				return _FiltroRep;
			}
			set
			{
				// Same setter pattern as the data columns. OnSearching compares this value for
				// exact equality with LJ_ETL_REPOSITORIO.FILTRO, so any change in how the text is
				// built must match how the log writes it.
				if (_FiltroRep != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("FiltroRep", value);
					
					// Notifica o inicio da alteracao do campo FILTRO
					this.RaiseDataMemberChanging("FiltroRep");
					
					_FiltroRep = value;
					
					// Notifica o fim da alteracao do campo FILTRO
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
	
		/// <summary>
		/// Required, unmapped property whose EdmKey is the constant LOJA_HISTORICO_VENDA.
		/// OnSearching uses it as the second half of its join key, and the log query filters TABELA
		/// on the same literal.
		/// </summary>
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_HISTORICO_VENDA']")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_HISTORICO_VENDA\"")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		public string TabelaRep
		{
			get 
			{ 
				return _TabelaRep;
			}
			set
			{
				// Standard setter pattern. A value other than the table literal would make this
				// entity match no log group in OnSearching's join.
				if (_TabelaRep != value) 
				{
					
					// Validacao basica dos rules containts na definicao da entidade
					base.ValidateProperty("TabelaRep", value);
					
					// Notifica o inicio da alteracao do campo TABELA
					this.RaiseDataMemberChanging("TabelaRep");
					
					_TabelaRep = value;
					
					// Notifica o fim da alteracao do campo TABELA
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		#endregion

		#region Mapeamento da Entidade

		/// <summary>
		/// Assinatura do metodo que inicializa as configuracoes de mapeamento do objeto
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base list so entries supplied by Entity are kept. This class adds to
			// that list rather than replacing it.
			List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

			// Finds the entry for this entity set by its qualified name. FirstOrDefault yields
			// null when the base list has none, which leads to the creation below.
			var metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_HISTORICO_VENDA").FirstOrDefault();
			if ( metaData == null )
			{
				//adiciona o metadata
				metaData = new EdmEntityMetaData()
				{
					CheckExistence = true,
					EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_HISTORICO_VENDA),
					QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA",
				};
				// The new entry is added to the list before the property maps are filled. The maps
				// that follow then land in the same object the caller receives.
				metaDataList.Add(metaData);
			}
			
			#region Mapeamento do Campo Ticket
			 // Ticket is one of exactly three maps with IsKey = true, along with DataVenda and
			 // CodigoFilial. Only those three set TargetKeyName, here to an empty string.
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo Periodo
			 // Non-key maps leave TargetKeyName unset. All maps share the same set name and
			 // RelationPropertyName, since they describe a single table.
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Periodo", Target = "PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo Desconto
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo Terminal
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo Vendedor
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo DataVenda
			 // Key map for the date part. The Target name DATA_VENDA must match the column used in
			 // the FiltroRep expression.
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo QtdeTotal
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo ValorPago
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorPago", Target = "VALOR_PAGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo ValorTiket
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTiket", Target = "VALOR_TIKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo ValorTroca
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTroca", Target = "VALOR_TROCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo CodigoFilial
			 // Key map for the filial part. Source must equal the property name exactly, since the
			 // map pairs them by string.
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo CodigoCliente
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo DataDigitacao
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataDigitacao", Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo OperacaoVenda
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OperacaoVenda", Target = "OPERACAO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo CodigoDesconto
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoDesconto", Target = "CODIGO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo TicketImpresso
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TicketImpresso", Target = "TICKET_IMPRESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo ValorCancelado
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo CodigoTabPreco
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo LancamentoCaixa
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo QtdeTrocaTotal
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTrocaTotal", Target = "QTDE_TROCA_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo ValorVendaBruta
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorVendaBruta", Target = "VALOR_VENDA_BRUTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo TotalQtdeCancelada
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TotalQtdeCancelada", Target = "TOTAL_QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion
			#region Mapeamento do Campo DataHoraCancelamento
			 // The last of 23 column maps, one for each data property. FiltroRep and TabelaRep
			 // have no map. If the base list already held this entry with maps, these are appended
			 // to it; nothing here checks for repeats.
			 metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_HISTORICO_VENDA", RelationPropertyName = "LOJA_HISTORICO_VENDA"});
			#endregion

			// Returns the same list object obtained from the base call, now holding this entity's
			// entry.
			return metaDataList;
		}

		#endregion
			
		#region Mapeamento de eventos da Entidade

		/// <summary>
		/// Rotina que deve ser executada quando o dataset e alterado
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Adds no behaviour of its own; every property change goes straight to the base
			// handler.
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Alimenta a consulta com a QueryDefinition
		/// </summary>
		/// <param name="searchDefinition"></param>
		public static void OnSearching(ref IQueryable<LojaHistoricoVenda> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The as cast yields null when the Context value is not an ExtendedPOS9502. ctx is
			// read only in the incremental branch below, so other searches never touch it.
			var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
			
			// The Exporting entry in searchList drives the whole method. When it is absent
			// FirstOrDefault yields null, the branch below is skipped, and the query comes back
			// unchanged.
			var exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var castToBool = false;
			var castToInt = 0;
			if ( !exporting.IsNullOrEmpty() )
			{
				// Both values are read with index 1 and unboxed directly. A value that is not a
				// boxed bool or int throws an InvalidCastException here.
				castToBool = (bool)exporting.GetExpressionValue("CARGA", 1);
				castToInt = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}

			// Filtering applies only to an export whose CARGA flag is false. A CARGA of true
			// leaves searchDefinition untouched, so the caller gets every row the incoming query
			// selects.
			if (!exporting.IsNullOrEmpty() && !castToBool)
			{
				// Log rows count only when TABELA is this table, DATA_HORA_CRIACAO is at or before
				// this cutoff, and VERSAO matches exactly. Entries created after the cutoff wait
				// for a later read.
				var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// Take(castToInt) limits how many distinct filter groups, not sale rows, are
				// joined, so it acts as the page size. Example: with PAGINACAO_TAKE = 500, at most
				// 500 FILTRO/TABELA pairs are used. A value of 0 leaves no groups and so no rows.
				var versao = (string)exporting.GetExpressionValue("VERSAO", 1);

				// The log rows are grouped by filter and table, so repeated log entries for the
				// same key collapse into one, even when logged under different ID_ETL_TIPO values.
				searchDefinition = searchDefinition
					.Join((
						from ReplicationLogFilters in ctx.LJ_ETL_REPOSITORIO
						where ReplicationLogFilters.TABELA == "LOJA_HISTORICO_VENDA"
						   && ReplicationLogFilters.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
						   && ReplicationLogFilters.VERSAO == versao
						orderby ReplicationLogFilters.ID //para recuperar os filtros de acordo com a operacao que ocorreu no repositorio primeiro
						group ReplicationLogFilters by new { FiltroRep = ReplicationLogFilters.FILTRO, TabelaRep = ReplicationLogFilters.TABELA } into rg //recupero todos os filtros enviados pelo repositorio
						select new 
						{
							// These names pair with FiltroRep and TabelaRep on the entity side.
							// Both anonymous key types have the same property names and types, so
							// the join matches on both values together. The final Select keeps
							// only the sales entity, and the later Where repeats the table
							// equality already in that key.
							FILTRO = rg.Key.FiltroRep,
							TABELA = rg.Key.TabelaRep
						}).Take(castToInt)
					,
					entity0 => new {
						FiltroRep = entity0.FiltroRep,
						TabelaRep = entity0.TabelaRep
					},
					entity1 => new {
						FiltroRep = entity1.FILTRO,
						TabelaRep = entity1.TABELA
					},
					(entity0, entity1) => new {
						entity0 = entity0,
						entity1 = entity1
					}
					)
					.Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)
					.Select(joined => joined.entity0);
			}
		}

		/// <summary>Rotina executada apos a entidade ser adicionada</summary>
		public void OnAfterAdd()
		{ }

		/// <summary>Rotina para realizar alguma validacao antes da entidade ser excluida</summary>
		public void OnBeforeDelete()
		{ }

		#endregion
		#region Campos customizados acessiveis somente no cliente... (Nao trafegam para o webservice)

		/// <summary>
		/// Excluded from serialization, and its getter returns null for every instance, so callers
		/// cannot rely on a business control from this entity.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Client-side display rule for CodigoCliente. It is not serialized, so it resets whenever
		/// the entity is rebuilt from a service payload.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return this._CodigoClienteStateRule;
			}
			set
			{
				// Unlike the data setters, state-rule setters skip ValidateProperty and the
				// DataMemberChanging/Changed pair. They raise only RaisePropertyChanged with the
				// rule's own name, and only when the new value differs.
				if ( _CodigoClienteStateRule != value )
				{
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoDescontoStateRule
		{
			get
			{
				return this._CodigoDescontoStateRule;
			}
			set
			{
				if ( _CodigoDescontoStateRule != value )
				{
					_CodigoDescontoStateRule = value;
					RaisePropertyChanged("CodigoDescontoStateRule");
				}
			}
		}

		/// <summary>
		/// Display rule for a key part. Changing it raises only its own name and never affects the
		/// entity's key.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if ( _CodigoFilialStateRule != value )
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return this._CodigoTabPrecoStateRule;
			}
			set
			{
				if ( _CodigoTabPrecoStateRule != value )
				{
					_CodigoTabPrecoStateRule = value;
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataDigitacaoStateRule
		{
			get
			{
				return this._DataDigitacaoStateRule;
			}
			set
			{
				if ( _DataDigitacaoStateRule != value )
				{
					_DataDigitacaoStateRule = value;
					RaisePropertyChanged("DataDigitacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Declared before DataHoraCancelamentoStateRule, unlike the field order above. Order here
		/// has no effect, since each property reads and writes only its own field.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataVendaStateRule
		{
			get
			{
				return this._DataVendaStateRule;
			}
			set
			{
				if ( _DataVendaStateRule != value )
				{
					_DataVendaStateRule = value;
					RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataHoraCancelamentoStateRule
		{
			get
			{
				return this._DataHoraCancelamentoStateRule;
			}
			set
			{
				if ( _DataHoraCancelamentoStateRule != value )
				{
					_DataHoraCancelamentoStateRule = value;
					RaisePropertyChanged("DataHoraCancelamentoStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern as the other state rules: an equal assignment raises nothing, and any other
		/// value is stored and then announced.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescontoStateRule
		{
			get
			{
				return this._DescontoStateRule;
			}
			set
			{
				if ( _DescontoStateRule != value )
				{
					_DescontoStateRule = value;
					RaisePropertyChanged("DescontoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LancamentoCaixaStateRule
		{
			get
			{
				return this._LancamentoCaixaStateRule;
			}
			set
			{
				if ( _LancamentoCaixaStateRule != value )
				{
					_LancamentoCaixaStateRule = value;
					RaisePropertyChanged("LancamentoCaixaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule OperacaoVendaStateRule
		{
			get
			{
				return this._OperacaoVendaStateRule;
			}
			set
			{
				if ( _OperacaoVendaStateRule != value )
				{
					_OperacaoVendaStateRule = value;
					RaisePropertyChanged("OperacaoVendaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PeriodoStateRule
		{
			get
			{
				return this._PeriodoStateRule;
			}
			set
			{
				if ( _PeriodoStateRule != value )
				{
					_PeriodoStateRule = value;
					RaisePropertyChanged("PeriodoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeTotalStateRule
		{
			get
			{
				return this._QtdeTotalStateRule;
			}
			set
			{
				if ( _QtdeTotalStateRule != value )
				{
					_QtdeTotalStateRule = value;
					RaisePropertyChanged("QtdeTotalStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeTrocaTotalStateRule
		{
			get
			{
				return this._QtdeTrocaTotalStateRule;
			}
			set
			{
				if ( _QtdeTrocaTotalStateRule != value )
				{
					_QtdeTrocaTotalStateRule = value;
					RaisePropertyChanged("QtdeTrocaTotalStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TerminalStateRule
		{
			get
			{
				return this._TerminalStateRule;
			}
			set
			{
				if ( _TerminalStateRule != value )
				{
					_TerminalStateRule = value;
					RaisePropertyChanged("TerminalStateRule");
				}
			}
		}

		/// <summary>
		/// Display rule for the Ticket key part. Its name differs from Ticket's, so handlers can
		/// tell a visual change from a data change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TicketStateRule
		{
			get
			{
				return this._TicketStateRule;
			}
			set
			{
				if ( _TicketStateRule != value )
				{
					_TicketStateRule = value;
					RaisePropertyChanged("TicketStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TicketImpressoStateRule
		{
			get
			{
				return this._TicketImpressoStateRule;
			}
			set
			{
				if ( _TicketImpressoStateRule != value )
				{
					_TicketImpressoStateRule = value;
					RaisePropertyChanged("TicketImpressoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TotalQtdeCanceladaStateRule
		{
			get
			{
				return this._TotalQtdeCanceladaStateRule;
			}
			set
			{
				if ( _TotalQtdeCanceladaStateRule != value )
				{
					_TotalQtdeCanceladaStateRule = value;
					RaisePropertyChanged("TotalQtdeCanceladaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorCanceladoStateRule
		{
			get
			{
				return this._ValorCanceladoStateRule;
			}
			set
			{
				if ( _ValorCanceladoStateRule != value )
				{
					_ValorCanceladoStateRule = value;
					RaisePropertyChanged("ValorCanceladoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorPagoStateRule
		{
			get
			{
				return this._ValorPagoStateRule;
			}
			set
			{
				if ( _ValorPagoStateRule != value )
				{
					_ValorPagoStateRule = value;
					RaisePropertyChanged("ValorPagoStateRule");
				}
			}
		}

		/// <summary>
		/// Follows the ValorTiket spelling so the rule name stays that data property's name plus
		/// StateRule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorTiketStateRule
		{
			get
			{
				return this._ValorTiketStateRule;
			}
			set
			{
				if ( _ValorTiketStateRule != value )
				{
					_ValorTiketStateRule = value;
					RaisePropertyChanged("ValorTiketStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorTrocaStateRule
		{
			get
			{
				return this._ValorTrocaStateRule;
			}
			set
			{
				if ( _ValorTrocaStateRule != value )
				{
					_ValorTrocaStateRule = value;
					RaisePropertyChanged("ValorTrocaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorVendaBrutaStateRule
		{
			get
			{
				return this._ValorVendaBrutaStateRule;
			}
			set
			{
				if ( _ValorVendaBrutaStateRule != value )
				{
					_ValorVendaBrutaStateRule = value;
					RaisePropertyChanged("ValorVendaBrutaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VendedorStateRule
		{
			get
			{
				return this._VendedorStateRule;
			}
			set
			{
				if ( _VendedorStateRule != value )
				{
					_VendedorStateRule = value;
					RaisePropertyChanged("VendedorStateRule");
				}
			}
		}

		/// <summary>
		/// Display rule for the unmapped FiltroRep property. It raises only its own change name and
		/// has no bearing on how OnSearching joins.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if ( _FiltroRepStateRule != value )
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if ( _TabelaRepStateRule != value )
				{
					_TabelaRepStateRule = value;
					// TabelaRepStateRule is the last state rule, and like every one before it, the
					// change name raised is the exact property name.
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		#endregion
	}
}
