/*
 * Defines the LOJA_PEDIDO_PGTO entity, a child row of LojaPedido identified by CodigoFilialOrigem,
 * Pedido and Parcela, with 25 data properties carrying publication, validation, display and
 * serialization attributes. Every data setter skips equal values; otherwise it validates, raises a
 * changing notice, stores and raises a changed notice, and the two string key getters turn a
 * null-or-empty field into String.Empty on read. CreateMetaDataMaps adds to the base metadata list
 * one entity entry and a Source-to-Target map per data property, flagging the three keys. The
 * VisualStateRule properties and LojaPedido raise only RaisePropertyChanged and skip validation,
 * and warning 1591 for undocumented public members is off for the whole file.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// View LojaPedidoPgto.
    /// </summary>
    [Serializable]
	[DataContract(IsReference = false, Name="LojaPedidoPgto")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_PGTO as #Alias#  where #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM && #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_PEDIDO_PGTO];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_PGTO.PARCELA,LOJA_PEDIDO_PGTO.PEDIDO",IsUpdatable=false,EdmName="Beltaro.POS9508.EDM.POS9508")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;")]
    public class LojaPedidoPgto : Entity
	{
        /// <summary>
        /// Backing values for the 25 data properties. The string and Nullable fields start as null,
        /// while _Pedido, _Valor and _Vencimento start at 0, 0m and default(DateTime), because
        /// their types cannot be null.
        /// </summary>
        private System.String _Agencia;
        private System.String _Banco;
        private System.String _ChequeCartao;
        private System.String _ChequeDigito;
        private System.String _CodigoAdministradora;
        private System.String _CodigoFilialOrigem;
        private System.String _ContaCorrente;
        private System.Nullable<System.Decimal> _Cotacao;
        private System.Nullable<System.DateTime> _DataHoraTef;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private System.Nullable<System.Int16> _IdPlanoFinanciamento;
        private System.String _Moeda;
        private System.String _NumeroAprovacaoCartao;
        private System.String _NumeroTitulo;
        private System.String _Parcela;
        private System.Nullable<System.Int32> _ParcelasCartao;
        private System.Int32 _Pedido;
        private System.String _TipoPgto;
        private System.Nullable<System.Decimal> _Troco;
        private System.Decimal _Valor;
        private System.Nullable<System.Decimal> _ValorCancelado;
        private System.Nullable<System.Decimal> _ValorMoeda;
        private System.Nullable<System.Decimal> _ValorParcelaFinanc;
        private System.Nullable<System.Decimal> _ValorTac;
        private System.DateTime _Vencimento;
        /// <summary>
        /// Parent order reference, written only through the LojaPedido property, which stores it
        /// without validation and without the DataMember changing/changed pair.
        /// </summary>
        private LojaPedido _LojaPedido;
        /// <summary>
        /// One VisualStateRule per data property, each exposed through a matching ...StateRule
        /// property. They hold no DataMember, so data contract serialization leaves them out, and
        /// their properties are marked IgnoreDataMember and XmlIgnore as well.
        /// </summary>
        private VisualStateRule _AgenciaStateRule;
        private VisualStateRule _BancoStateRule;
        private VisualStateRule _ChequeCartaoStateRule;
        private VisualStateRule _ChequeDigitoStateRule;
        private VisualStateRule _CodigoAdministradoraStateRule;
        private VisualStateRule _CodigoFilialOrigemStateRule;
        private VisualStateRule _ContaCorrenteStateRule;
        private VisualStateRule _CotacaoStateRule;
        private VisualStateRule _DataHoraTefStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdPlanoFinanciamentoStateRule;
        private VisualStateRule _MoedaStateRule;
        private VisualStateRule _NumeroAprovacaoCartaoStateRule;
        private VisualStateRule _NumeroTituloStateRule;
        private VisualStateRule _ParcelaStateRule;
        private VisualStateRule _ParcelasCartaoStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _TipoPgtoStateRule;
        private VisualStateRule _TrocoStateRule;
        private VisualStateRule _ValorStateRule;
        private VisualStateRule _ValorCanceladoStateRule;
        private VisualStateRule _ValorMoedaStateRule;
        private VisualStateRule _ValorParcelaFinancStateRule;
        private VisualStateRule _ValorTacStateRule;
        private VisualStateRule _VencimentoStateRule;

        /// <summary>
        /// Get/Set for the field _Agencia.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.AGENCIA")]
		[DataMember(Name="Agencia", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Agencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(4)]
		[Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.AGENCIA]")]
        public System.String Agencia
		{
			// Returns the stored string unchanged. Unlike the key getters, this one lets a null
			// field read as null.
			get
			{
				return this._Agencia;
			}

			set
			{
				// String != compares text by value. An equal string held in another instance is
				// therefore no change, and nothing below runs: no validation and no notices.
				if (this._Agencia != value)
				{
					// The incoming value goes to validation before anything is announced or
					// stored, so while ValidateProperty runs the property still reports the old
					// value.
					ValidateProperty("Agencia", value);
					// The changing notice goes out while _Agencia still holds the old value, and
					// the changed notice after the store sees the new one. Every data setter in
					// this class keeps this order of validate, changing, store, changed.
					this.RaiseDataMemberChanging("Agencia");
					this._Agencia = value;
					this.RaiseDataMemberChanged("Agencia");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Banco.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.BANCO")]
		[DataMember(Name="Banco", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Banco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(5)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.BANCO]")]
        public System.String Banco
		{
			// Declared with BeltaroStringLength(5) and Precision[5:0]. The getter does no
			// trimming, padding or length check of its own.
			get
			{
				return this._Banco;
			}

			set
			{
				// Going from null to an empty string counts as a change because null != "" is true
				// for strings, so that step validates and raises both notices.
				if (this._Banco != value)
				{
					ValidateProperty("Banco", value);
					this.RaiseDataMemberChanging("Banco");
					this._Banco = value;
					this.RaiseDataMemberChanged("Banco");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ChequeCartao.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.CHEQUE_CARTAO")]
		[DataMember(Name="ChequeCartao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cheque Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(36)]
		[Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CHEQUE_CARTAO]")]
        public System.String ChequeCartao
		{
			// Declared length 36, the longest string limit in this class. The value is returned
			// exactly as stored.
			get
			{
				return this._ChequeCartao;
			}

			set
			{
				// The comparison is case-sensitive: "ab" and "AB" differ, so an edit that only
				// changes case still validates and raises both notices.
				if (this._ChequeCartao != value)
				{
					// The literal "ChequeCartao" must match the property name exactly. The same
					// text goes to ValidateProperty and to both notices, and renaming the property
					// means changing all three strings.
					ValidateProperty("ChequeCartao", value);
					this.RaiseDataMemberChanging("ChequeCartao");
					this._ChequeCartao = value;
					this.RaiseDataMemberChanged("ChequeCartao");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ChequeDigito.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.CHEQUE_DIGITO")]
		[DataMember(Name="ChequeDigito", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cheque Digito", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(1)]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CHEQUE_DIGITO]")]
        public System.String ChequeDigito
		{
			// Declared with length 1 (Precision[1:0]), so the stored string is expected to hold a
			// single character. The getter adds no check.
			get
			{
				return this._ChequeDigito;
			}

			set
			{
				// Setting the same one-character string again is no change and raises nothing.
				if (this._ChequeDigito != value)
				{
					ValidateProperty("ChequeDigito", value);
					this.RaiseDataMemberChanging("ChequeDigito");
					this._ChequeDigito = value;
					this.RaiseDataMemberChanged("ChequeDigito");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _CodigoAdministradora.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.CODIGO_ADMINISTRADORA")]
		[DataMember(Name="CodigoAdministradora", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Codigo Administradora", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(2)]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CODIGO_ADMINISTRADORA]")]
        public System.String CodigoAdministradora
		{
			// Declared with length 2 through BeltaroStringLength(2). The getter returns the field
			// as is, null included.
			get
			{
				return this._CodigoAdministradora;
			}

			set
			{
				// Only a different string passes. Reassigning the current value never reaches
				// ValidateProperty.
				if (this._CodigoAdministradora != value)
				{
					ValidateProperty("CodigoAdministradora", value);
					this.RaiseDataMemberChanging("CodigoAdministradora");
					this._CodigoAdministradora = value;
					this.RaiseDataMemberChanged("CodigoAdministradora");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _CodigoFilialOrigem.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM")]
		[DataMember(IsRequired=true, Name="CodigoFilialOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Key]
		[Display(Name = "Codigo Filial Origem", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM]")]
        public System.String CodigoFilialOrigem
		{
			// Key getter. Unlike most getters here, it can write to the field before returning it.
			get
			{
				// If the IsNullOrEmpty check passes, the field itself is overwritten with
				// String.Empty, so once read the key no longer holds null. This write bypasses the
				// setter, so no validation and no notices happen.
				if(_CodigoFilialOrigem.IsNullOrEmpty()) _CodigoFilialOrigem = String.Empty;
                return this._CodigoFilialOrigem;
			}

			set
			{
				// Because a read may already have replaced null with String.Empty, a later set to
				// null counts as a change ("" != null) and a set to "" does not. Example: new
				// instance, read once, then set "" gives no notice.
				if (this._CodigoFilialOrigem != value)
				{
					// This is one of the three key members, with Parcela and Pedido, and also one
					// side of the FK_LojaPedido_LojaPedidoPgto association. Yet the setter treats
					// it like any other field and leaves _LojaPedido untouched.
					ValidateProperty("CodigoFilialOrigem", value);
					this.RaiseDataMemberChanging("CodigoFilialOrigem");
					this._CodigoFilialOrigem = value;
					this.RaiseDataMemberChanged("CodigoFilialOrigem");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ContaCorrente.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.CONTA_CORRENTE")]
		[DataMember(Name="ContaCorrente", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Corrente", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(15)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.CONTA_CORRENTE]")]
        public System.String ContaCorrente
		{
			// Declared with length 15 (Precision[15:0]). The getter returns the stored string
			// without change.
			get
			{
				return this._ContaCorrente;
			}

			set
			{
				// Equal text skips the whole setter body. Only a different value, including null
				// versus empty, is validated and announced.
				if (this._ContaCorrente != value)
				{
					ValidateProperty("ContaCorrente", value);
					this.RaiseDataMemberChanging("ContaCorrente");
					this._ContaCorrente = value;
					this.RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Cotacao.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.COTACAO")]
		[DataMember(Name="Cotacao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cotacao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.COTACAO]")]
        public System.Nullable<System.Decimal> Cotacao
		{
			// Null means no value was set. Its attributes declare Precision[14:5] and format N5,
			// so five decimal places are expected.
			get
			{
				return this._Cotacao;
			}

			set
			{
				// Lifted decimal comparison: null vs null is equal and null vs 0 differs. 2.5m vs
				// 2.50000m is also equal, so a change of scale alone leaves the stored value, and
				// its scale, in place.
				if (this._Cotacao != value)
				{
					// The Nullable value goes to ValidateProperty before the changing notice,
					// keeping the same order as the string setters.
					ValidateProperty("Cotacao", value);
					this.RaiseDataMemberChanging("Cotacao");
					this._Cotacao = value;
					this.RaiseDataMemberChanged("Cotacao");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _DataHoraTef.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.DATA_HORA_TEF")]
		[DataMember(Name="DataHoraTef", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Tef", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.DATA_HORA_TEF]")]
        public System.Nullable<System.DateTime> DataHoraTef
		{
			// Returns the full date and time as stored, although the declared display format d
			// shows only the date part.
			get
			{
				return this._DataHoraTef;
			}

			set
			{
				// DateTime equality compares ticks only. The same instant with a different
				// DateTimeKind is no change, and the Kind of the old value is kept.
				if (this._DataHoraTef != value)
				{
					// A null here clears the value. It still goes through validation and both
					// notices whenever the old value was not null.
					ValidateProperty("DataHoraTef", value);
					this.RaiseDataMemberChanging("DataHoraTef");
					this._DataHoraTef = value;
					this.RaiseDataMemberChanged("DataHoraTef");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _DataParaTransferencia.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
		{
			// Nullable date declared with format d, like DataHoraTef. The getter returns it as
			// stored, time part included.
			get
			{
				return this._DataParaTransferencia;
			}

			set
			{
				// Null vs a date differs and two equal tick counts match, so only a real change of
				// instant reaches validation.
				if (this._DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _IdPlanoFinanciamento.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.ID_PLANO_FINANCIAMENTO")]
		[DataMember(Name="IdPlanoFinanciamento", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Plano Financiamento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.ID_PLANO_FINANCIAMENTO]")]
        public System.Nullable<System.Int16> IdPlanoFinanciamento
		{
			// Nullable Int16, so the value is null or lies between -32768 and 32767. Larger plan
			// identifiers cannot be held by this field.
			get
			{
				return this._IdPlanoFinanciamento;
			}

			set
			{
				// Lifted comparison of two Int16? values: null vs 0 is a change, 5 vs 5 is not.
				if (this._IdPlanoFinanciamento != value)
				{
					// Validation sees the new value while the field still has the old one, as in
					// every data setter here.
					ValidateProperty("IdPlanoFinanciamento", value);
					this.RaiseDataMemberChanging("IdPlanoFinanciamento");
					this._IdPlanoFinanciamento = value;
					this.RaiseDataMemberChanged("IdPlanoFinanciamento");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Moeda.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.MOEDA")]
		[DataMember(Name="Moeda", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Moeda", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.MOEDA]")]
        public System.String Moeda
		{
			// Declared with length 6, the same as CodigoFilialOrigem. The getter returns the
			// stored text with no normalisation, so it can be null.
			get
			{
				return this._Moeda;
			}

			set
			{
				// Text is compared by value and case-sensitively, so any different spelling
				// triggers validation and both notices.
				if (this._Moeda != value)
				{
					ValidateProperty("Moeda", value);
					this.RaiseDataMemberChanging("Moeda");
					this._Moeda = value;
					this.RaiseDataMemberChanged("Moeda");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _NumeroAprovacaoCartao.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO")]
		[DataMember(Name="NumeroAprovacaoCartao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Numero Aprovacao Cartao", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(15)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.NUMERO_APROVACAO_CARTAO]")]
        public System.String NumeroAprovacaoCartao
		{
			// Declared with length 15. The value is returned exactly as set or loaded.
			get
			{
				return this._NumeroAprovacaoCartao;
			}

			set
			{
				// Setting the value it already holds is a no-op. Anything else runs the full
				// validate, notify, store, notify sequence.
				if (this._NumeroAprovacaoCartao != value)
				{
					ValidateProperty("NumeroAprovacaoCartao", value);
					this.RaiseDataMemberChanging("NumeroAprovacaoCartao");
					this._NumeroAprovacaoCartao = value;
					this.RaiseDataMemberChanged("NumeroAprovacaoCartao");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _NumeroTitulo.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.NUMERO_TITULO")]
		[DataMember(Name="NumeroTitulo", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Numero Titulo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(15)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.NUMERO_TITULO]")]
        public System.String NumeroTitulo
		{
			// Declared with length 15, like ContaCorrente and NumeroAprovacaoCartao. It is
			// returned unchanged.
			get
			{
				return this._NumeroTitulo;
			}

			set
			{
				// Equal strings stop here. A different one, including a switch between null and
				// empty, proceeds to validation.
				if (this._NumeroTitulo != value)
				{
					ValidateProperty("NumeroTitulo", value);
					this.RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					this.RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Parcela.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.PARCELA")]
		[DataMember(IsRequired=true, Name="Parcela", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Key]
		[Display(Name = "Parcela", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2)]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.PARCELA]")]
        public System.String Parcela
		{
			// Key getter that can write the field before returning. Its FunctionalPoint is the
			// only one in this class marked IsAutomaticSequency[true].
			get
			{
				// As in CodigoFilialOrigem, a null-or-empty field becomes String.Empty in place,
				// without validation or notices. A fresh instance therefore reads "" here rather
				// than null.
				if(_Parcela.IsNullOrEmpty()) _Parcela = String.Empty;
                return this._Parcela;
			}

			set
			{
				// After a read has replaced null with "", assigning "" does nothing and assigning
				// null is a change. The declared limit for this key is 2 characters.
				if (this._Parcela != value)
				{
					// This key is not part of the parent association (which uses
					// CodigoFilialOrigem and Pedido), so changing it leaves _LojaPedido as it is.
					ValidateProperty("Parcela", value);
					this.RaiseDataMemberChanging("Parcela");
					this._Parcela = value;
					this.RaiseDataMemberChanged("Parcela");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ParcelasCartao.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.PARCELAS_CARTAO")]
		[DataMember(Name="ParcelasCartao", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Parcelas Cartao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.PARCELAS_CARTAO]")]
        public System.Nullable<System.Int32> ParcelasCartao
		{
			// Nullable Int32 declared with Precision[12:0]. The getter returns null until a count
			// is set.
			get
			{
				return this._ParcelasCartao;
			}

			set
			{
				// Lifted int comparison: null vs 0 differs and equal counts do not. Only a real
				// change is validated and announced.
				if (this._ParcelasCartao != value)
				{
					ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Pedido.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.PEDIDO")]
		[DataMember(IsRequired=true, Name="Pedido", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Key]
		[Display(Name = "Pedido", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.PEDIDO]")]
        public System.Int32 Pedido
		{
			// Never null. A new instance reads 0 until a value is set or loaded, even though the
			// field is marked required.
			get
			{
				return this._Pedido;
			}

			set
			{
				// Setting 0 on a fresh instance is no change, so ValidateProperty never sees that
				// 0 from this setter.
				if (this._Pedido != value)
				{
					// Pedido is shared with the parent association (CodigoFilialOrigem,Pedido).
					// Changing it here neither updates nor clears _LojaPedido, so the two can
					// point at different orders until LojaPedido is set again.
					ValidateProperty("Pedido", value);
					this.RaiseDataMemberChanging("Pedido");
					this._Pedido = value;
					this.RaiseDataMemberChanged("Pedido");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _TipoPgto.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.TIPO_PGTO")]
		[DataMember(IsRequired=true, Name="TipoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo Pgto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(1)]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.TIPO_PGTO]")]
        public System.String TipoPgto
		{
			// Required and declared with length 1, but unlike the CodigoFilialOrigem and Parcela
			// getters this one leaves a null in place.
			get
			{
				return this._TipoPgto;
			}

			set
			{
				// A different one-character string, or a move to or from null, runs validation and
				// both notices. Reassigning the current value does not.
				if (this._TipoPgto != value)
				{
					ValidateProperty("TipoPgto", value);
					this.RaiseDataMemberChanging("TipoPgto");
					this._TipoPgto = value;
					this.RaiseDataMemberChanged("TipoPgto");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Troco.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.TROCO")]
		[DataMember(Name="Troco", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Troco", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.TROCO]")]
        public System.Nullable<System.Decimal> Troco
		{
			// Nullable decimal declared with Precision[14:2] and format N2. It reads null until
			// set.
			get
			{
				return this._Troco;
			}

			set
			{
				// Equality ignores trailing zeros: 3.5m and 3.50m match, so the stored value keeps
				// its scale. Null vs 0m counts as a change.
				if (this._Troco != value)
				{
					ValidateProperty("Troco", value);
					this.RaiseDataMemberChanging("Troco");
					this._Troco = value;
					this.RaiseDataMemberChanged("Troco");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Valor.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.VALOR")]
		[DataMember(IsRequired=true, Name="Valor", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR]")]
        public System.Decimal Valor
		{
			// Non-nullable decimal, required, declared with Precision[14:2]. A new instance reads
			// 0m.
			get
			{
				return this._Valor;
			}

			set
			{
				// 10m and 10.00m compare equal, so assigning 10.00m over 10m skips the store and
				// the stored value keeps scale 0. Assigning 0m to a new instance likewise does
				// nothing.
				if (this._Valor != value)
				{
					// Validation again comes before the changing notice, so listeners are told
					// only about values that have reached this point.
					ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ValorCancelado.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.VALOR_CANCELADO")]
		[DataMember(Name="ValorCancelado", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Cancelado", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_CANCELADO]")]
        public System.Nullable<System.Decimal> ValorCancelado
		{
			// Nullable decimal with two decimal places declared (N2). The getter returns it
			// unchanged, null included.
			get
			{
				return this._ValorCancelado;
			}

			set
			{
				// Null vs a value is a change and equal amounts of any scale are not. This is the
				// same comparison as Troco and Valor.
				if (this._ValorCancelado != value)
				{
					ValidateProperty("ValorCancelado", value);
					this.RaiseDataMemberChanging("ValorCancelado");
					this._ValorCancelado = value;
					this.RaiseDataMemberChanged("ValorCancelado");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ValorMoeda.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.VALOR_MOEDA")]
		[DataMember(Name="ValorMoeda", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Moeda", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_MOEDA]")]
        public System.Nullable<System.Decimal> ValorMoeda
		{
			// Nullable decimal declared with Precision[14:2]. Compare Cotacao, which is declared
			// with five decimals.
			get
			{
				return this._ValorMoeda;
			}

			set
			{
				// Only a different amount, or a switch between null and a number, continues to
				// validation and the notices.
				if (this._ValorMoeda != value)
				{
					ValidateProperty("ValorMoeda", value);
					this.RaiseDataMemberChanging("ValorMoeda");
					this._ValorMoeda = value;
					this.RaiseDataMemberChanged("ValorMoeda");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ValorParcelaFinanc.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.VALOR_PARCELA_FINANC")]
		[DataMember(Name="ValorParcelaFinanc", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Parcela Financ", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_PARCELA_FINANC]")]
        public System.Nullable<System.Decimal> ValorParcelaFinanc
		{
			// Nullable decimal with format N2. The getter does no rounding to the declared two
			// places.
			get
			{
				return this._ValorParcelaFinanc;
			}

			set
			{
				// Equal values, including ones differing only in trailing zeros, skip the rest of
				// the setter.
				if (this._ValorParcelaFinanc != value)
				{
					ValidateProperty("ValorParcelaFinanc", value);
					this.RaiseDataMemberChanging("ValorParcelaFinanc");
					this._ValorParcelaFinanc = value;
					this.RaiseDataMemberChanged("ValorParcelaFinanc");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _ValorTac.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.VALOR_TAC")]
		[DataMember(Name="ValorTac", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Tac", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VALOR_TAC]")]
        public System.Nullable<System.Decimal> ValorTac
		{
			// Nullable decimal declared with Precision[14:2]. It reads null until set.
			get
			{
				return this._ValorTac;
			}

			set
			{
				// Lifted comparison: null to 0m is a change and 1.0m to 1.00m is not.
				if (this._ValorTac != value)
				{
					ValidateProperty("ValorTac", value);
					this.RaiseDataMemberChanging("ValorTac");
					this._ValorTac = value;
					this.RaiseDataMemberChanged("ValorTac");
				}
			}
		}
		
		/// <summary>
		/// Get/Set for the field _Vencimento.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_PEDIDO_PGTO.VENCIMENTO")]
		[DataMember(IsRequired=true, Name="Vencimento", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Vencimento", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PGTO.VENCIMENTO]")]
        public System.DateTime Vencimento
		{
			// Non-nullable DateTime, required. A new instance reads default(DateTime), the
			// earliest value the type holds, until set.
			get
			{
				return this._Vencimento;
			}

			set
			{
				// Tick comparison decides whether anything happens, so assigning default(DateTime)
				// to a fresh instance raises nothing and is never validated here.
				if (this._Vencimento != value)
				{
					ValidateProperty("Vencimento", value);
					this.RaiseDataMemberChanging("Vencimento");
					this._Vencimento = value;
					this.RaiseDataMemberChanged("Vencimento");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets a reference to the parent LojaPedido
		/// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		[Association("FK_LojaPedido_LojaPedidoPgto", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = true)]
		[SoapIgnore]
        [XmlIgnore]
		[DataMember(Name="LojaPedido", EmitDefaultValue = true)]
        [XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		public LojaPedido LojaPedido
		{
			// Returns the stored parent reference. Nothing here loads it or derives it from
			// CodigoFilialOrigem and Pedido.
			get
			{
				return this._LojaPedido;
			}

			set
			{
				// Uses the != operator of LojaPedido, so assigning the object already stored
				// raises nothing.
				if ((this._LojaPedido != value))
				{
					// The reference is stored without ValidateProperty or the DataMember changing
					// notice that the data properties use, and the key fields are not copied from
					// the parent.
					this._LojaPedido = value;
					// The notice goes out under the name "LojaPedido", so listeners bound to
					// this property are told of the change.
					this.RaisePropertyChanged("LojaPedido");
				}
			}
		}

        /// <summary>
        /// Builds the list of entity metadata maps. It starts from the base class's list and then
        /// ensures this entity's entry carries the property maps listed below.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base result, so any entries the base class contributes stay in the
            // returned list, ahead of one this method may add.
            List<EdmEntityMetaData> l = base.CreateMetaDataMaps();
            // Looks up the entry for "POS9508.LOJA_PEDIDO_PGTO". If several match, FirstOrDefault
            // picks the first in list order.
            EdmEntityMetaData entityMap = l.Where(e=> e.QualifiedEntitySetName == "POS9508.LOJA_PEDIDO_PGTO").FirstOrDefault();
            // No entry yet: a new one is created and appended so the maps below have a target.
            if (entityMap == null)
            {
                // The new entry has CheckExistence set to false and is tied to the POS9508 EDM
                // type LOJA_PEDIDO_PGTO, matching the EdmName in the class's
                // BeltaroPublicationView attribute.
                entityMap = new EdmEntityMetaData() { QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO", CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_PEDIDO_PGTO) };
                // Appending here means the returned list holds the entry even when the base class
                // did not provide it.
                l.Add(entityMap);
            }
			// From here on, each of the 25 data properties gets one map from its property name
			// (Source) to its column name (Target). The adds do not look for existing maps with
			// the same Source, so the entry ends with whatever it held before plus these 25.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Banco", Target = "BANCO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Moeda", Target = "MOEDA", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Troco", Target = "TROCO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			// Pedido is flagged IsKey with an empty TargetKeyName. It is one of the three key
			// maps, matching the PrimaryKeys listed in the class attribute.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { IsKey = true, Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Agencia", Target = "AGENCIA", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cotacao", Target = "COTACAO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			// Parcela is the second key map. Like the other two it gets IsKey = true and an empty
			// TargetKeyName.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { IsKey = true, Source = "Parcela", Target = "PARCELA", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoPgto", Target = "TIPO_PGTO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTac", Target = "VALOR_TAC", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vencimento", Target = "VENCIMENTO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMoeda", Target = "VALOR_MOEDA", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChequeDigito", Target = "CHEQUE_DIGITO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraTef", Target = "DATA_HORA_TEF", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroTitulo", Target = "NUMERO_TITULO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ContaCorrente", Target = "CONTA_CORRENTE", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorCancelado", Target = "VALOR_CANCELADO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			// CodigoFilialOrigem is the third key map. All other maps leave IsKey at its default.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { IsKey = true, Source = "CodigoFilialOrigem", Target = "CODIGO_FILIAL_ORIGEM", TargetKeyName = "", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorParcelaFinanc", Target = "VALOR_PARCELA_FINANC", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPlanoFinanciamento", Target = "ID_PLANO_FINANCIAMENTO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroAprovacaoCartao", Target = "NUMERO_APROVACAO_CARTAO", RelationPropertyName = "LOJA_PEDIDO_PGTO", QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PGTO" });
			
            // Returns the same list instance obtained from the base call, now including this
            // entity's entry and maps.
            return l;
        }

		/// <summary>
		/// Called after add view 
		/// </summary>
        public void OnAfterAdd()
        {
        }

		/// <summary>
		/// Called before delete view 
		/// </summary>
        public void OnBeforeDelete()
        {
        }

        #region State Rules
        
		/// <summary>
		/// Gets the business context control.
		/// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // No backing field: the value is computed on each read.
            get
            {
                // Returns null on every read, so callers that take BusinessControl from this
                // entity get no context object.
                return null;
            }
        }		/// <summary>
		/// Get/Set for the field _AgenciaStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AgenciaStateRule
        {
            // Returns the rule stored for Agencia, or null if none was assigned. Nothing here
            // creates a default rule.
            get
            {
                return this._AgenciaStateRule;
            }

            set
            {
                // Uses the != operator of VisualStateRule, so assigning the current rule again
                // raises nothing.
                if (this._AgenciaStateRule != value)
                {
                    // The state rule setters do no validation and send no changing notice, unlike
                    // the data property setters.
                    this._AgenciaStateRule = value;
                    // Only RaisePropertyChanged is raised, under the literal name
                    // "AgenciaStateRule", which must match the property name.
                    this.RaisePropertyChanged("AgenciaStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _BancoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule BancoStateRule
        {
            // Rule for Banco, null until assigned. It is not serialized, so it must be set again
            // after deserialization.
            get
            {
                return this._BancoStateRule;
            }

            set
            {
                // Equal rules stop here, and only a different rule is stored and announced.
                if (this._BancoStateRule != value)
                {
                    this._BancoStateRule = value;
                    this.RaisePropertyChanged("BancoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ChequeCartaoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChequeCartaoStateRule
        {
            // Rule for ChequeCartao. The getter returns whatever was last assigned.
            get
            {
                return this._ChequeCartaoStateRule;
            }

            set
            {
                // A different VisualStateRule replaces the current one, with a single
                // property-changed notice.
                if (this._ChequeCartaoStateRule != value)
                {
                    this._ChequeCartaoStateRule = value;
                    this.RaisePropertyChanged("ChequeCartaoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ChequeDigitoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChequeDigitoStateRule
        {
            // Rule for ChequeDigito, null until a caller sets one.
            get
            {
                return this._ChequeDigitoStateRule;
            }

            set
            {
                // No validation for rule changes: any value, null included, is accepted when it
                // differs.
                if (this._ChequeDigitoStateRule != value)
                {
                    this._ChequeDigitoStateRule = value;
                    this.RaisePropertyChanged("ChequeDigitoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _CodigoAdministradoraStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoAdministradoraStateRule
        {
            // Rule for CodigoAdministradora, returned as stored.
            get
            {
                return this._CodigoAdministradoraStateRule;
            }

            set
            {
                // Setting the rule already held does nothing. Otherwise the field is replaced and
                // announced.
                if (this._CodigoAdministradoraStateRule != value)
                {
                    this._CodigoAdministradoraStateRule = value;
                    this.RaisePropertyChanged("CodigoAdministradoraStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _CodigoFilialOrigemStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialOrigemStateRule
        {
            // Rule for the CodigoFilialOrigem key. Unlike that key's own getter, this getter does
            // no null replacement.
            get
            {
                return this._CodigoFilialOrigemStateRule;
            }

            set
            {
                // Store and notify only on a different rule. The key value itself is not touched.
                if (this._CodigoFilialOrigemStateRule != value)
                {
                    this._CodigoFilialOrigemStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ContaCorrenteStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ContaCorrenteStateRule
        {
            // Rule for ContaCorrente, null until assigned.
            get
            {
                return this._ContaCorrenteStateRule;
            }

            set
            {
                // Equal assignment is ignored, and a different rule, null included, is stored and
                // announced.
                if (this._ContaCorrenteStateRule != value)
                {
                    this._ContaCorrenteStateRule = value;
                    this.RaisePropertyChanged("ContaCorrenteStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _CotacaoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CotacaoStateRule
        {
            // Rule for Cotacao, returned as stored.
            get
            {
                return this._CotacaoStateRule;
            }

            set
            {
                // Only a changed rule reaches the store and the notice.
                if (this._CotacaoStateRule != value)
                {
                    this._CotacaoStateRule = value;
                    this.RaisePropertyChanged("CotacaoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _DataHoraTefStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataHoraTefStateRule
        {
            // Rule for DataHoraTef, null until assigned.
            get
            {
                return this._DataHoraTefStateRule;
            }

            set
            {
                // A different rule replaces the old one, raising one property-changed notice named
                // after this property.
                if (this._DataHoraTefStateRule != value)
                {
                    this._DataHoraTefStateRule = value;
                    this.RaisePropertyChanged("DataHoraTefStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _DataParaTransferenciaStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            // Rule for DataParaTransferencia, returned as stored.
            get
            {
                return this._DataParaTransferenciaStateRule;
            }

            set
            {
                // Rule changes skip ValidateProperty, so no validation attribute applies here.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _IdPlanoFinanciamentoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdPlanoFinanciamentoStateRule
        {
            // Rule for IdPlanoFinanciamento, null until assigned.
            get
            {
                return this._IdPlanoFinanciamentoStateRule;
            }

            set
            {
                // The same rule again raises nothing, and a different one is stored and announced.
                if (this._IdPlanoFinanciamentoStateRule != value)
                {
                    this._IdPlanoFinanciamentoStateRule = value;
                    this.RaisePropertyChanged("IdPlanoFinanciamentoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _MoedaStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MoedaStateRule
        {
            // Rule for Moeda. The getter returns whatever was last assigned.
            get
            {
                return this._MoedaStateRule;
            }

            set
            {
                // Only a different rule is stored. The notice name "MoedaStateRule" must match the
                // property.
                if (this._MoedaStateRule != value)
                {
                    this._MoedaStateRule = value;
                    this.RaisePropertyChanged("MoedaStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _NumeroAprovacaoCartaoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NumeroAprovacaoCartaoStateRule
        {
            // Rule for NumeroAprovacaoCartao, null until set.
            get
            {
                return this._NumeroAprovacaoCartaoStateRule;
            }

            set
            {
                // Equal assignments stop here. Others are stored and announced once.
                if (this._NumeroAprovacaoCartaoStateRule != value)
                {
                    this._NumeroAprovacaoCartaoStateRule = value;
                    this.RaisePropertyChanged("NumeroAprovacaoCartaoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _NumeroTituloStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NumeroTituloStateRule
        {
            // Rule for NumeroTitulo, returned as stored.
            get
            {
                return this._NumeroTituloStateRule;
            }

            set
            {
                // Store and notify only on change, with no validation step.
                if (this._NumeroTituloStateRule != value)
                {
                    this._NumeroTituloStateRule = value;
                    this.RaisePropertyChanged("NumeroTituloStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ParcelaStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ParcelaStateRule
        {
            // Rule for the Parcela key, null until assigned.
            get
            {
                return this._ParcelaStateRule;
            }

            set
            {
                // A different rule replaces the current one. The Parcela value is not affected.
                if (this._ParcelaStateRule != value)
                {
                    this._ParcelaStateRule = value;
                    this.RaisePropertyChanged("ParcelaStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ParcelasCartaoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ParcelasCartaoStateRule
        {
            // Rule for ParcelasCartao, returned as stored.
            get
            {
                return this._ParcelasCartaoStateRule;
            }

            set
            {
                // Reassigning the same rule raises nothing.
                if (this._ParcelasCartaoStateRule != value)
                {
                    this._ParcelasCartaoStateRule = value;
                    this.RaisePropertyChanged("ParcelasCartaoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _PedidoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PedidoStateRule
        {
            // Rule for the Pedido key, null until assigned.
            get
            {
                return this._PedidoStateRule;
            }

            set
            {
                // Only a different rule is stored and announced. Pedido and _LojaPedido stay as
                // they are.
                if (this._PedidoStateRule != value)
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _TipoPgtoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoPgtoStateRule
        {
            // Rule for TipoPgto, returned as stored.
            get
            {
                return this._TipoPgtoStateRule;
            }

            set
            {
                // Equal assignment is ignored, and a change raises one property-changed notice.
                if (this._TipoPgtoStateRule != value)
                {
                    this._TipoPgtoStateRule = value;
                    this.RaisePropertyChanged("TipoPgtoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _TrocoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TrocoStateRule
        {
            // Rule for Troco, null until assigned.
            get
            {
                return this._TrocoStateRule;
            }

            set
            {
                // Different rules, null included, are stored without validation.
                if (this._TrocoStateRule != value)
                {
                    this._TrocoStateRule = value;
                    this.RaisePropertyChanged("TrocoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ValorStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorStateRule
        {
            // Rule for Valor, returned as stored.
            get
            {
                return this._ValorStateRule;
            }

            set
            {
                // Only a change reaches the store. The notice uses the literal "ValorStateRule".
                if (this._ValorStateRule != value)
                {
                    this._ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ValorCanceladoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorCanceladoStateRule
        {
            // Rule for ValorCancelado, null until set.
            get
            {
                return this._ValorCanceladoStateRule;
            }

            set
            {
                // Same-rule assignment raises nothing. A new rule is stored and announced.
                if (this._ValorCanceladoStateRule != value)
                {
                    this._ValorCanceladoStateRule = value;
                    this.RaisePropertyChanged("ValorCanceladoStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ValorMoedaStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorMoedaStateRule
        {
            // Rule for ValorMoeda, returned as stored.
            get
            {
                return this._ValorMoedaStateRule;
            }

            set
            {
                // Store and notify only when the rule differs from the current one.
                if (this._ValorMoedaStateRule != value)
                {
                    this._ValorMoedaStateRule = value;
                    this.RaisePropertyChanged("ValorMoedaStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ValorParcelaFinancStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorParcelaFinancStateRule
        {
            // Rule for ValorParcelaFinanc, null until assigned.
            get
            {
                return this._ValorParcelaFinancStateRule;
            }

            set
            {
                // A different rule is stored with one property-changed notice and no validation.
                if (this._ValorParcelaFinancStateRule != value)
                {
                    this._ValorParcelaFinancStateRule = value;
                    this.RaisePropertyChanged("ValorParcelaFinancStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _ValorTacStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorTacStateRule
        {
            // Rule for ValorTac, returned as stored.
            get
            {
                return this._ValorTacStateRule;
            }

            set
            {
                // Equal assignment stops here. Otherwise the rule is replaced and announced.
                if (this._ValorTacStateRule != value)
                {
                    this._ValorTacStateRule = value;
                    this.RaisePropertyChanged("ValorTacStateRule");
                }
            }
        }
        
		/// <summary>
		/// Get/Set for the field _VencimentoStateRule.
		/// </summary>
		
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VencimentoStateRule
        {
            // Rule for Vencimento, the last of the 25 rules, one for each data property.
            get
            {
                return this._VencimentoStateRule;
            }

            set
            {
                // As with every rule setter, a change is stored and then announced through
                // RaisePropertyChanged alone.
                if (this._VencimentoStateRule != value)
                {
                    this._VencimentoStateRule = value;
                    this.RaisePropertyChanged("VencimentoStateRule");
                }
            }
        }
        #endregion
	}
}
