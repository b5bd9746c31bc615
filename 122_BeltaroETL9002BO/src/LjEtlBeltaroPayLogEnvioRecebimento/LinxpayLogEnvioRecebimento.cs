/*
 * Represents one row of the LINXPAY_LOG_ENVIO_RECEBIMENTO table as a change-tracked entity. Each
 * column property stores its value in a private field, and its setter validates and raises
 * changing and changed notifications only when the value really differs. CreateMetaDataMaps
 * supplies the property-to-column mapping for the POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO entity
 * set, including the key columns CODIGO_FILIAL_ORIGEM, IDPAGAMENTO and PEDIDO. OnSearching
 * rewrites an export query when an Exporting search entry has CARGA false, keeping only records
 * listed in LJ_ETL_REPOSITORIO and matching them through FiltroRep and TabelaRep. OnAfterAdd gives
 * a new record a random Pedido, and a parallel set of VisualStateRule properties, excluded from
 * serialization, holds per-field rules.
 */
namespace Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento {
	using Beltaro.Data;
	using Beltaro.POS9502.EDM;
	
	/// <summary>
	/// The publication attribute marks the view as not updatable and lists three key columns. The
	/// same three appear as the properties carrying KeyAttribute and as the maps with IsKey true in
	/// CreateMetaDataMaps, so a key change touches all three places. The injected GetIdentity
	/// snippet turns null filial and payment-id fields into String.Empty, the same rewrite the
	/// CodigoFilialOrigem and Idpagamento getters apply, so both paths read these keys as empty
	/// rather than null. The FunctionalPoint text is a list of Name[value] pairs, and its
	/// EdmEntityName names the same table as the PrimaryKeys prefix.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Name="LinxpayLogEnvioRecebimento", IsReference=false)]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(
		IsUpdatable = false,
		EdmName = "Beltaro.POS9502.EDM.POS9502",
		PrimaryKeys = "LINXPAY_LOG_ENVIO_RECEBIMENTO.CODIGO_FILIAL_ORIGEM,LINXPAY_LOG_ENVIO_RECEBIMENTO.IDPAGAMENTO,LINXPAY_LOG_ENVIO_RECEBIMENTO.PEDIDO")]
	[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;\r\n" +
		"            if (_idpagamento == null) _idpagamento =  String.Empty;")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlBeltaroPayLogEnvioRecebimentoDomainService:LxStatusBeltaroPay];CompositionHierarchy[LinxpayLogEnvioRecebimento];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LINXPAY_LOG_ENVIO_RECEBIMENTO];EdmParentEntityName[];IsIQueryable[true]")]
	public class LinxpayLogEnvioRecebimento : Entity {
		
		/// <summary>
		/// Backing fields for the column properties. The nullable value types line up with columns
		/// flagged IsNull[true] in each property's FunctionalPoint text, while string fields can
		/// hold null directly. Only _Pedido is a plain int, so a new record holds 0 there until
		/// OnAfterAdd or the setter assigns it.
		/// </summary>
		private System.Nullable<decimal> _Amount;
		
		private string _Authorizationcode;
		
		private string _Bin;
		
		private string _Brand;
		
		/// <summary>
		/// First key part. The CodigoFilialOrigem getter rewrites a null or empty value here to
		/// String.Empty, so the property reads back as empty text even when nothing was ever
		/// assigned.
		/// </summary>
		private string _CodigoFilialOrigem;
		
		private string _Country;
		
		private System.Nullable<System.DateTime> _Createdat;
		
		private string _Currencyb;
		
		private string _Currencyt;
		
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		private System.Nullable<System.DateTime> _DataVenda;
		
		private string _Email;
		
		private System.Nullable<bool> _EmailEnviado;
		
		private string _Envio;
		
		private System.Nullable<System.DateTime> _ExpiraLink;
		
		/// <summary>
		/// Second key part, limited to 100 characters by its length attribute. Its getter applies
		/// the same null-to-empty rewrite as the filial field.
		/// </summary>
		private string _Idpagamento;
		
		private string _Installments;
		
		private string _Lasttransactionstatus;
		
		private string _LinkPagamento;
		
		private string _Merchantorderid;
		
		private System.Nullable<int> _Mode;
		
		private string _MotivoCancelamento;
		
		private string _Nsu;
		
		private string _Pan;
		
		private string _Payertransactionstatus;
		
		/// <summary>
		/// Third key part. Because it is a non-nullable int it cannot express "missing": a record
		/// that never went through OnAfterAdd or the setter keeps 0.
		/// </summary>
		private int _Pedido;
		
		private string _Requestid;
		
		private string _Retorno;
		
		private string _SequencialPreVenda;
		
		private string _Signature;
		
		private string _Statusp;
		
		private string _Suppliername;
		
		private string _Terminal;
		
		private string _Ticket;
		
		/// <summary>
		/// Holds the composite key text described by the EdmKey expression on FiltroRep.
		/// OnSearching joins on it against repository FILTRO values, and CreateMetaDataMaps adds no
		/// map for it.
		/// </summary>
		private string _FiltroRep;
		
		/// <summary>
		/// Holds the table-name text given by the constant EdmKey on TabelaRep, which OnSearching
		/// compares with repository TABELA values. Like _FiltroRep, it has no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		private string _TabelaRep;
		
		/// <summary>
		/// A decimal column gets no string length rule. Precision[15:2] with DataFormatString[N2]
		/// means two decimals are shown, so N2 renders 1234.5 as 1,234.50 under an en-US culture.
		/// EmitDefaultValue = true keeps a null Amount in DataContract output instead of dropping
		/// it, and XmlAttribute makes XmlSerializer write it as an attribute.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Amount", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.AMOUNT")]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Amount", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.AMOUNT]")]
		public System.Nullable<decimal> Amount {
			get {
				return this._Amount;
			}
			// Every column setter follows the same sequence. It compares with the stored value
			// and, only on a difference, validates, raises the changing notification, stores the
			// value and raises the changed notification. Assigning the value already held does
			// nothing, so a repeated assignment fires no events. Because ValidateProperty runs
			// before the store, any failure it raises leaves the previous value in place with no
			// notification sent.
			set {
				// This is a lifted decimal? comparison: null and null count as equal, while null
				// and 0 differ. Decimal equality ignores scale, so with 1.0 stored, assigning 1.00
				// is treated as no change and the field keeps 1.0.
				if ((this._Amount != value)) {
					this.ValidateProperty("Amount", value);
					// Changing is raised before the field is written and Changed after it. A
					// listener that reads Amount during Changing gets the old value, and one that
					// reads it during Changed gets the new one. Moving the store outside that pair
					// would break this order.
					this.RaiseDataMemberChanging("Amount");
					this._Amount = value;
					this.RaiseDataMemberChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Each text column has a BeltaroStringLength whose number matches the Precision figure in
		/// its FunctionalPoint text, here 25 in both. Keep the two in step when a column width
		/// changes.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Authorizationcode", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.AUTHORIZATIONCODE")]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Authorizationcode", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.AUTHORIZATIONCODE]")]
		public string Authorizationcode {
			get {
				return this._Authorizationcode;
			}
			set {
				// String != compares content ordinally, so "abc" replacing "ABC" counts as a
				// change, and so does null replacing "". Both cases validate and notify.
				if ((this._Authorizationcode != value)) {
					this.ValidateProperty("Authorizationcode", value);
					this.RaiseDataMemberChanging("Authorizationcode");
					this._Authorizationcode = value;
					this.RaiseDataMemberChanged("Authorizationcode");
				}
			}
		}
		
		/// <summary>
		/// Bin allows 20 characters and uses a TextBox editor. Its Order 3 puts it third in the
		/// display sequence.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Bin", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.BIN")]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bin", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.BIN]")]
		public string Bin {
			get {
				return this._Bin;
			}
			set {
				if ((this._Bin != value)) {
					this.ValidateProperty("Bin", value);
					this.RaiseDataMemberChanging("Bin");
					this._Bin = value;
					this.RaiseDataMemberChanged("Bin");
				}
			}
		}
		
		/// <summary>
		/// The Order values run from 1 for Amount to 34 for Ticket in declaration order, and that
		/// order follows the property names alphabetically. A new column needs its own Order value
		/// to take its place in the display sequence.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Brand", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.BRAND")]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Brand", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.BRAND]")]
		public string Brand {
			get {
				return this._Brand;
			}
			set {
				if ((this._Brand != value)) {
					this.ValidateProperty("Brand", value);
					this.RaiseDataMemberChanging("Brand");
					this._Brand = value;
					this.RaiseDataMemberChanged("Brand");
				}
			}
		}
		
		/// <summary>
		/// This key property is made mandatory three ways: KeyAttribute, DataMember IsRequired and
		/// BeltaroRequired. With IsRequired = true, DataContractSerializer rejects on
		/// deserialization any payload that lacks this member. The limit is 8 characters, and the
		/// FunctionalPoint text sets IsNull[false] and IsAutomaticSequency[true].
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodigoFilialOrigem", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.CODIGO_FILIAL_ORIGEM")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial Origem", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.CODIGO_FILIAL_ORIGEM]")]
		public string CodigoFilialOrigem {
			// The getter is not a pure read. When ObjectExtension.IsNullOrEmpty reports the field
			// as null or empty, the getter writes String.Empty into the field and returns it. A
			// record whose filial was never set therefore reads back as "" rather than null, and
			// that is what any caller comparing keys will see.
			get {
				// This write goes straight to the field and bypasses the setter, so it neither
				// validates nor raises changing or changed notifications.
				if ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_CodigoFilialOrigem) == true)) {
					_CodigoFilialOrigem = global::System.String.Empty;
				}
				return this._CodigoFilialOrigem;
			}
			set {
				// The setter compares against the raw field, not the value the getter would
				// return. With the field still null, assigning "" passes the test (null != "") and
				// raises both notifications, even though the getter gives "" before and after.
				// Once a get has run and stored "", the same assignment does nothing.
				if ((this._CodigoFilialOrigem != value)) {
					this.ValidateProperty("CodigoFilialOrigem", value);
					this.RaiseDataMemberChanging("CodigoFilialOrigem");
					this._CodigoFilialOrigem = value;
					this.RaiseDataMemberChanged("CodigoFilialOrigem");
				}
			}
		}
		
		/// <summary>
		/// The order of attributes on a member has no effect; Country differs from its neighbours
		/// only in listing XmlAttribute first. Its limit is 15 characters.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(15)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Country", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.COUNTRY")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Country", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.COUNTRY]")]
		public string Country {
			get {
				return this._Country;
			}
			set {
				if ((this._Country != value)) {
					this.ValidateProperty("Country", value);
					this.RaiseDataMemberChanging("Country");
					this._Country = value;
					this.RaiseDataMemberChanged("Country");
				}
			}
		}
		
		/// <summary>
		/// Dates have no length rule. DataFormatString[d] with the DateTimeTextBox editor gives a
		/// short-date display, so any time-of-day part stays in the value but does not show in that
		/// format.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Createdat", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.CREATEDAT")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Createdat", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.CREATEDAT]")]
		public System.Nullable<System.DateTime> Createdat {
			get {
				return this._Createdat;
			}
			set {
				// Lifted != on DateTime? is already true whenever exactly one side is null or the
				// two dates differ. The second clause only adds the case where both have values
				// and differ, which the first clause already covers. In effect, null to a date, a
				// date to null, and one date to a different date all pass, while null to null and
				// equal dates do not.
				if (((this._Createdat != value) 
							|| ((value.HasValue && this._Createdat.HasValue) 
							&& (value != this._Createdat)))) {
					this.ValidateProperty("Createdat", value);
					this.RaiseDataMemberChanging("Createdat");
					this._Createdat = value;
					this.RaiseDataMemberChanged("Createdat");
				}
			}
		}
		
		/// <summary>
		/// Currencyb allows 10 characters and Currencyt allows 20, so the two currency fields are
		/// not interchangeable in width.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Currencyb", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.CURRENCYB")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Currencyb", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.CURRENCYB]")]
		public string Currencyb {
			get {
				return this._Currencyb;
			}
			set {
				if ((this._Currencyb != value)) {
					this.ValidateProperty("Currencyb", value);
					this.RaiseDataMemberChanging("Currencyb");
					this._Currencyb = value;
					this.RaiseDataMemberChanged("Currencyb");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.CURRENCYT")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Currencyt", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Currencyt", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.CURRENCYT]")]
		public string Currencyt {
			get {
				return this._Currencyt;
			}
			set {
				if ((this._Currencyt != value)) {
					this.ValidateProperty("Currencyt", value);
					this.RaiseDataMemberChanging("Currencyt");
					this._Currencyt = value;
					this.RaiseDataMemberChanged("Currencyt");
				}
			}
		}
		
		/// <summary>
		/// Another nullable date with a short-date display. ValidateProperty still receives the
		/// full DateTime, including any time part.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.DATA_PARA_TRANSFERENCIA")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.DATA_PARA_TRANSFERENCIA]")]
		public System.Nullable<System.DateTime> DataParaTransferencia {
			get {
				return this._DataParaTransferencia;
			}
			set {
				// The change test is the same as for Createdat: only a move between null and a
				// date, or between two unequal dates, reaches validation and notification.
				if (((this._DataParaTransferencia != value) 
							|| ((value.HasValue && this._DataParaTransferencia.HasValue) 
							&& (value != this._DataParaTransferencia)))) {
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Nullable date mapped to DATA_VENDA in CreateMetaDataMaps, with the same short-date
		/// display as the other date columns.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "DataVenda", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.DATA_VENDA")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Venda", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.DATA_VENDA]")]
		public System.Nullable<System.DateTime> DataVenda {
			get {
				return this._DataVenda;
			}
			set {
				// DateTime equality compares ticks only and ignores Kind. A stored Utc value and
				// an assigned Local value with the same ticks count as equal here, so the
				// assignment is skipped and the field keeps its old Kind.
				if (((this._DataVenda != value) 
							|| ((value.HasValue && this._DataVenda.HasValue) 
							&& (value != this._DataVenda)))) {
					this.ValidateProperty("DataVenda", value);
					this.RaiseDataMemberChanging("DataVenda");
					this._DataVenda = value;
					this.RaiseDataMemberChanged("DataVenda");
				}
			}
		}
		
		/// <summary>
		/// Limited to 200 characters, the same width as Requestid. The ordinal string change test
		/// applies as for every text column.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Email", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(200)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.EMAIL")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Email", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.EMAIL]")]
		public string Email {
			get {
				return this._Email;
			}
			set {
				if ((this._Email != value)) {
					this.ValidateProperty("Email", value);
					this.RaiseDataMemberChanging("Email");
					this._Email = value;
					this.RaiseDataMemberChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Three-state flag shown as a CheckBox: null, false and true are distinct stored values.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "EmailEnviado", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.EMAIL_ENVIADO")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Email Enviado", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.EMAIL_ENVIADO]")]
		public System.Nullable<bool> EmailEnviado {
			get {
				return this._EmailEnviado;
			}
			set {
				// Lifted bool? comparison: null to false and null to true both count as changes
				// and notify, while false to false does not.
				if ((this._EmailEnviado != value)) {
					this.ValidateProperty("EmailEnviado", value);
					this.RaiseDataMemberChanging("EmailEnviado");
					this._EmailEnviado = value;
					this.RaiseDataMemberChanged("EmailEnviado");
				}
			}
		}
		
		/// <summary>
		/// Envio has no BeltaroStringLength, its Precision is [0:0] and it uses an EditBox editor,
		/// so no length figure is declared for it here.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Envio", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envio", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.ENVIO")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.ENVIO]")]
		public string Envio {
			get {
				return this._Envio;
			}
			set {
				if ((this._Envio != value)) {
					this.ValidateProperty("Envio", value);
					this.RaiseDataMemberChanging("Envio");
					this._Envio = value;
					this.RaiseDataMemberChanged("Envio");
				}
			}
		}
		
		/// <summary>
		/// Nullable date mapped to EXPIRA_LINK, with the same short-date display as the other date
		/// columns.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ExpiraLink", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.EXPIRA_LINK")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Expira Link", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.EXPIRA_LINK]")]
		public System.Nullable<System.DateTime> ExpiraLink {
			get {
				return this._ExpiraLink;
			}
			set {
				if (((this._ExpiraLink != value) 
							|| ((value.HasValue && this._ExpiraLink.HasValue) 
							&& (value != this._ExpiraLink)))) {
					this.ValidateProperty("ExpiraLink", value);
					this.RaiseDataMemberChanging("ExpiraLink");
					this._ExpiraLink = value;
					this.RaiseDataMemberChanged("ExpiraLink");
				}
			}
		}
		
		/// <summary>
		/// Second key property, up to 100 characters. It is required in the same three ways as
		/// CodigoFilialOrigem and is flagged IsAutomaticSequency[true] in its FunctionalPoint text.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Idpagamento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(100)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.IDPAGAMENTO")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Idpagamento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.IDPAGAMENTO]")]
		public string Idpagamento {
			get {
				// This getter has the same side effect as the CodigoFilialOrigem getter: an unset
				// or empty payment id is stored and returned as String.Empty, with no validation
				// or notification.
				if ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_Idpagamento) == true)) {
					_Idpagamento = global::System.String.Empty;
				}
				return this._Idpagamento;
			}
			set {
				// As with CodigoFilialOrigem, the setter tests the raw field, so assigning "" over
				// a null field that was never read counts as a change.
				if ((this._Idpagamento != value)) {
					this.ValidateProperty("Idpagamento", value);
					this.RaiseDataMemberChanging("Idpagamento");
					this._Idpagamento = value;
					this.RaiseDataMemberChanged("Idpagamento");
				}
			}
		}
		
		/// <summary>
		/// Installments is a string limited to 10 characters, not a number, so comparisons on it
		/// are textual: "10" orders before "9".
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Installments", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.INSTALLMENTS")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Installments", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.INSTALLMENTS]")]
		public string Installments {
			get {
				return this._Installments;
			}
			set {
				if ((this._Installments != value)) {
					this.ValidateProperty("Installments", value);
					this.RaiseDataMemberChanging("Installments");
					this._Installments = value;
					this.RaiseDataMemberChanged("Installments");
				}
			}
		}
		
		/// <summary>
		/// Status text up to 30 characters. Lasttransactionstatus and Payertransactionstatus are
		/// separate columns with the same width.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Lasttransactionstatus", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(30)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.LASTTRANSACTIONSTATUS")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lasttransactionstatus", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.LASTTRANSACTIONSTATUS]")]
		public string Lasttransactionstatus {
			get {
				return this._Lasttransactionstatus;
			}
			set {
				if ((this._Lasttransactionstatus != value)) {
					this.ValidateProperty("Lasttransactionstatus", value);
					this.RaiseDataMemberChanging("Lasttransactionstatus");
					this._Lasttransactionstatus = value;
					this.RaiseDataMemberChanged("Lasttransactionstatus");
				}
			}
		}
		
		/// <summary>
		/// At 500 characters this is the widest declared text limit, and it uses an EditBox editor
		/// like Envio.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LinkPagamento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(500)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.LINK_PAGAMENTO")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Link Pagamento", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.LINK_PAGAMENTO]")]
		public string LinkPagamento {
			get {
				return this._LinkPagamento;
			}
			set {
				if ((this._LinkPagamento != value)) {
					this.ValidateProperty("LinkPagamento", value);
					this.RaiseDataMemberChanging("LinkPagamento");
					this._LinkPagamento = value;
					this.RaiseDataMemberChanged("LinkPagamento");
				}
			}
		}
		
		/// <summary>
		/// Limited to 20 characters, the same width as Bin, Brand, Currencyt and Statusp.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Merchantorderid", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.MERCHANTORDERID")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Merchantorderid", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.MERCHANTORDERID]")]
		public string Merchantorderid {
			get {
				return this._Merchantorderid;
			}
			set {
				if ((this._Merchantorderid != value)) {
					this.ValidateProperty("Merchantorderid", value);
					this.RaiseDataMemberChanging("Merchantorderid");
					this._Merchantorderid = value;
					this.RaiseDataMemberChanged("Merchantorderid");
				}
			}
		}
		
		/// <summary>
		/// Nullable int. The setter's lifted comparison treats null and 0 as different, so clearing
		/// a stored 0 to null validates and notifies.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Mode", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.MODE")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mode", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.MODE]")]
		public System.Nullable<int> Mode {
			get {
				return this._Mode;
			}
			set {
				if ((this._Mode != value)) {
					this.ValidateProperty("Mode", value);
					this.RaiseDataMemberChanging("Mode");
					this._Mode = value;
					this.RaiseDataMemberChanged("Mode");
				}
			}
		}
		
		/// <summary>
		/// Limited to 30 characters, the same as Nsu, Pan and the two transaction-status fields.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "MotivoCancelamento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(30)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.MOTIVO_CANCELAMENTO")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Motivo Cancelamento", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.MOTIVO_CANCELAMENTO]")]
		public string MotivoCancelamento {
			get {
				return this._MotivoCancelamento;
			}
			set {
				if ((this._MotivoCancelamento != value)) {
					this.ValidateProperty("MotivoCancelamento", value);
					this.RaiseDataMemberChanging("MotivoCancelamento");
					this._MotivoCancelamento = value;
					this.RaiseDataMemberChanged("MotivoCancelamento");
				}
			}
		}
		
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Nsu", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(30)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.NSU")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nsu", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.NSU]")]
		public string Nsu {
			get {
				return this._Nsu;
			}
			set {
				if ((this._Nsu != value)) {
					this.ValidateProperty("Nsu", value);
					this.RaiseDataMemberChanging("Nsu");
					this._Nsu = value;
					this.RaiseDataMemberChanged("Nsu");
				}
			}
		}
		
		/// <summary>
		/// Pan has a 30-character limit and is serialized like every other column. Its attributes
		/// declare no mask, since Mask[] and MaskType[] are empty.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroStringLength(30)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.PAN")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Pan", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pan", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.PAN]")]
		public string Pan {
			get {
				return this._Pan;
			}
			set {
				if ((this._Pan != value)) {
					this.ValidateProperty("Pan", value);
					this.RaiseDataMemberChanging("Pan");
					this._Pan = value;
					this.RaiseDataMemberChanged("Pan");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Payertransactionstatus", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(30)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.PAYERTRANSACTIONSTATUS")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Payertransactionstatus", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.PAYERTRANSACTIONSTATUS]")]
		public string Payertransactionstatus {
			get {
				return this._Payertransactionstatus;
			}
			set {
				if ((this._Payertransactionstatus != value)) {
					this.ValidateProperty("Payertransactionstatus", value);
					this.RaiseDataMemberChanging("Payertransactionstatus");
					this._Payertransactionstatus = value;
					this.RaiseDataMemberChanged("Payertransactionstatus");
				}
			}
		}
		
		/// <summary>
		/// Third key property, an int rather than a string, required through KeyAttribute,
		/// DataMember IsRequired and BeltaroRequired. OnAfterAdd assigns its random value through
		/// this setter, so that assignment validates and raises notifications like any edit.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.PEDIDO")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.PEDIDO]")]
		public int Pedido {
			get {
				return this._Pedido;
			}
			set {
				// Plain int comparison: if OnAfterAdd draws the value the field already holds, the
				// assignment is skipped and no notifications fire.
				if ((this._Pedido != value)) {
					this.ValidateProperty("Pedido", value);
					this.RaiseDataMemberChanging("Pedido");
					this._Pedido = value;
					this.RaiseDataMemberChanged("Pedido");
				}
			}
		}
		
		/// <summary>
		/// Limited to 200 characters, the same width as Email.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(200)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.REQUESTID")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Requestid", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Requestid", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.REQUESTID]")]
		public string Requestid {
			get {
				return this._Requestid;
			}
			set {
				if ((this._Requestid != value)) {
					this.ValidateProperty("Requestid", value);
					this.RaiseDataMemberChanging("Requestid");
					this._Requestid = value;
					this.RaiseDataMemberChanged("Requestid");
				}
			}
		}
		
		/// <summary>
		/// Limited to 250 characters; no other column here has that width.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Retorno", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(250)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.RETORNO")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Retorno", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.RETORNO]")]
		public string Retorno {
			get {
				return this._Retorno;
			}
			set {
				if ((this._Retorno != value)) {
					this.ValidateProperty("Retorno", value);
					this.RaiseDataMemberChanging("Retorno");
					this._Retorno = value;
					this.RaiseDataMemberChanged("Retorno");
				}
			}
		}
		
		/// <summary>
		/// Limited to 13 characters, and Precision[13:0] repeats the figure.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "SequencialPreVenda", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(13)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.SEQUENCIAL_PRE_VENDA")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sequencial Pre Venda", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.SEQUENCIAL_PRE_VENDA]")]
		public string SequencialPreVenda {
			get {
				return this._SequencialPreVenda;
			}
			set {
				if ((this._SequencialPreVenda != value)) {
					this.ValidateProperty("SequencialPreVenda", value);
					this.RaiseDataMemberChanging("SequencialPreVenda");
					this._SequencialPreVenda = value;
					this.RaiseDataMemberChanged("SequencialPreVenda");
				}
			}
		}
		
		/// <summary>
		/// Limited to 100 characters, the same width as the Idpagamento key.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(100)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Signature", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.SIGNATURE")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Signature", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.SIGNATURE]")]
		public string Signature {
			get {
				return this._Signature;
			}
			set {
				if ((this._Signature != value)) {
					this.ValidateProperty("Signature", value);
					this.RaiseDataMemberChanging("Signature");
					this._Signature = value;
					this.RaiseDataMemberChanged("Signature");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Statusp", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.STATUSP")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Statusp", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.STATUSP]")]
		public string Statusp {
			get {
				return this._Statusp;
			}
			set {
				if ((this._Statusp != value)) {
					this.ValidateProperty("Statusp", value);
					this.RaiseDataMemberChanging("Statusp");
					this._Statusp = value;
					this.RaiseDataMemberChanged("Statusp");
				}
			}
		}
		
		/// <summary>
		/// Limited to 25 characters, the same as Authorizationcode.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Suppliername", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.SUPPLIERNAME")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Suppliername", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.SUPPLIERNAME]")]
		public string Suppliername {
			get {
				return this._Suppliername;
			}
			set {
				if ((this._Suppliername != value)) {
					this.ValidateProperty("Suppliername", value);
					this.RaiseDataMemberChanging("Suppliername");
					this._Suppliername = value;
					this.RaiseDataMemberChanged("Suppliername");
				}
			}
		}
		
		/// <summary>
		/// At 3 characters this is the narrowest field; a value such as "1234" exceeds the declared
		/// length.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Terminal", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(3)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.TERMINAL")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Terminal", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.TERMINAL]")]
		public string Terminal {
			get {
				return this._Terminal;
			}
			set {
				if ((this._Terminal != value)) {
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		/// <summary>
		/// Limited to 8 characters, the same width as the CodigoFilialOrigem key.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Ticket", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LINXPAY_LOG_ENVIO_RECEBIMENTO.TICKET")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LINXPAY_LOG_ENVIO_RECEBIMENTO.TICKET]")]
		public string Ticket {
			get {
				return this._Ticket;
			}
			set {
				if ((this._Ticket != value)) {
					this.ValidateProperty("Ticket", value);
					this.RaiseDataMemberChanging("Ticket");
					this._Ticket = value;
					this.RaiseDataMemberChanged("Ticket");
				}
			}
		}
		
		/// <summary>
		/// The EdmKey expression builds this value as
		/// CODIGO_FILIAL_ORIGEM=&lt;filial&gt;{#}PEDIDO=&lt;pedido&gt;{#}IDPAGAMENTO=&lt;id&gt;.
		/// For example, filial "000123", Pedido 42 and id "abc" give
		/// CODIGO_FILIAL_ORIGEM=000123{#}PEDIDO=42{#}IDPAGAMENTO=abc. The pieces run filial,
		/// Pedido, payment id, which differs from the PrimaryKeys order, so repository FILTRO
		/// values must use this order. SqlFunctions.StringConvert pads the number on the left, and
		/// Trim removes that padding. DisplayAttribute has an empty Name and Order 0, and the
		/// FunctionalPoint text sets ExcludedAsFilter[true].
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL_ORIGEM=\" + LINXPAY_LOG_ENVIO_RECEBIMENTO.CODIGO_FILIAL_ORIGEM + \"{#}PEDIDO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LINXPAY_LOG_ENVIO_RECEBIMENTO.PEDIDO)).Trim() + \"{#}IDPAGAMENTO=\" + LINXPAY_LOG_ENVIO_RECEBIMENTO.IDPAGAMENTO")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL_ORIGEM=' + LINXPAY_LOG_ENVIO_RECEBIMENTO.CODIGO_FILIAL_ORIGEM + '{#}PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LINXPAY_LOG_ENVIO_RECEBIMENTO.PEDIDO)).Trim() + '{#}IDPAGAMENTO=' + LINXPAY_LOG_ENVIO_RECEBIMENTO.IDPAGAMENTO]")]
		public string FiltroRep {
			// The getter only returns what was stored; the concatenation lives in the EdmKey
			// expression, not in C#. A record built in memory therefore holds whatever was
			// assigned, which can be null, since no null-to-empty rewrite happens here.
			get {
				return this._FiltroRep;
			}
			set {
				// The setter has the same validate-and-notify sequence as the column setters, and
				// it compares the raw field with ordinal string equality.
				if ((this._FiltroRep != value)) {
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// The constant EdmKey gives every row the same text, the table name
		/// LINXPAY_LOG_ENVIO_RECEBIMENTO. OnSearching filters repository rows on that same literal,
		/// so both must change together if the name does.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LINXPAY_LOG_ENVIO_RECEBIMENTO\"")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LINXPAY_LOG_ENVIO_RECEBIMENTO']")]
		public string TabelaRep {
			get {
				return this._TabelaRep;
			}
			set {
				if ((this._TabelaRep != value)) {
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		
		/// <summary>
		/// Extends the base metadata list with this entity's mapping. It looks up the entry for
		/// POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO, creates one if the base list has none, and then
		/// appends 34 property maps, one per column, each pairing a property name (Source) with a
		/// column (Target). FiltroRep and TabelaRep get no map, and the three keys are flagged
		/// IsKey with an empty TargetKeyName.
		/// </summary>
		public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
			global::Beltaro.Data.EdmEntityMetaData entityMetadata33;
			// The base list is fetched first so that an entry it already holds for this entity set
			// is reused rather than added a second time.
			System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> result = base.CreateMetaDataMaps();
			// The lookup is an exact, case-sensitive string match on the qualified set name. If
			// several entries share that name the first is used, and if none does the result is
			// null.
			entityMetadata33 = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(result, e => e.QualifiedEntitySetName == "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO"));
			if ((entityMetadata33 == null)) {
				// A new entry ties the set name to the EDM type with CheckExistence false. It
				// joins the returned list at its end before any property maps are attached to it.
				entityMetadata33 = new global::Beltaro.Data.EdmEntityMetaData {EdmEntityType = typeof(global ::Beltaro.POS9502.EDM.LINXPAY_LOG_ENVIO_RECEBIMENTO), QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", CheckExistence = false};
				result.Add(entityMetadata33);
			}
			// The maps are appended, not merged: each Add puts a further entry into PropertiesMap
			// whatever it already holds. The entries run from the shortest Source name to the
			// longest.
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Bin", Target = "BIN", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Nsu", Target = "NSU", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Pan", Target = "PAN", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Mode", Target = "MODE", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Brand", Target = "BRAND", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Envio", Target = "ENVIO", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Amount", Target = "AMOUNT", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			// Pedido is one of three maps with IsKey true. These key maps set TargetKeyName to "",
			// while the non-key maps leave it unset.
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", IsKey = true, IsFK = false, TargetKeyName = "", RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Country", Target = "COUNTRY", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Retorno", Target = "RETORNO", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Statusp", Target = "STATUSP", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Createdat", Target = "CREATEDAT", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Currencyb", Target = "CURRENCYB", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Currencyt", Target = "CURRENCYT", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Requestid", Target = "REQUESTID", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Signature", Target = "SIGNATURE", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "ExpiraLink", Target = "EXPIRA_LINK", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			// Second key map, linking Idpagamento to IDPAGAMENTO.
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Idpagamento", Target = "IDPAGAMENTO", IsKey = true, IsFK = false, TargetKeyName = "", RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Installments", Target = "INSTALLMENTS", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Suppliername", Target = "SUPPLIERNAME", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "EmailEnviado", Target = "EMAIL_ENVIADO", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "LinkPagamento", Target = "LINK_PAGAMENTO", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Merchantorderid", Target = "MERCHANTORDERID", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Authorizationcode", Target = "AUTHORIZATIONCODE", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			// Third key map. Together with the Pedido and Idpagamento maps, it matches the
			// PrimaryKeys list on the class attribute.
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoFilialOrigem", Target = "CODIGO_FILIAL_ORIGEM", IsKey = true, IsFK = false, TargetKeyName = "", RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "SequencialPreVenda", Target = "SEQUENCIAL_PRE_VENDA", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Lasttransactionstatus", Target = "LASTTRANSACTIONSTATUS", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Payertransactionstatus", Target = "PAYERTRANSACTIONSTATUS", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			entityMetadata33.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, RelationPropertyName = "LINXPAY_LOG_ENVIO_RECEBIMENTO", QualifiedEntitySetName = "POS9502.LINXPAY_LOG_ENVIO_RECEBIMENTO", });
			// Returns the same list instance the base call produced, now holding this entity's
			// maps.
			return result;
		}
		
		/// <summary>
		/// Narrows an export query in place through the ref parameter. It looks for an entry named
		/// "Exporting" in searchList. Only when that entry exists and its CARGA value is false is
		/// the query replaced by one limited to records listed in the repository table for the
		/// requested VERSAO, capped at PAGINACAO_TAKE distinct entries. With no such entry, or with
		/// CARGA true, searchDefinition is left exactly as passed.
		/// </summary>
		public static void OnSearching(ref System.Linq.IQueryable<LinxpayLogEnvioRecebimento> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList) {
			// The context is read from the query's Context property through
			// ObjectExtension.GetPropertyValue and an as-cast, which gives null when the value is
			// not an ExtendedPOS9502. It is used only inside the incremental branch, to reach
			// LJ_ETL_REPOSITORIO.
			global ::Beltaro.POS9502.EDM.ExtendedPOS9502 ctx = global::Beltaro.Tools.ObjectExtension.GetPropertyValue(searchDefinition, "Context") as global::Beltaro.POS9502.EDM.ExtendedPOS9502;
			// A null searchList is swapped for an empty list, so the lookup returns null instead
			// of throwing. If several "Exporting" entries exist, the first one wins.
			global ::Beltaro.Tools.EntitySearch parametroCarga = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(searchList ?? new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>(), e => e.EntityName == "Exporting"));
			// These defaults apply when no Exporting entry exists: not a full load, and a page
			// size of 0. The branch below checks for the entry again before using either value, so
			// these defaults never decide the outcome.
			bool isCarga = false;
			int pageSize = 0;
			// CARGA and PAGINACAO_TAKE are read from the entry as bool and int, and the 1 given
			// with each is passed straight to GetExpressionValue.
			if ((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(parametroCarga) == false)) {
				isCarga = parametroCarga.GetExpressionValue<bool>("CARGA", 1);
				pageSize = parametroCarga.GetExpressionValue<int>("PAGINACAO_TAKE", 1);
			}
			// Three cases reach this test. With no Exporting entry, the query is left untouched.
			// With an entry whose CARGA is true, it is also left untouched and the caller's query
			// stands as given. Only an entry with CARGA false rewrites the query.
			if (((global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(parametroCarga) == false) 
						&& (isCarga == false))) {
				// VERSAO and DATA_HORA_CRIACAO are read once into an anonymous object that the
				// query lambdas capture. The page size counts distinct FILTRO and TABELA pairs,
				// not records: with PAGINACAO_TAKE 500, at most 500 repository keys are joined.
				// With 0, Take yields no groups, so the join finds nothing and no records come
				// back. A repository FILTRO that matches no record's FiltroRep exactly still uses
				// up one of the pageSize slots.
				var parametrosVersao = new
				{
					versao = parametroCarga.GetExpressionValue<string>("VERSAO", 1),
					dtHrLeituraRepositorio = parametroCarga.GetExpressionValue<System.DateTime>("DATA_HORA_CRIACAO", 1),
				};
				// Incremental export: only repository rows for this table and the requested
				// version, created no later than the read timestamp, are used. They are ordered by
				// ID, grouped on FILTRO and TABELA so duplicate entries collapse to
				// one, and the first pageSize groups are taken. Each record is then joined on
				// FiltroRep and TabelaRep to those groups, and only the record side is kept.
				// FiltroRep is built from the same key fields as FILTRO, so the join must match
				// that exact text.
				searchDefinition = System.Linq.Queryable.Select(System.Linq.Queryable.Where(System.Linq.Queryable.Join(searchDefinition, System.Linq.Queryable.Take(System.Linq.Queryable.Select(System.Linq.Queryable.GroupBy(System.Linq.Queryable.OrderBy(System.Linq.Queryable.Where(ctx.LJ_ETL_REPOSITORIO, entityA0 => ((entityA0.TABELA == "LINXPAY_LOG_ENVIO_RECEBIMENTO") && (entityA0.DATA_HORA_CRIACAO <= parametrosVersao.dtHrLeituraRepositorio)) && (entityA0.VERSAO == parametrosVersao.versao)), entityA0 => entityA0.ID), entityA0 => new
				{
					entityA0.FILTRO,
					entityA0.TABELA,
				}), rg0 => new
				{
					FILTRO = rg0.Key.FILTRO,
					TABELA = rg0.Key.TABELA,
				}), pageSize), entity0 => new
				{
					FiltroRep = entity0.FiltroRep,
					TabelaRep = entity0.TabelaRep,
				}, entity1 => new
				{
					FiltroRep = entity1.FILTRO,
					TabelaRep = entity1.TABELA,
				}, (entity0, entity1) => new
				{
					entity0 = entity0,
					entity1 = entity1,
				}), joined => (joined.entity1.TABELA == joined.entity0.TabelaRep)), joined => joined.entity0);
			}
		}
		
		/// <summary>
		/// Assigns the key through the Pedido setter, so the usual validation and notifications
		/// run. Worked value: if the first four Guid bytes read as -5 (0xFFFFFFFB), masking with
		/// int.MaxValue (0x7FFFFFFF) gives 0x7FFFFFFB, which is 2147483643. Results range from 0 to
		/// 2147483647.
		/// </summary>
		public void OnAfterAdd() {
			// Pedido gets a random non-negative int so a new record has a key value before it is
			// saved. BitConverter reads the first four bytes of a new Guid as an Int32, and
			// masking off the sign bit makes it non-negative. Two records can also draw the
			// same number; the key still differs when CodigoFilialOrigem or Idpagamento differ.
			Pedido = System.BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		public void OnBeforeDelete() {
		}
		
		/// <summary>
		/// Always returns null and has no setter. IgnoreDataMember and XmlIgnore keep it out of
		/// both serializers, so it never travels with the record.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl {
			get {
				return null;
			}
		}
		
		/// <summary>
		/// One VisualStateRule field per column property, 34 here plus the two for FiltroRep and
		/// TabelaRep declared further down. They hold per-field rule objects kept apart from the
		/// column values, and their properties are excluded from serialization.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _AmountStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _AuthorizationcodeStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _BinStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _BrandStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _CodigoFilialOrigemStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _CountryStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _CreatedatStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _CurrencybStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _CurrencytStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _DataVendaStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _EmailStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _EmailEnviadoStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _EnvioStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _ExpiraLinkStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _IdpagamentoStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _InstallmentsStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _LasttransactionstatusStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _LinkPagamentoStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _MerchantorderidStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _ModeStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _MotivoCancelamentoStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _NsuStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _PanStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _PayertransactionstatusStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _PedidoStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _RequestidStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _RetornoStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _SequencialPreVendaStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _SignatureStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _StatuspStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _SuppliernameStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _TerminalStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _TicketStateRule;
		
		/// <summary>
		/// Unlike the column setters, the state-rule setters skip ValidateProperty and the
		/// changing/changed data-member pair and raise only RaisePropertyChanged, so swapping a
		/// rule is not reported as a data-member edit. IgnoreDataMember and XmlIgnore keep the rule
		/// out of DataContract and XmlSerializer output.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule AmountStateRule {
			get {
				return this._AmountStateRule;
			}
			set {
				// The != test uses whatever that operator means for VisualStateRule, which is
				// reference equality unless the type overloads it. Assigning the instance already
				// held raises nothing.
				if ((this._AmountStateRule != value)) {
					this._AmountStateRule = value;
					this.RaisePropertyChanged("AmountStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule AuthorizationcodeStateRule {
			get {
				return this._AuthorizationcodeStateRule;
			}
			set {
				if ((this._AuthorizationcodeStateRule != value)) {
					this._AuthorizationcodeStateRule = value;
					this.RaisePropertyChanged("AuthorizationcodeStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule BinStateRule {
			get {
				return this._BinStateRule;
			}
			set {
				if ((this._BinStateRule != value)) {
					this._BinStateRule = value;
					this.RaisePropertyChanged("BinStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule BrandStateRule {
			get {
				return this._BrandStateRule;
			}
			set {
				if ((this._BrandStateRule != value)) {
					this._BrandStateRule = value;
					this.RaisePropertyChanged("BrandStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule CodigoFilialOrigemStateRule {
			get {
				return this._CodigoFilialOrigemStateRule;
			}
			set {
				if ((this._CodigoFilialOrigemStateRule != value)) {
					this._CodigoFilialOrigemStateRule = value;
					this.RaisePropertyChanged("CodigoFilialOrigemStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule CountryStateRule {
			get {
				return this._CountryStateRule;
			}
			set {
				if ((this._CountryStateRule != value)) {
					this._CountryStateRule = value;
					this.RaisePropertyChanged("CountryStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule CreatedatStateRule {
			get {
				return this._CreatedatStateRule;
			}
			set {
				if ((this._CreatedatStateRule != value)) {
					this._CreatedatStateRule = value;
					this.RaisePropertyChanged("CreatedatStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule CurrencybStateRule {
			get {
				return this._CurrencybStateRule;
			}
			set {
				if ((this._CurrencybStateRule != value)) {
					this._CurrencybStateRule = value;
					this.RaisePropertyChanged("CurrencybStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule CurrencytStateRule {
			get {
				return this._CurrencytStateRule;
			}
			set {
				if ((this._CurrencytStateRule != value)) {
					this._CurrencytStateRule = value;
					this.RaisePropertyChanged("CurrencytStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
			get {
				return this._DataParaTransferenciaStateRule;
			}
			set {
				if ((this._DataParaTransferenciaStateRule != value)) {
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule DataVendaStateRule {
			get {
				return this._DataVendaStateRule;
			}
			set {
				if ((this._DataVendaStateRule != value)) {
					this._DataVendaStateRule = value;
					this.RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule EmailStateRule {
			get {
				return this._EmailStateRule;
			}
			set {
				if ((this._EmailStateRule != value)) {
					this._EmailStateRule = value;
					this.RaisePropertyChanged("EmailStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule EmailEnviadoStateRule {
			get {
				return this._EmailEnviadoStateRule;
			}
			set {
				if ((this._EmailEnviadoStateRule != value)) {
					this._EmailEnviadoStateRule = value;
					this.RaisePropertyChanged("EmailEnviadoStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule EnvioStateRule {
			get {
				return this._EnvioStateRule;
			}
			set {
				if ((this._EnvioStateRule != value)) {
					this._EnvioStateRule = value;
					this.RaisePropertyChanged("EnvioStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule ExpiraLinkStateRule {
			get {
				return this._ExpiraLinkStateRule;
			}
			set {
				if ((this._ExpiraLinkStateRule != value)) {
					this._ExpiraLinkStateRule = value;
					this.RaisePropertyChanged("ExpiraLinkStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule IdpagamentoStateRule {
			get {
				return this._IdpagamentoStateRule;
			}
			set {
				if ((this._IdpagamentoStateRule != value)) {
					this._IdpagamentoStateRule = value;
					this.RaisePropertyChanged("IdpagamentoStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule InstallmentsStateRule {
			get {
				return this._InstallmentsStateRule;
			}
			set {
				if ((this._InstallmentsStateRule != value)) {
					this._InstallmentsStateRule = value;
					this.RaisePropertyChanged("InstallmentsStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule LasttransactionstatusStateRule {
			get {
				return this._LasttransactionstatusStateRule;
			}
			set {
				if ((this._LasttransactionstatusStateRule != value)) {
					this._LasttransactionstatusStateRule = value;
					this.RaisePropertyChanged("LasttransactionstatusStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule LinkPagamentoStateRule {
			get {
				return this._LinkPagamentoStateRule;
			}
			set {
				if ((this._LinkPagamentoStateRule != value)) {
					this._LinkPagamentoStateRule = value;
					this.RaisePropertyChanged("LinkPagamentoStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule MerchantorderidStateRule {
			get {
				return this._MerchantorderidStateRule;
			}
			set {
				if ((this._MerchantorderidStateRule != value)) {
					this._MerchantorderidStateRule = value;
					this.RaisePropertyChanged("MerchantorderidStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule ModeStateRule {
			get {
				return this._ModeStateRule;
			}
			set {
				if ((this._ModeStateRule != value)) {
					this._ModeStateRule = value;
					this.RaisePropertyChanged("ModeStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule MotivoCancelamentoStateRule {
			get {
				return this._MotivoCancelamentoStateRule;
			}
			set {
				if ((this._MotivoCancelamentoStateRule != value)) {
					this._MotivoCancelamentoStateRule = value;
					this.RaisePropertyChanged("MotivoCancelamentoStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule NsuStateRule {
			get {
				return this._NsuStateRule;
			}
			set {
				if ((this._NsuStateRule != value)) {
					this._NsuStateRule = value;
					this.RaisePropertyChanged("NsuStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule PanStateRule {
			get {
				return this._PanStateRule;
			}
			set {
				if ((this._PanStateRule != value)) {
					this._PanStateRule = value;
					this.RaisePropertyChanged("PanStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule PayertransactionstatusStateRule {
			get {
				return this._PayertransactionstatusStateRule;
			}
			set {
				if ((this._PayertransactionstatusStateRule != value)) {
					this._PayertransactionstatusStateRule = value;
					this.RaisePropertyChanged("PayertransactionstatusStateRule");
				}
			}
		}
		
		/// <summary>
		/// The rule for the int key is stored and announced on its own; setting it neither touches
		/// Pedido nor raises Pedido's data-member notifications.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule PedidoStateRule {
			get {
				return this._PedidoStateRule;
			}
			set {
				if ((this._PedidoStateRule != value)) {
					this._PedidoStateRule = value;
					this.RaisePropertyChanged("PedidoStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule RequestidStateRule {
			get {
				return this._RequestidStateRule;
			}
			set {
				if ((this._RequestidStateRule != value)) {
					this._RequestidStateRule = value;
					this.RaisePropertyChanged("RequestidStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule RetornoStateRule {
			get {
				return this._RetornoStateRule;
			}
			set {
				if ((this._RetornoStateRule != value)) {
					this._RetornoStateRule = value;
					this.RaisePropertyChanged("RetornoStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule SequencialPreVendaStateRule {
			get {
				return this._SequencialPreVendaStateRule;
			}
			set {
				if ((this._SequencialPreVendaStateRule != value)) {
					this._SequencialPreVendaStateRule = value;
					this.RaisePropertyChanged("SequencialPreVendaStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule SignatureStateRule {
			get {
				return this._SignatureStateRule;
			}
			set {
				if ((this._SignatureStateRule != value)) {
					this._SignatureStateRule = value;
					this.RaisePropertyChanged("SignatureStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule StatuspStateRule {
			get {
				return this._StatuspStateRule;
			}
			set {
				if ((this._StatuspStateRule != value)) {
					this._StatuspStateRule = value;
					this.RaisePropertyChanged("StatuspStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule SuppliernameStateRule {
			get {
				return this._SuppliernameStateRule;
			}
			set {
				if ((this._SuppliernameStateRule != value)) {
					this._SuppliernameStateRule = value;
					this.RaisePropertyChanged("SuppliernameStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule TerminalStateRule {
			get {
				return this._TerminalStateRule;
			}
			set {
				if ((this._TerminalStateRule != value)) {
					this._TerminalStateRule = value;
					this.RaisePropertyChanged("TerminalStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule TicketStateRule {
			get {
				return this._TicketStateRule;
			}
			set {
				if ((this._TicketStateRule != value)) {
					this._TicketStateRule = value;
					this.RaisePropertyChanged("TicketStateRule");
				}
			}
		}
		
		/// <summary>
		/// The two state-rule fields for the computed FiltroRep and TabelaRep properties come after
		/// the others but follow the same pattern, and their properties are likewise excluded from
		/// both serializers.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		
		private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		
		/// <summary>
		/// Same setter shape as the other rules: a change raises only the FiltroRepStateRule
		/// property-changed notification, never one for FiltroRep itself.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule FiltroRepStateRule {
			get {
				return this._FiltroRepStateRule;
			}
			set {
				if ((this._FiltroRepStateRule != value)) {
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public global::Beltaro.Tools.VisualStateRule TabelaRepStateRule {
			get {
				return this._TabelaRepStateRule;
			}
			set {
				if ((this._TabelaRepStateRule != value)) {
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		
		/// <summary>
		/// Forwards to the base implementation with nothing added, so any handling of the
		/// notifications that reach this override happens in Entity.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);
		}
	}
}
