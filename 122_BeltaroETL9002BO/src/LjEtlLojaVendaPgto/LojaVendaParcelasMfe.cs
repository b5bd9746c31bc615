/*
 * Represents one row of LOJA_VENDA_PARCELAS_MFE as a serializable, change-notifying object under a
 * parent LojaVendaParcelas row, joined on the four string keys CodigoFilial, Terminal,
 * LancamentoCaixa and Parcela. A data property setter acts only when the new value differs from
 * the field, and then runs ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged. The parent reference and the VisualStateRule properties skip validation
 * and raise only RaisePropertyChanged. CreateMetaDataMaps extends the base metadata with one
 * property-to-column map per data property and marks the four keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.Runtime.Serialization;
using Server = System.ServiceModel.DomainServices.Server;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	#region LojaVendaParcelasMfe Entity

	/// <summary>
	/// The publication view lists the four key columns and sets IsUpdatable = false. The
	/// FunctionalPoint SubQueryInfo matches a row to its parent alias on CODIGO_FILIAL, TERMINAL,
	/// LANCAMENTO_CAIXA and PARCELA, which are the same columns the Association on
	/// LojaVendaParcelas uses, and it names LOJA_VENDA_PARCELAS as the EDM parent. DataContract
	/// uses IsReference=false, so the data-contract serializer writes this object by value and does
	/// not preserve shared references.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_PARCELAS_MFE.CODIGO_FILIAL,LOJA_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA,LOJA_VENDA_PARCELAS_MFE.PARCELA,LOJA_VENDA_PARCELAS_MFE.TERMINAL", IsUpdatable = false, EdmName="Beltaro.POS9502.EDM.POS9502")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PARCELAS_MFE as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA && #Alias#.PARCELA == #ParentAlias#.PARCELA];EdmEntityName[LOJA_VENDA_PARCELAS_MFE];EdmParentEntityName[LOJA_VENDA_PARCELAS];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LojaVendaParcelasMfe")]
	public class LojaVendaParcelasMfe : Beltaro.Data.Entity
	{
		#region Declarations

		/// <summary>
		/// These are the backing fields for the data properties. Like any field they start at null.
		/// The four string keys are replaced with String.Empty only when their getters run; the
		/// other fields stay null until they are assigned.
		/// </summary>
		private String _CodigoFilial;
		private String _Cstat;
		private Nullable<DateTime> _DataParaTransferencia;
		private Nullable<int> _IdFila;
		private Nullable<int> _IdPagamento;
		private Nullable<int> _IdPagamentoFinal;
		private Nullable<int> _IdReferenciaClient;
		private Nullable<int> _IdReferenciaClientInicial;
		private Nullable<int> _IndicaCartaoConciliado;
		private String _LancamentoCaixa;
		private String _Parcela;
		private Nullable<int> _Pendente;
		private String _Retorno;
		private String _Terminal;
		/// <summary>
		/// Holds the parent row. Setting it neither copies nor checks CodigoFilial, Terminal,
		/// LancamentoCaixa or Parcela, so the keys and this reference stay in step only through
		/// code outside this class.
		/// </summary>
		private LojaVendaParcelas _LojaVendaParcelas;

		/// <summary>
		/// There is one VisualStateRule per data property. Their properties carry XmlIgnore and
		/// IgnoreDataMember, so XML and data-contract output leave them out.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _CstatStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _IdFilaStateRule;
		private VisualStateRule _IdPagamentoStateRule;
		private VisualStateRule _IdPagamentoFinalStateRule;
		private VisualStateRule _IdReferenciaClientStateRule;
		private VisualStateRule _IdReferenciaClientInicialStateRule;
		private VisualStateRule _IndicaCartaoConciliadoStateRule;
		private VisualStateRule _LancamentoCaixaStateRule;
		private VisualStateRule _ParcelaStateRule;
		private VisualStateRule _PendenteStateRule;
		private VisualStateRule _RetornoStateRule;
		private VisualStateRule _TerminalStateRule;

		#endregion Declarations

		/// <summary>
		/// Does no setup of its own. Every field begins at its default, so each key field is null
		/// until it is read through its getter or assigned.
		/// </summary>
		public LojaVendaParcelasMfe() : base() 
		{
		}

		#region Properties
		
		///<summary>
		/// Codigo Filial
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Codigo Filial", Description="", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Key()]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.CODIGO_FILIAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.CODIGO_FILIAL]")]
		public String CodigoFilial
		{
			// Reading the key has a side effect. When IsNullOrEmpty reports true, the field is
			// overwritten with String.Empty before it is returned, so after one read the setter
			// compares against an empty string instead of null.
			get
			{
                if (_CodigoFilial.IsNullOrEmpty())
                    _CodigoFilial = String.Empty;
				return _CodigoFilial;
			}

			set
			{
				// The comparison uses the raw field, not the getter. If the getter has never run,
				// the field is null, so assigning "" counts as a change and raises both events.
				// After one read the field holds "", and the same assignment does nothing.
				if (_CodigoFilial != value)
				{
                    // The order is validate, raise changing, assign, raise changed. Changing
                    // handlers still see the old value and changed handlers see the new one. The
                    // length limit from BeltaroStringLength is 6 here, 7 for LancamentoCaixa, 2
                    // for Parcela and 3 for Terminal.
                    ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		///<summary>
		/// Cstat
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="Cstat", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Cstat", Description="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.CSTAT")]
        [BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.CSTAT]")]
		public String Cstat
		{
			// Unlike the key getters, this getter substitutes nothing, so a null field is returned
			// as null.
			get
			{
				return _Cstat;
			}

			set
			{
				// String inequality here is ordinal and case-sensitive. Replacing "ABC" with "abc"
				// counts as a change, while assigning an equal string held in another instance
				// raises nothing.
				if (_Cstat != value)
				{
                    ValidateProperty("Cstat", value);
                    this.RaiseDataMemberChanging("Cstat");
					_Cstat = value;
					this.RaiseDataMemberChanged("Cstat");
				}
			}
		}
		
		///<summary>
		/// Data Para Transferencia
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Data Para Transferencia", Description="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.DATA_PARA_TRANSFERENCIA]")]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}

			set
			{
				// This is a lifted DateTime? comparison. Null against any date is a change and
				// null against null is not. Two dates with equal ticks compare as equal even when
				// their DateTimeKind differs, so that assignment raises no event and keeps the old
				// Kind.
				if (_DataParaTransferencia != value)
				{
                    // If ValidateProperty throws, the changing event has not been raised yet and
                    // the field still holds the old value, because both of those steps come after
                    // this call.
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		///<summary>
		/// Id Fila
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="IdFila", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Fila", Description="", Order = 3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.ID_FILA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_FILA]")]
		public Nullable<int> IdFila
		{
			get
			{
				return _IdFila;
			}

			set
			{
				// This is a lifted int? comparison. Null to 5 is a change, 5 to 5 is not, and 5 to
				// null is a change that stores null. Nothing in this setter limits the range.
				if (_IdFila != value)
				{
                    ValidateProperty("IdFila", value);
                    this.RaiseDataMemberChanging("IdFila");
					_IdFila = value;
					this.RaiseDataMemberChanged("IdFila");
				}
			}
		}
		
		///<summary>
		/// Id Pagamento
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="IdPagamento", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Pagamento", Description="", Order = 4, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO]")]
		public Nullable<int> IdPagamento
		{
			get
			{
				return _IdPagamento;
			}

			set
			{
				// CreateMetaDataMaps maps this property to ID_PAGAMENTO with IsKey and IsFK both
				// false, so it takes no part in the row identity or the parent join.
				if (_IdPagamento != value)
				{
                    ValidateProperty("IdPagamento", value);
                    this.RaiseDataMemberChanging("IdPagamento");
					_IdPagamento = value;
					this.RaiseDataMemberChanged("IdPagamento");
				}
			}
		}
		
		///<summary>
		/// Id Pagamento Final
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="IdPagamentoFinal", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Pagamento Final", Description="", Order = 6, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO_FINAL")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO_FINAL]")]
		public Nullable<int> IdPagamentoFinal
		{
			get
			{
				return _IdPagamentoFinal;
			}

			set
			{
				// Kept apart from IdPagamento, with its own field, its own column
				// ID_PAGAMENTO_FINAL and its own events. Nothing in this class copies one value
				// into the other.
				if (_IdPagamentoFinal != value)
				{
                    ValidateProperty("IdPagamentoFinal", value);
                    this.RaiseDataMemberChanging("IdPagamentoFinal");
					_IdPagamentoFinal = value;
					this.RaiseDataMemberChanged("IdPagamentoFinal");
				}
			}
		}
		
		///<summary>
		/// Id Referencia Client
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="IdReferenciaClient", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Referencia Client", Description="", Order = 5, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_CLIENT")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_CLIENT]")]
		public Nullable<int> IdReferenciaClient
		{
			get
			{
				return _IdReferenciaClient;
			}

			set
			{
				// No link to IdReferenciaClientInicial is kept in this class, so setting one
				// leaves the other untouched.
				if (_IdReferenciaClient != value)
				{
                    ValidateProperty("IdReferenciaClient", value);
                    this.RaiseDataMemberChanging("IdReferenciaClient");
					_IdReferenciaClient = value;
					this.RaiseDataMemberChanged("IdReferenciaClient");
				}
			}
		}
		
		///<summary>
		/// Id Referencia Client Inicial
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="IdReferenciaClientInicial", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Referencia Client Inicial", Description="", Order = 8, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_CLIENT_INICIAL")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_CLIENT_INICIAL]")]
		public Nullable<int> IdReferenciaClientInicial
		{
			get
			{
				return _IdReferenciaClientInicial;
			}

			set
			{
				// The event name IdReferenciaClientInicial is also the Source string of its
				// metadata map. Renaming the property therefore means updating both of those
				// string literals as well.
				if (_IdReferenciaClientInicial != value)
				{
                    ValidateProperty("IdReferenciaClientInicial", value);
                    this.RaiseDataMemberChanging("IdReferenciaClientInicial");
					_IdReferenciaClientInicial = value;
					this.RaiseDataMemberChanged("IdReferenciaClientInicial");
				}
			}
		}
		
		///<summary>
		/// Indica Cartao Conciliado
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="IndicaCartaoConciliado", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Indica Cartao Conciliado", Description="", Order = 6, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.INDICA_CARTAO_CONCILIADO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.INDICA_CARTAO_CONCILIADO]")]
		public Nullable<int> IndicaCartaoConciliado
		{
			get
			{
				return _IndicaCartaoConciliado;
			}

			set
			{
				// Stored as int? even though its FunctionalPoint names a CheckBox control. The
				// setter accepts any integer or null, so turning a value into checked or unchecked
				// is left to code outside this class.
				if (_IndicaCartaoConciliado != value)
				{
                    ValidateProperty("IndicaCartaoConciliado", value);
                    this.RaiseDataMemberChanging("IndicaCartaoConciliado");
					_IndicaCartaoConciliado = value;
					this.RaiseDataMemberChanged("IndicaCartaoConciliado");
				}
			}
		}
		
		///<summary>
		/// Lancamento Caixa
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="LancamentoCaixa", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Lancamento Caixa", Description="", Order = 7, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Key()]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(7)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA]")]
		public String LancamentoCaixa
		{
			get
			{
                // Applies the same coercion as CodigoFilial. LancamentoCaixa is one of the four
                // key parts, so an unset value reads as an empty key part rather than null.
                if (_LancamentoCaixa.IsNullOrEmpty())
                    _LancamentoCaixa = String.Empty;
				return _LancamentoCaixa;
			}

			set
			{
				// A key part can change after creation. The setter raises events as it does for
				// any other field, but it does not touch LojaVendaParcelas, even though that
				// reference is joined on this value.
				if (_LancamentoCaixa != value)
				{
                    ValidateProperty("LancamentoCaixa", value);
                    this.RaiseDataMemberChanging("LancamentoCaixa");
					_LancamentoCaixa = value;
					this.RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
		
		///<summary>
		/// Parcela
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="Parcela", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Parcela", Description="", Order = 8, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Key()]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.PARCELA")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.PARCELA]")]
		public String Parcela
		{
			get
			{
                // Coerces to String.Empty on read, matching the injected client-side GetIdentity
                // code, which does the same for _parcela.
                if (_Parcela.IsNullOrEmpty())
                    _Parcela = String.Empty;
				return _Parcela;
			}

			set
			{
				// Compares against the raw field, so the first assignment of "" to a Parcela that
				// has never been read still raises both events.
				if (_Parcela != value)
				{
                    ValidateProperty("Parcela", value);
                    this.RaiseDataMemberChanging("Parcela");
					_Parcela = value;
					this.RaiseDataMemberChanged("Parcela");
				}
			}
		}
		
		///<summary>
		/// Pendente
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="Pendente", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Pendente", Description="", Order = 12, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.PENDENTE")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.PENDENTE]")]
		public Nullable<int> Pendente
		{
			get
			{
				return _Pendente;
			}

			set
			{
				// Accepts any int?, negatives included. CreateMetaDataMaps maps it to PENDENTE as
				// a non-key column.
				if (_Pendente != value)
				{
                    ValidateProperty("Pendente", value);
                    this.RaiseDataMemberChanging("Pendente");
					_Pendente = value;
					this.RaiseDataMemberChanged("Pendente");
				}
			}
		}
		
		///<summary>
		/// Retorno
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(Name="Retorno", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Retorno", Description="", Order = 9, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.RETORNO")]
        [BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.RETORNO]")]
		public String Retorno
		{
			get
			{
				// Returned exactly as stored, null included. Its declared limit of 250 characters
				// is far wider than that of any key column.
				return _Retorno;
			}

			set
			{
				// Validation runs before the changing event, so a value that ValidateProperty
				// rejects by throwing never reaches listeners or the field.
				if (_Retorno != value)
				{
                    ValidateProperty("Retorno", value);
                    this.RaiseDataMemberChanging("Retorno");
					_Retorno = value;
					this.RaiseDataMemberChanged("Retorno");
				}
			}
		}
		
		///<summary>
		/// Terminal
		///</summary>
		[XmlAttribute()]
		[DataMemberAttribute(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
		[Editable(true)]
		[DisplayAttribute(Name = "Terminal", Description="", Order = 10, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Key()]
		[RoundtripOriginalAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
			EdmKey = "LOJA_VENDA_PARCELAS_MFE.TERMINAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.TERMINAL]")]
		public String Terminal
		{
			get
			{
                // Coerces to String.Empty on read, as the other three key getters do.
                if (_Terminal.IsNullOrEmpty())
                    _Terminal = String.Empty;
				return _Terminal;
			}

			set
			{
				// Terminal is both a key part and one of the Association columns, yet changing it
				// here leaves the LojaVendaParcelas reference untouched.
				if (_Terminal != value)
				{
                    ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
					_Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		///<summary>
		/// Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS Entity
		///</summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Server.Include()]
		[Association("FK_LojaVendaParcelas_LojaVendaParcelasMfe", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", IsForeignKey = true)]
		[DataMember(Name="LojaVendaParcelas", EmitDefaultValue = true)]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlAttribute()]
		public LojaVendaParcelas LojaVendaParcelas
		{
			get
			{
				return _LojaVendaParcelas;
			}
			set
			{
				// Uses reference equality, not key equality. Assigning a different
				// LojaVendaParcelas instance that holds the same four key values still counts as a
				// change and raises the event; assigning the same instance again does nothing.
				if (!object.ReferenceEquals(_LojaVendaParcelas, value))
				{
					_LojaVendaParcelas = value;
					// Raised through RaisePropertyChanged rather than the DataMember pair, and
					// without ValidateProperty, so changing the parent triggers no validation and
					// no changing notification.
					this.RaisePropertyChanged("LojaVendaParcelas");
				}
			}
		}

		[IgnoreDataMember]
        [XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			// Has no setter and returns null on every read. IgnoreDataMember and XmlIgnore keep it
			// out of serialized output.
			get
			{
				return null;
			}
		}	

		#region StateRules

		/// <summary>
		/// CodigoFilial StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}

			set
			{
				// State rules have no validation or changing step. The != comparison uses any
				// operator that VisualStateRule defines and otherwise falls back to reference
				// inequality; a differing value raises only RaisePropertyChanged.
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}		

		/// <summary>
		/// Cstat StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CstatStateRule
		{
			get
			{
				return _CstatStateRule;
			}

			set
			{
				// Uses the event name CstatStateRule, which differs from the Cstat data event, so
				// listeners can tell a rule change from a value change.
				if (_CstatStateRule != value)
				{
					_CstatStateRule = value;
					this.RaisePropertyChanged("CstatStateRule");
				}
			}
		}		

		/// <summary>
		/// DataParaTransferencia StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}

			set
			{
				// The same rule-only notification applies: assigning null clears the rule and
				// raises the event only if a rule was set before.
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}		

		/// <summary>
		/// IdFila StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdFilaStateRule
		{
			get
			{
				return _IdFilaStateRule;
			}

			set
			{
				// Uses the StateRule suffix in the event name, as do all the rule properties in
				// this region.
				if (_IdFilaStateRule != value)
				{
					_IdFilaStateRule = value;
					this.RaisePropertyChanged("IdFilaStateRule");
				}
			}
		}		

		/// <summary>
		/// IdPagamento StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdPagamentoStateRule
		{
			get
			{
				return _IdPagamentoStateRule;
			}

			set
			{
				if (_IdPagamentoStateRule != value)
				{
					_IdPagamentoStateRule = value;
					this.RaisePropertyChanged("IdPagamentoStateRule");
				}
			}
		}		

		/// <summary>
		/// IdPagamentoFinal StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdPagamentoFinalStateRule
		{
			get
			{
				return _IdPagamentoFinalStateRule;
			}

			set
			{
				if (_IdPagamentoFinalStateRule != value)
				{
					_IdPagamentoFinalStateRule = value;
					this.RaisePropertyChanged("IdPagamentoFinalStateRule");
				}
			}
		}		

		/// <summary>
		/// IdReferenciaClient StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdReferenciaClientStateRule
		{
			get
			{
				return _IdReferenciaClientStateRule;
			}

			set
			{
				if (_IdReferenciaClientStateRule != value)
				{
					_IdReferenciaClientStateRule = value;
					this.RaisePropertyChanged("IdReferenciaClientStateRule");
				}
			}
		}		

		/// <summary>
		/// IdReferenciaClientInicial StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IdReferenciaClientInicialStateRule
		{
			get
			{
				return _IdReferenciaClientInicialStateRule;
			}

			set
			{
				// Assigning the same rule instance again raises nothing, because the comparison
				// finds no difference.
				if (_IdReferenciaClientInicialStateRule != value)
				{
					_IdReferenciaClientInicialStateRule = value;
					this.RaisePropertyChanged("IdReferenciaClientInicialStateRule");
				}
			}
		}		

		/// <summary>
		/// IndicaCartaoConciliado StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule IndicaCartaoConciliadoStateRule
		{
			get
			{
				return _IndicaCartaoConciliadoStateRule;
			}

			set
			{
				if (_IndicaCartaoConciliadoStateRule != value)
				{
					_IndicaCartaoConciliadoStateRule = value;
					this.RaisePropertyChanged("IndicaCartaoConciliadoStateRule");
				}
			}
		}		

		/// <summary>
		/// LancamentoCaixa StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule LancamentoCaixaStateRule
		{
			get
			{
				return _LancamentoCaixaStateRule;
			}

			set
			{
				if (_LancamentoCaixaStateRule != value)
				{
					_LancamentoCaixaStateRule = value;
					this.RaisePropertyChanged("LancamentoCaixaStateRule");
				}
			}
		}		

		/// <summary>
		/// Parcela StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ParcelaStateRule
		{
			get
			{
				return _ParcelaStateRule;
			}

			set
			{
				if (_ParcelaStateRule != value)
				{
					_ParcelaStateRule = value;
					this.RaisePropertyChanged("ParcelaStateRule");
				}
			}
		}		

		/// <summary>
		/// Pendente StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule PendenteStateRule
		{
			get
			{
				return _PendenteStateRule;
			}

			set
			{
				if (_PendenteStateRule != value)
				{
					_PendenteStateRule = value;
					this.RaisePropertyChanged("PendenteStateRule");
				}
			}
		}		

		/// <summary>
		/// Retorno StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule RetornoStateRule
		{
			get
			{
				return _RetornoStateRule;
			}

			set
			{
				if (_RetornoStateRule != value)
				{
					_RetornoStateRule = value;
					this.RaisePropertyChanged("RetornoStateRule");
				}
			}
		}		

		/// <summary>
		/// Terminal StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule TerminalStateRule
		{
			get
			{
				return _TerminalStateRule;
			}

			set
			{
				if (_TerminalStateRule != value)
				{
					_TerminalStateRule = value;
					// This is the last of the per-field rules. Each one raises its own property
					// name with the StateRule suffix.
					this.RaisePropertyChanged("TerminalStateRule");
				}
			}
		}		

		#endregion  

		#endregion

		#region Methods

		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
            // Starts from the list the base class builds, so every entry already in it is kept and
            // this method only adds to it.
            var metaDataCollection = base.CreateMetaDataMaps();

            // Looks up an existing entry by the exact ordinal string
            // POS9502.LOJA_VENDA_PARCELAS_MFE and takes the first match. A different spelling or
            // casing misses, and a second entry is then created.
            var myEntityMetaData = metaDataCollection.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PARCELAS_MFE").FirstOrDefault();

            // When no entry matches, a new one is built with CheckExistence set to false and
            // LOJA_VENDA_PARCELAS_MFE as its EDM type. It uses the same qualified set name, so a
            // later lookup with that string finds it.
            if (myEntityMetaData == null)
            {
                myEntityMetaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS_MFE),
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS_MFE"
                };

                // Added to the list before its maps are filled. The maps below go into this same
                // object, so the list sees them as well.
                metaDataCollection.Add(myEntityMetaData);
            }

			// Fourteen maps follow, one for each data property, with Source holding the property
			// name and Target the column name. Every map has IsFK false, so the parent join is not
			// described here. The maps are appended to whatever the entry already holds, and
			// nothing checks for duplicates.
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="Cstat", Target="CSTAT", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IdFila", Target="ID_FILA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			// Key maps also set TargetKeyName and have IsKey true. The four key maps are Parcela,
			// Terminal, CodigoFilial and LancamentoCaixa, matching the [Key] properties and the
			// PrimaryKeys list.
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="Parcela", Target="PARCELA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="Retorno", Target="RETORNO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="Pendente", Target="PENDENTE", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="Terminal", Target="TERMINAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IdPagamento", Target="ID_PAGAMENTO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="CodigoFilial", Target="CODIGO_FILIAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="LancamentoCaixa", Target="LANCAMENTO_CAIXA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IdPagamentoFinal", Target="ID_PAGAMENTO_FINAL", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IdReferenciaClient", Target="ID_REFERENCIA_CLIENT", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IndicaCartaoConciliado", Target="INDICA_CARTAO_CONCILIADO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			// This is the last map. The order of these Add calls does not follow the order in
			// which the properties are declared.
			myEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IdReferenciaClientInicial", Target="ID_REFERENCIA_CLIENT_INICIAL", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9502.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});

			// Returns the base list itself, not a copy, now holding this entity's entry and maps.
			return metaDataCollection;
		}

		/// <summary>
		/// Empty body, so no extra work runs here after an add.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty body, so nothing here checks or blocks a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion Methods

	}

	#endregion LojaVendaParcelasMfe Entity

}
