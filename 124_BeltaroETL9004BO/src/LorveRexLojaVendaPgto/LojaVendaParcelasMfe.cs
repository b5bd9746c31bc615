/*
 * Holds one row of the LOJA_VENDA_PARCELAS_MFE table as a domain-service entity. It carries
 * fourteen column values, a reference to the parent LojaVendaParcelas row, and one VisualStateRule
 * per column. Each column setter does nothing when the value is unchanged. Otherwise it runs
 * ValidateProperty, raises RaiseDataMemberChanging, assigns the field and raises
 * RaiseDataMemberChanged, in that order. The four string key properties never return null, because
 * their getters turn null or empty into String.Empty. CreateMetaDataMaps extends the base metadata
 * list with a map from each property name to its column name under the
 * POS9508.LOJA_VENDA_PARCELAS_MFE entity set.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	
	/// <summary>
	/// A row is identified by four columns together: CODIGO_FILIAL, LANCAMENTO_CAIXA, PARCELA and
	/// TERMINAL. These match the four [Key] properties below, and the publication view is marked
	/// not updatable. The injected GetIdentity code replaces null key fields with String.Empty on
	/// the client side, the same rule the key getters here apply. The SubQueryInfo text joins this
	/// table to a parent alias on the same four columns and names LOJA_VENDA_PARCELAS as the parent
	/// entity.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="LojaVendaParcelasMfe")]
	[BeltaroPublicationView(PrimaryKeys="LOJA_VENDA_PARCELAS_MFE.CODIGO_FILIAL,LOJA_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA,LOJA_VENDA_PARCELAS_M" +
		"FE.PARCELA,LOJA_VENDA_PARCELAS_MFE.TERMINAL", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_l" +
		"ancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_parc" +
		"ela == null) _parcela =  String.Empty;\r\n            if (_terminal == null) _ter" +
		"minal =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compo" +
		"sitionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging" +
		"[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];Temporary" +
		"KeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PARCELAS_MFE as" +
		" #Alias#  where #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO" +
		"_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA && #Alias#.CODIGO_FILIAL == #ParentAlia" +
		"s#.CODIGO_FILIAL && #Alias#.PARCELA == #ParentAlias#.PARCELA];EdmEntityName[LOJ" +
		"A_VENDA_PARCELAS_MFE];EdmParentEntityName[LOJA_VENDA_PARCELAS];IsIQueryable[tru" +
		"e]")]
	public class LojaVendaParcelasMfe : Entity
	{
		
		/// <summary>
		/// Backing field for the first key column. It can be null until the CodigoFilial getter
		/// runs, which then stores String.Empty in it.
		/// </summary>
		private string _CodigoFilial;
		
		/// <summary>
		/// Optional text column limited to 5 characters by the property attributes. Unlike the key
		/// fields it is returned exactly as stored, null included.
		/// </summary>
		private string _Cstat;
		
		/// <summary>
		/// Null means no date is set, and the property compares it with the lifted != operator, so
		/// null to null counts as no change.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		/// <summary>
		/// This field and the next five nullable ints back 12-digit numeric columns
		/// (Precision[12:0]) that allow null. Their setters treat null and any number as different
		/// values.
		/// </summary>
		private System.Nullable<int> _IdFila;
		
		private System.Nullable<int> _IdPagamento;
		
		private System.Nullable<int> _IdPagamentoFinal;
		
		private System.Nullable<int> _IdReferenciaClient;
		
		private System.Nullable<int> _IdReferenciaClientInicial;
		
		private System.Nullable<int> _IndicaCartaoConciliado;
		
		/// <summary>
		/// Second key field, limited to 7 characters. Its getter applies the same null-to-empty
		/// coercion as CodigoFilial.
		/// </summary>
		private string _LancamentoCaixa;
		
		/// <summary>
		/// Third key field, at most 2 characters. It is kept as text, so values compare by
		/// characters, not by number.
		/// </summary>
		private string _Parcela;
		
		/// <summary>
		/// Nullable numeric column with the same 12-digit precision as the Id fields.
		/// </summary>
		private System.Nullable<int> _Pendente;
		
		/// <summary>
		/// Free text of up to 250 characters, the widest column of the entity. Null is kept as is.
		/// </summary>
		private string _Retorno;
		
		/// <summary>
		/// Fourth and last key field, at most 3 characters.
		/// </summary>
		private string _Terminal;
		
		/// <summary>
		/// Parent row reference. Nothing here assigns it except the LojaVendaParcelas setter.
		/// </summary>
		private LojaVendaParcelas _LojaVendaParcelas;
		
		/// <summary>
		/// There is one rule per column, fourteen in all. They are reached only through the
		/// *StateRule properties, which are excluded from both data-contract and XML serialization.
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
		
		/// <summary>
		/// CodigoFilial is part of the composite key: required, editable, at most 6 characters and
		/// shown first (Order=1). RoundtripOriginal makes its original value travel back with
		/// updates alongside the new one.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
			"Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
			"matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
			"on[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
			"er[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			// If the field is null or empty, the getter stores String.Empty and returns it, so
			// callers never see null. For example, a freshly created entity returns "" here. No
			// change event is raised for this internal write.
			get
			{
				if (this._CodigoFilial.IsNullOrEmpty())
				{
					this._CodigoFilial = String.Empty;
				}
				return this._CodigoFilial;
			}
			set
			{
				// The comparison uses the raw field, not the getter's normalized value. While the
				// field is still null, assigning "" counts as a change and raises both events.
				// After a read has stored "", the same assignment does nothing.
				if ((this._CodigoFilial != value))
				{
					// Validation receives the incoming value while the field still holds the old
					// one.
					ValidateProperty("CodigoFilial", value);
					// Changing is raised before the assignment and Changed after it, so listeners
					// of the first still see the old value and listeners of the second see the new
					// one. Reordering these lines would break that contract.
					RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Cstat is optional text of up to 5 characters, shown second. It is not a key, so its
		/// getter returns null unchanged.
		/// </summary>
		[DataMember(Name="Cstat", EmitDefaultValue=true)]
		[FunctionalPointAttribute("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
			"false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
			";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregati" +
			"onFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
			"edAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.CSTAT]")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Cstat", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLengthAttribute(5)]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.CSTAT", IsSuggestion=false, LookUpInfo="")]
		public string Cstat
		{
			get
			{
				return this._Cstat;
			}
			set
			{
				// String != compares by content, so assigning an equal string from another
				// instance raises no events and skips validation.
				if ((this._Cstat != value))
				{
					ValidateProperty("Cstat", value);
					RaiseDataMemberChanging("Cstat");
					this._Cstat = value;
					RaiseDataMemberChanged("Cstat");
				}
			}
		}
		
		/// <summary>
		/// DataParaTransferencia is an optional date shown third, using display format "d" and a
		/// date-time text box.
		/// </summary>
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];Aggreg" +
			"ationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskTy" +
			"pe[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.DATA_PARA_TR" +
			"ANSFERENCIA]")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: two nulls are equal, and null against
				// any date is unequal. Clearing a set date therefore validates and raises both
				// events.
				if ((this._DataParaTransferencia != value))
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// IdFila is an optional 12-digit number shown fourth in a numeric text box.
		/// </summary>
		[RoundtripOriginal()]
		[DataMember(Name="IdFila", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Fila", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
			"[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_FILA]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.ID_FILA", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<int> IdFila
		{
			get
			{
				return this._IdFila;
			}
			set
			{
				// For example, with the field at 5, assigning 5 returns without validation or
				// events. Assigning null runs the full validate-changing-assign-changed sequence.
				if ((this._IdFila != value))
				{
					ValidateProperty("IdFila", value);
					RaiseDataMemberChanging("IdFila");
					this._IdFila = value;
					RaiseDataMemberChanged("IdFila");
				}
			}
		}
		
		/// <summary>
		/// IdPagamento is an optional 12-digit number with display order 5, mapped to column
		/// ID_PAGAMENTO.
		/// </summary>
		[DataMember(Name="IdPagamento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
			"[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<int> IdPagamento
		{
			get
			{
				return this._IdPagamento;
			}
			set
			{
				if ((this._IdPagamento != value))
				{
					ValidateProperty("IdPagamento", value);
					RaiseDataMemberChanging("IdPagamento");
					this._IdPagamento = value;
					RaiseDataMemberChanged("IdPagamento");
				}
			}
		}
		
		/// <summary>
		/// IdPagamentoFinal is an optional 12-digit number with display order 6, mapped to
		/// ID_PAGAMENTO_FINAL.
		/// </summary>
		[DataMember(Name="IdPagamentoFinal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pagamento Final", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
			"[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO_F" +
			"INAL]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.ID_PAGAMENTO_FINAL", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<int> IdPagamentoFinal
		{
			get
			{
				return this._IdPagamentoFinal;
			}
			set
			{
				if ((this._IdPagamentoFinal != value))
				{
					ValidateProperty("IdPagamentoFinal", value);
					RaiseDataMemberChanging("IdPagamentoFinal");
					this._IdPagamentoFinal = value;
					RaiseDataMemberChanged("IdPagamentoFinal");
				}
			}
		}
		
		/// <summary>
		/// IdReferenciaClient is an optional 12-digit number with display order 7, mapped to
		/// ID_REFERENCIA_CLIENT.
		/// </summary>
		[DataMember(Name="IdReferenciaClient", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Referencia Client", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
			"[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_" +
			"CLIENT]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_CLIENT", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<int> IdReferenciaClient
		{
			get
			{
				return this._IdReferenciaClient;
			}
			set
			{
				if ((this._IdReferenciaClient != value))
				{
					ValidateProperty("IdReferenciaClient", value);
					RaiseDataMemberChanging("IdReferenciaClient");
					this._IdReferenciaClient = value;
					RaiseDataMemberChanged("IdReferenciaClient");
				}
			}
		}
		
		/// <summary>
		/// IdReferenciaClientInicial is an optional 12-digit number with display order 8, mapped to
		/// ID_REFERENCIA_CLIENT_INICIAL.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(Name="IdReferenciaClientInicial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[DisplayAttribute(Name="Id Referencia Client Inicial", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
			"[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_" +
			"CLIENT_INICIAL]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.ID_REFERENCIA_CLIENT_INICIAL", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<int> IdReferenciaClientInicial
		{
			get
			{
				return this._IdReferenciaClientInicial;
			}
			set
			{
				if ((this._IdReferenciaClientInicial != value))
				{
					ValidateProperty("IdReferenciaClientInicial", value);
					RaiseDataMemberChanging("IdReferenciaClientInicial");
					this._IdReferenciaClientInicial = value;
					RaiseDataMemberChanged("IdReferenciaClientInicial");
				}
			}
		}
		
		/// <summary>
		/// IndicaCartaoConciliado is typed as a nullable int, not a bool. At this level any integer
		/// or null is accepted. Display order 9.
		/// </summary>
		[DataMember(Name="IndicaCartaoConciliado", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Indica Cartao Conciliado", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
			"[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.INDICA_CARTAO_" +
			"CONCILIADO]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.INDICA_CARTAO_CONCILIADO", IsSuggestion=false, LookUpInfo="")]
		public System.Nullable<int> IndicaCartaoConciliado
		{
			get
			{
				return this._IndicaCartaoConciliado;
			}
			set
			{
				if ((this._IndicaCartaoConciliado != value))
				{
					ValidateProperty("IndicaCartaoConciliado", value);
					RaiseDataMemberChanging("IndicaCartaoConciliado");
					this._IndicaCartaoConciliado = value;
					RaiseDataMemberChanged("IndicaCartaoConciliado");
				}
			}
		}
		
		/// <summary>
		/// LancamentoCaixa is the second key column: required, at most 7 characters, display order
		/// 10, with its original value round-tripped like the other keys.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired=true, Name="LancamentoCaixa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA", IsSuggestion=false, LookUpInfo="")]
		[DisplayAttribute(Name="Lancamento Caixa", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(7)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
			"Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
			"matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
			"on[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
			"er[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA]")]
		public string LancamentoCaixa
		{
			get
			{
				// Same null-or-empty coercion as CodigoFilial, so this key part is never null when
				// read.
				if (this._LancamentoCaixa.IsNullOrEmpty())
				{
					this._LancamentoCaixa = String.Empty;
				}
				return this._LancamentoCaixa;
			}
			set
			{
				if ((this._LancamentoCaixa != value))
				{
					ValidateProperty("LancamentoCaixa", value);
					RaiseDataMemberChanging("LancamentoCaixa");
					this._LancamentoCaixa = value;
					RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
		
		/// <summary>
		/// Parcela is a key column of at most 2 characters with display order 11. Being a string,
		/// "01" and "1" are different values.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.PARCELA", IsSuggestion=false, LookUpInfo="")]
		[DataMember(IsRequired=true, Name="Parcela", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Parcela", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
			"Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
			"matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
			"on[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
			"er[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.PARCELA]")]
		public string Parcela
		{
			get
			{
				// Same coercion as the other key getters; a never-set Parcela reads as "".
				if (this._Parcela.IsNullOrEmpty())
				{
					this._Parcela = String.Empty;
				}
				return this._Parcela;
			}
			set
			{
				if ((this._Parcela != value))
				{
					ValidateProperty("Parcela", value);
					RaiseDataMemberChanging("Parcela");
					this._Parcela = value;
					RaiseDataMemberChanged("Parcela");
				}
			}
		}
		
		/// <summary>
		/// Pendente is an optional 12-digit number with display order 12, mapped to column
		/// PENDENTE.
		/// </summary>
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.PENDENTE", IsSuggestion=false, LookUpInfo="")]
		[FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency" +
			"[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType" +
			"[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.PENDENTE]")]
		[DataMember(Name="Pendente", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Pendente", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public System.Nullable<int> Pendente
		{
			get
			{
				return this._Pendente;
			}
			set
			{
				if ((this._Pendente != value))
				{
					ValidateProperty("Pendente", value);
					RaiseDataMemberChanging("Pendente");
					this._Pendente = value;
					RaiseDataMemberChanged("Pendente");
				}
			}
		}
		
		/// <summary>
		/// Retorno is optional text of up to 250 characters with display order 13. Unlike the key
		/// strings, its getter can return null.
		/// </summary>
		[BeltaroStringLength(250)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Retorno", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[DataMember(Name="Retorno", EmitDefaultValue=true)]
		[FunctionalPointAttribute("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequenc" +
			"y[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
			"[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
			"tionFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Excl" +
			"udedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.RETORNO]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.RETORNO", IsSuggestion=false, LookUpInfo="")]
		public string Retorno
		{
			get
			{
				return this._Retorno;
			}
			set
			{
				if ((this._Retorno != value))
				{
					ValidateProperty("Retorno", value);
					RaiseDataMemberChanging("Retorno");
					this._Retorno = value;
					RaiseDataMemberChanged("Retorno");
				}
			}
		}
		
		/// <summary>
		/// Terminal is the last key column: required, at most 3 characters, display order 14.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[DisplayAttribute(Name="Terminal", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
			"Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
			"matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
			"on[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
			"er[false];FilterDataKey[LOJA_VENDA_PARCELAS_MFE.TERMINAL]")]
		[BeltaroPublicationField(EdmKey="LOJA_VENDA_PARCELAS_MFE.TERMINAL", IsSuggestion=false, LookUpInfo="")]
		public string Terminal
		{
			get
			{
				// Same coercion again. With all four key getters doing this, an entity whose keys
				// were never set reads as four empty strings.
				if (this._Terminal.IsNullOrEmpty())
				{
					this._Terminal = String.Empty;
				}
				return this._Terminal;
			}
			set
			{
				if ((this._Terminal != value))
				{
					ValidateProperty("Terminal", value);
					RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		/// <summary>
		/// Navigation to the parent LojaVendaParcelas row. The association pairs the same four
		/// properties on both sides (Terminal, LancamentoCaixa, CodigoFilial, Parcela) and marks
		/// this side as the foreign key. Include lets the parent be returned together with this
		/// entity, and AutoGenerateField=false keeps it out of generated UI.
		/// </summary>
		[DataMember(Name="LojaVendaParcelas", EmitDefaultValue=true)]
		[SoapIgnore()]
		[XmlIgnore()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaVendaParcelas_LojaVendaParcelasMfe", "Terminal,LancamentoCaixa,CodigoFilial,Parcela", "Terminal,LancamentoCaixa,CodigoFilial,Parcela" +
			"", IsForeignKey=true)]
		[IncludeAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		public LojaVendaParcelas LojaVendaParcelas
		{
			get
			{
				return this._LojaVendaParcelas;
			}
			set
			{
				// Unlike the column setters, this one skips ValidateProperty and the data-member
				// events and raises only RaisePropertyChanged. Assigning a parent does not copy
				// its key values into this entity's key properties.
				if ((this._LojaVendaParcelas != value))
				{
					this._LojaVendaParcelas = value;
					this.RaisePropertyChanged("LojaVendaParcelas");
				}
			}
		}
		
		/// <summary>
		/// Display rule for the CodigoFilial column. It is not serialized by either XML or
		/// data-contract, so it stays local to the side that sets it.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				// PropertyChanged is raised only when a different rule is assigned; reassigning
				// the same rule raises nothing.
				if ((this._CodigoFilialStateRule != value))
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CodigoFilialStateRule, here for the Cstat column. Every *StateRule
		/// property below follows it, each paired by name with one column property.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule CstatStateRule
		{
			get
			{
				return this._CstatStateRule;
			}
			set
			{
				if ((this._CstatStateRule != value))
				{
					this._CstatStateRule = value;
					this.RaisePropertyChanged("CstatStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdFilaStateRule
		{
			get
			{
				return this._IdFilaStateRule;
			}
			set
			{
				if ((this._IdFilaStateRule != value))
				{
					this._IdFilaStateRule = value;
					this.RaisePropertyChanged("IdFilaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdPagamentoStateRule
		{
			get
			{
				return this._IdPagamentoStateRule;
			}
			set
			{
				if ((this._IdPagamentoStateRule != value))
				{
					this._IdPagamentoStateRule = value;
					this.RaisePropertyChanged("IdPagamentoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdPagamentoFinalStateRule
		{
			get
			{
				return this._IdPagamentoFinalStateRule;
			}
			set
			{
				if ((this._IdPagamentoFinalStateRule != value))
				{
					this._IdPagamentoFinalStateRule = value;
					this.RaisePropertyChanged("IdPagamentoFinalStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdReferenciaClientStateRule
		{
			get
			{
				return this._IdReferenciaClientStateRule;
			}
			set
			{
				if ((this._IdReferenciaClientStateRule != value))
				{
					this._IdReferenciaClientStateRule = value;
					this.RaisePropertyChanged("IdReferenciaClientStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IdReferenciaClientInicialStateRule
		{
			get
			{
				return this._IdReferenciaClientInicialStateRule;
			}
			set
			{
				if ((this._IdReferenciaClientInicialStateRule != value))
				{
					this._IdReferenciaClientInicialStateRule = value;
					this.RaisePropertyChanged("IdReferenciaClientInicialStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule IndicaCartaoConciliadoStateRule
		{
			get
			{
				return this._IndicaCartaoConciliadoStateRule;
			}
			set
			{
				if ((this._IndicaCartaoConciliadoStateRule != value))
				{
					this._IndicaCartaoConciliadoStateRule = value;
					this.RaisePropertyChanged("IndicaCartaoConciliadoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the LancamentoCaixa key column, with the same compare-then-notify setter.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule LancamentoCaixaStateRule
		{
			get
			{
				return this._LancamentoCaixaStateRule;
			}
			set
			{
				if ((this._LancamentoCaixaStateRule != value))
				{
					this._LancamentoCaixaStateRule = value;
					this.RaisePropertyChanged("LancamentoCaixaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule ParcelaStateRule
		{
			get
			{
				return this._ParcelaStateRule;
			}
			set
			{
				if ((this._ParcelaStateRule != value))
				{
					this._ParcelaStateRule = value;
					this.RaisePropertyChanged("ParcelaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule PendenteStateRule
		{
			get
			{
				return this._PendenteStateRule;
			}
			set
			{
				if ((this._PendenteStateRule != value))
				{
					this._PendenteStateRule = value;
					this.RaisePropertyChanged("PendenteStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule RetornoStateRule
		{
			get
			{
				return this._RetornoStateRule;
			}
			set
			{
				if ((this._RetornoStateRule != value))
				{
					this._RetornoStateRule = value;
					this.RaisePropertyChanged("RetornoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Last of the fourteen state rules, paired with the Terminal key column.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public VisualStateRule TerminalStateRule
		{
			get
			{
				return this._TerminalStateRule;
			}
			set
			{
				if ((this._TerminalStateRule != value))
				{
					this._TerminalStateRule = value;
					this.RaisePropertyChanged("TerminalStateRule");
				}
			}
		}

		/// <summary>
		/// Starts from the list the base class returns and finds the entry for
		/// POS9508.LOJA_VENDA_PARCELAS_MFE, creating it if absent. It then appends this class's
		/// property-to-column maps to that entry.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            var metaDataMaps = base.CreateMetaDataMaps();
            // If several entries share the name, only the first receives the maps. If none
            // matches, FirstOrDefault yields null and a new entry is created below.
            var metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_PARCELAS_MFE").FirstOrDefault();
			if (metaData == null)
			{
				// The new entry is bound to the EDM type LOJA_VENDA_PARCELAS_MFE with
				// CheckExistence set to false. Adding it to the list makes it part of the returned
				// result.
				metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_PARCELAS_MFE), QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE" };
				metaDataMaps.Add(metaData);
			}
			// Fourteen maps follow, one per column property. Source must match the property name
			// and Target the column name exactly, so renaming either side needs the matching
			// string changed here. For example, Source "Cstat" pairs with column CSTAT.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cstat", Target = "CSTAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdFila", Target = "ID_FILA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE" });
			// Key maps set IsKey to true and TargetKeyName to an empty string. There are four of
			// them, for Parcela, Terminal, CodigoFilial and LancamentoCaixa, the same columns
			// listed in PrimaryKeys. No map in this method sets IsFK.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Parcela", Target = "PARCELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Retorno", Target = "RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pendente", Target = "PENDENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE" , RelationPropertyName="LOJA_VENDA_PARCELAS_MFE"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPagamento", Target = "ID_PAGAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE" , RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPagamentoFinal", Target = "ID_PAGAMENTO_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdReferenciaClient", Target = "ID_REFERENCIA_CLIENT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE" , RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaCartaoConciliado", Target = "INDICA_CARTAO_CONCILIADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName = "LOJA_VENDA_PARCELAS_MFE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdReferenciaClientInicial", Target = "ID_REFERENCIA_CLIENT_INICIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PARCELAS_MFE", RelationPropertyName="LOJA_VENDA_PARCELAS_MFE" });
			// Returns the same list the base produced, now including the new entry when one had to
			// be created.
			return metaDataMaps;
		}
	
		/// <summary>
		/// Empty body: calling it has no effect for this entity.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Empty body as well, so nothing runs here before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Excluded from both serializers. The getter returns null in every case and there is no
		/// setter, so any caller reading it gets null.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
	}
}
