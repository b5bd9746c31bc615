/*
 * Defines a data entity that places three wallet columns of the payment table LJV_ATENDIMENTO_PGTO
 * beside columns read from its parent LJV_ATENDIMENTO row, such as store, dates, cancellation
 * flags and identifiers. Each public property is backed by one private field. Each setter follows
 * the same path: if the new value equals the stored one it does nothing, otherwise it calls the
 * inherited ValidateProperty, raises the inherited Changing notification, stores the value and
 * raises Changed. Attributes on every property carry its metadata for data-contract and XML
 * serialization, for UI display and editing, and for the Beltaro length, functional-point and
 * publication keys. The fields here do not depend on each other, so properties can be set in any
 * order.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    /// <summary>
    ///Class that represents the table LJV_ATENDIMENTO_PGTO that was created to generate a point of functionality in the system.<br/><br/>
    ///LJV_ATENDIMENTO_PGTO: TES LJV_ATENDIMENTO_PGTO - Table with the LJV_ATENDIMENTO Payment informations;<br/>
    ///LJV_ATENDIMENTO_PGTO: TES LJV_ATENDIMENTO_PGTO - Table with the LJV_ATENDIMENTO Payment informations;
    ///</summary>
    public partial class Etl04_LjvAtendimentoPgtoParentComposition : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for WalletCnpj, null until first set. This field and the two below it
        /// belong to the payment table itself, so the FilterDataKey of their properties has no
        /// LJV_ATENDIMENTO segment and ExcludedAsFilter is false, unlike every parent column
        /// further down.
        /// </summary>
        private string _WalletCnpj;
        /// <summary>
        /// Backing field for WalletPaymentMethod, null until set; its property declares a length of
        /// 40 in BeltaroStringLength, matching Precision[40:0] in its FunctionalPoint string.
        /// </summary>
        private string _WalletPaymentMethod;
        /// <summary>
        /// Backing field for WalletTradingName, null until set; its property declares 60 both in
        /// BeltaroStringLength and in Precision[60:0].
        /// </summary>
        private string _WalletTradingName;

        #region Properties
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO_PGTO.WALLET_CNPJ"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "WalletCnpj", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Wallet Cnpj", Description = @"", Order = 37, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroStringLength(14/* Requires Precision */)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.WALLET_CNPJ];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_CNPJ")]
		public string WalletCnpj
		{
			// The getter only reads the field. Validation and events belong to the set path alone,
			// so reading any property in this class never raises a notification.
			get
			{
	            return _WalletCnpj;
	        }
	        // This setter shows the pipeline every property in the class repeats, changing only
	        // the name literal and the type: compare, validate, notify Changing, store, notify
	        // Changed.
	        set
	        {				
				// String != compares by value, ordinally and case-sensitively, so setting "abc"
				// over "ABC" counts as a change. Assigning an equal string returns at once,
				// without validation. Null and the empty string differ, so going from null to ""
				// runs the full pipeline.
				if (_WalletCnpj != value)
                {
					// Validation runs before any notification or assignment. If it throws, the
					// field keeps its old value and no Changing or Changed event is raised. The
					// BeltaroStringLength(14) attribute on this property sets the length the value
					// is checked against.
					this.ValidateProperty("WalletCnpj", value);
	                // Changing is raised only after validation passes and while the field still
	                // holds the old value, so a handler that reads WalletCnpj at this point sees
	                // the previous value.
	                RaiseDataMemberChanging("WalletCnpj");
					_WalletCnpj = value;
					// Changed comes after the store, so handlers read the new value. The name is a
					// string literal the compiler does not check, so renaming the property also
					// requires updating the three literals in this setter.
					RaiseDataMemberChanged("WalletCnpj");
				}
			}
		}

        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "WalletPaymentMethod", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Wallet Payment Method", Description = @"", Order = 38, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroStringLength(40/* Requires Precision */)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD")]
		public string WalletPaymentMethod
		{
			// Plain read of the field, so null is returned until a value has been set.
			get
			{
	            return _WalletPaymentMethod;
	        }
	        set
	        {				
				// Same ordinal, case-sensitive guard as WalletCnpj; an unchanged assignment raises
				// no event.
				if (_WalletPaymentMethod != value)
                {
					// Validation receives the proposed value and the name "WalletPaymentMethod".
					// This literal is the only name the call is given, so it has to stay equal to
					// the property name.
					this.ValidateProperty("WalletPaymentMethod", value);
	                RaiseDataMemberChanging("WalletPaymentMethod");
					_WalletPaymentMethod = value;
					// Raised with the new value already stored in the field.
					RaiseDataMemberChanged("WalletPaymentMethod");
				}
			}
		}

        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "WalletTradingName", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Wallet Trading Name", Description = @"", Order = 38, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroStringLength(60/* Requires Precision */)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME")]
		public string WalletTradingName
		{
			// Display Order is 38 here, the same as WalletPaymentMethod, so sorting by Order alone
			// does not decide which of these two comes first.
			get
			{
	            return _WalletTradingName;
	        }
	        set
	        {				
				// Ordinal string guard: only a value that differs from the stored one, including
				// null versus "", continues to validation.
				if (_WalletTradingName != value)
                {
					// Validation runs on the incoming value before Changing, in the same order as
					// in the other setters.
					this.ValidateProperty("WalletTradingName", value);
	                RaiseDataMemberChanging("WalletTradingName");
					_WalletTradingName = value;
					// The Changed notification carries the literal "WalletTradingName", which must
					// match the property for listeners that look it up by name.
					RaiseDataMemberChanged("WalletTradingName");
				}
			}
		}

		/// <summary>
		/// Backing bool, false until set. Its DataMember has IsRequired = true, so a data-contract
		/// payload without AtendimentoCancelado fails to deserialize instead of keeping false.
		/// EmitDefaultValue = true means false is still written out.
		/// </summary>
		private bool _AtendimentoCancelado;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "AtendimentoCancelado", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Atendimento Cancelado", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
		public bool AtendimentoCancelado
		{
			// From here on, every property maps a parent column: EdmKey names the LJV_ATENDIMENTO
			// column directly, FilterDataKey reaches it through LJV_ATENDIMENTO_PGTO, and
			// ExcludedAsFilter is true.
			get
			{
	            return _AtendimentoCancelado;
	        }
	        set
	        {				
				// For a bool the guard lets only a real true/false flip through. Assigning false
				// to a new object does nothing, because the field already starts as false.
				if (_AtendimentoCancelado != value)
                {
					this.ValidateProperty("AtendimentoCancelado", value);
	                RaiseDataMemberChanging("AtendimentoCancelado");
					_AtendimentoCancelado = value;
					RaiseDataMemberChanged("AtendimentoCancelado");
				}
			}
		}

		/// <summary>
		/// Second required flag, also false by default and written with a CheckBox object class.
		/// Neither flag's setter touches the other, so each must be set on its own.
		/// </summary>
		private bool _AtendimentoCanceladoEcf;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "AtendimentoCanceladoEcf", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Atendimento Cancelado Ecf", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF")]
		public bool AtendimentoCanceladoEcf
		{
			get
			{
	            return _AtendimentoCanceladoEcf;
	        }
	        set
	        {				
				// Same flip-only guard as AtendimentoCancelado: repeated assignments of the
				// current value cause no validation or events.
				if (_AtendimentoCanceladoEcf != value)
                {
					this.ValidateProperty("AtendimentoCanceladoEcf", value);
	                RaiseDataMemberChanging("AtendimentoCanceladoEcf");
					_AtendimentoCanceladoEcf = value;
					RaiseDataMemberChanged("AtendimentoCanceladoEcf");
				}
			}
		}

		/// <summary>
		/// Nullable string for CNPJ_INTERMEDIADOR with a declared length of 20, wider than the 14
		/// of WalletCnpj, and IsNull[true] in its FunctionalPoint string.
		/// </summary>
		private string _CnpjIntermediador;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Cnpj Intermediador", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroStringLength(20/* Requires Precision */)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR")]
		public string CnpjIntermediador
		{
			get
			{
	            return _CnpjIntermediador;
	        }
	        set
	        {				
				// Ordinal string comparison, as in the wallet setters; whitespace and case
				// differences count as changes.
				if (_CnpjIntermediador != value)
                {
					this.ValidateProperty("CnpjIntermediador", value);
	                RaiseDataMemberChanging("CnpjIntermediador");
					_CnpjIntermediador = value;
					RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}

		/// <summary>
		/// int field that maps the ID_LOJA column. The property is named CodigoLoja, while its
		/// EdmKey, FilterDataKey and Display name ("Id Loja") all follow the column. It starts at 0
		/// and is required in the data contract.
		/// </summary>
		private int _CodigoLoja;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.ID_LOJA"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CodigoLoja", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Id Loja", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_LOJA")]
		public int CodigoLoja
		{
			get
			{
	            return _CodigoLoja;
	        }
	        set
	        {				
				// Setting 0 on a new object is a no-op, because 0 is already the stored default.
				// The first assignment of 0 therefore runs no validation and raises no events,
				// while setting 5 runs the full pipeline.
				if (_CodigoLoja != value)
                {
					this.ValidateProperty("CodigoLoja", value);
	                RaiseDataMemberChanging("CodigoLoja");
					_CodigoLoja = value;
					RaiseDataMemberChanged("CodigoLoja");
				}
			}
		}

		/// <summary>
		/// Declared length 19 in both BeltaroStringLength and Precision[19:0]. Display Order 3 is
		/// shared with CnpjIntermediador, so their relative order is not fixed by Order.
		/// </summary>
		private string _CpfCnpj;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.CPF_CNPJ"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Cpf Cnpj", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.BeltaroStringLength(19/* Requires Precision */)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.CPF_CNPJ")]
		public string CpfCnpj
		{
			get
			{
	            return _CpfCnpj;
	        }
	        set
	        {				
				// String guard as above: null, "" and any other text each count as distinct
				// values.
				if (_CpfCnpj != value)
                {
					this.ValidateProperty("CpfCnpj", value);
	                RaiseDataMemberChanging("CpfCnpj");
					_CpfCnpj = value;
					RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}

		/// <summary>
		/// Non-nullable DateTime, starting at DateTime.MinValue. It is required in the data
		/// contract and marked IsNull[false], unlike the nullable date fields that follow.
		/// </summary>
		private global::System.DateTime _DataAtendimento;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.DATA_ATENDIMENTO"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Data Atendimento", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
		public global::System.DateTime DataAtendimento
		{
			get
			{
	            return _DataAtendimento;
	        }
	        set
	        {				
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind, such as Utc instead of Local with equal ticks, is
				// treated as no change, and the old Kind stays stored.
				if (_DataAtendimento != value)
                {
					this.ValidateProperty("DataAtendimento", value);
	                RaiseDataMemberChanging("DataAtendimento");
					_DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime, null until set. Its DataMember has no IsRequired, so the member may
		/// be absent from a data-contract payload and the field stays null.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataHoraAlteracao;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.DATA_HORA_ALTERACAO"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "DataHoraAlteracao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Data Hora Alteracao", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.DATA_HORA_ALTERACAO")]
		public global::System.Nullable<global::System.DateTime> DataHoraAlteracao
		{
			get
			{
	            return _DataHoraAlteracao;
	        }
	        set
	        {				
				// Lifted comparison on Nullable<DateTime>: null to null is no change, null to a
				// value or a value to null is a change, and two values compare by ticks as in
				// DataAtendimento.
				if (_DataHoraAlteracao != value)
                {
					this.ValidateProperty("DataHoraAlteracao", value);
	                RaiseDataMemberChanging("DataHoraAlteracao");
					_DataHoraAlteracao = value;
					RaiseDataMemberChanged("DataHoraAlteracao");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime for DATA_HORA_CANCELAMENTO, null until set. Its Display Order 5 equals
		/// that of DataHoraAlteracao.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _DataHoraCancelamento;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Data Hora Cancelamento", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
		public global::System.Nullable<global::System.DateTime> DataHoraCancelamento
		{
			get
			{
	            return _DataHoraCancelamento;
	        }
	        set
	        {				
				// Same lifted guard as DataHoraAlteracao; clearing an existing value to null
				// raises both notifications.
				if (_DataHoraCancelamento != value)
                {
					this.ValidateProperty("DataHoraCancelamento", value);
	                RaiseDataMemberChanging("DataHoraCancelamento");
					_DataHoraCancelamento = value;
					RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime for HORA_FIM, null until set, with the same FunctionalPoint settings
		/// as the other nullable dates.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _HoraFim;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.HORA_FIM"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "HoraFim", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Hora Fim", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.HORA_FIM")]
		public global::System.Nullable<global::System.DateTime> HoraFim
		{
			get
			{
	            return _HoraFim;
	        }
	        set
	        {				
				// The guard compares only with the stored HoraFim. HoraInicio is not read, so this
				// class checks no order between start and end.
				if (_HoraFim != value)
                {
					this.ValidateProperty("HoraFim", value);
	                RaiseDataMemberChanging("HoraFim");
					_HoraFim = value;
					RaiseDataMemberChanged("HoraFim");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime for HORA_INICIO, null until set. It can be set before or after HoraFim
		/// with the same result.
		/// </summary>
		private global::System.Nullable<global::System.DateTime> _HoraInicio;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.HORA_INICIO"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "HoraInicio", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Hora Inicio", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.HORA_INICIO")]
		public global::System.Nullable<global::System.DateTime> HoraInicio
		{
			get
			{
	            return _HoraInicio;
	        }
	        set
	        {				
				// Lifted nullable comparison as with the other optional dates; only a different
				// instant or a switch to or from null continues.
				if (_HoraInicio != value)
                {
					this.ValidateProperty("HoraInicio", value);
	                RaiseDataMemberChanging("HoraInicio");
					_HoraInicio = value;
					RaiseDataMemberChanged("HoraInicio");
				}
			}
		}

		/// <summary>
		/// Nullable Guid. Precision[36:0] matches the 36-character text form of a Guid, which is 32
		/// hex digits plus 4 hyphens. AutoGenerateField = false on its Display attribute keeps it
		/// out of automatically generated UI fields.
		/// </summary>
		private global::System.Nullable<global::System.Guid> _IdAtendimentoDevolucao;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "IdAtendimentoDevolucao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Id Atendimento Devolucao", Description = @"", Order = 11, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO")]
		public global::System.Nullable<global::System.Guid> IdAtendimentoDevolucao
		{
			get
			{
	            return _IdAtendimentoDevolucao;
	        }
	        set
	        {				
				// A null Nullable<Guid> differs from every Guid value, so the first assignment of
				// any identifier to a null field always passes the guard.
				if (_IdAtendimentoDevolucao != value)
                {
					this.ValidateProperty("IdAtendimentoDevolucao", value);
	                RaiseDataMemberChanging("IdAtendimentoDevolucao");
					_IdAtendimentoDevolucao = value;
					RaiseDataMemberChanged("IdAtendimentoDevolucao");
				}
			}
		}

		private global::System.Guid _IdCaixaCtrl;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.ID_CAIXA_CTRL"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Id Caixa Ctrl", Description = @"", Order = 9, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_CAIXA_CTRL")]
		public global::System.Guid IdCaixaCtrl
		{
			get
			{
	            return _IdCaixaCtrl;
	        }
	        set
	        {				
				// Guid equality compares all 16 bytes, so only a different identifier reaches
				// validation. Assigning the current value does nothing.
				if (_IdCaixaCtrl != value)
                {
					this.ValidateProperty("IdCaixaCtrl", value);
	                RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}

		/// <summary>
		/// Nullable int for ID_CANAL_VENDA_LOJA, with precision 12 and the NumericTextBox object
		/// class like CodigoLoja. Unlike CodigoLoja, it may be null and is not required in the data
		/// contract.
		/// </summary>
		private global::System.Nullable<int> _IdCanalVendaLoja;
        /// <summary>
        /// See <see cref="LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA"/>
        /// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "IdCanalVendaLoja", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name = @"Id Canal Venda Loja", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA")]
		public global::System.Nullable<int> IdCanalVendaLoja
		{
			get
			{
	            return _IdCanalVendaLoja;
	        }
	        set
	        {				
				// Lifted int comparison: null and 0 are different values, so changing 0 to null,
				// or setting 0 on a null field, runs validation and both notifications.
				if (_IdCanalVendaLoja != value)
                {
					this.ValidateProperty("IdCanalVendaLoja", value);
	                RaiseDataMemberChanging("IdCanalVendaLoja");
					_IdCanalVendaLoja = value;
					// Last step of the shared pipeline; the field already holds the new value when
					// listeners are told of the change.
					RaiseDataMemberChanged("IdCanalVendaLoja");
				}
			}
		}

		#endregion Properties
    }
}
