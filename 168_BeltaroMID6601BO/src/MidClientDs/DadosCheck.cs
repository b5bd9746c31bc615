/*
 * Holds one record of ten values, seven strings and three integers, as a serializable entity built
 * on Entity. Every data setter runs the same steps in the same order: it skips the assignment when
 * the value is unchanged, calls ValidateProperty, raises RaiseDataMemberChanging, stores the
 * value, then raises RaiseDataMemberChanged. Handlers therefore see the old value in the changing
 * notification and the new one in the changed notification. Each data property also has a
 * VisualStateRule companion that is left out of both XML and data-contract serialization. Setting
 * a companion only raises RaisePropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidClientDs;

namespace Beltaro.MID6601.BO.MidClientDs
{
	/// <summary>
	/// Binary serialization and the data contract named DadosCheck both apply. IsReference = false
	/// makes DataContractSerializer write each instance inline, so one object reached twice in a
	/// graph is written twice. The publication view names DadosCheck.EntityUniqueKey as its primary
	/// key and is marked not updatable.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "DadosCheck")]
	[FunctionalPoint( "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DadosCheck];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationView(EdmName = "", PrimaryKeys = "DadosCheck.EntityUniqueKey", IsUpdatable = false)]
	public class DadosCheck : Entity 
	{

		#region MembersDefinition

		/// <summary>
		/// Backing fields for the ten data properties. In this class each one is written only by
		/// its matching setter, so a direct write elsewhere would skip validation and both change
		/// notifications.
		/// </summary>
		private string _MacAddress;
		private string _HostName;
		private string _EnderecoIp;
		private string _Cnpj;
		/// <summary>
		/// Starts at 0, like the other int fields. Assigning 0 to a fresh instance therefore stops
		/// at the equality check: no validation and no notifications.
		/// </summary>
		private int _QtdeAutorizacoesPendentes;
		private string _UsuarioAutorizacao;
		private int _IdProduto;
		/// <summary>
		/// Backing field for the [Key] property; it stays 0 until assigned.
		/// </summary>
		private int _Id;
		private string _Identificacaodigital;
		private string _Versao;
		
		/// <summary>
		/// Per-property VisualStateRule slots, null until assigned. They hold no record data and
		/// are excluded from serialization through the attributes on their properties.
		/// </summary>
		private VisualStateRule _MacAddressStateRule;
		private VisualStateRule _HostNameStateRule;
		private VisualStateRule _EnderecoIpStateRule;
		private VisualStateRule _CnpjStateRule;
		private VisualStateRule _QtdeAutorizacoesPendentesStateRule;
		private VisualStateRule _UsuarioAutorizacaoStateRule;
		private VisualStateRule _IdProdutoStateRule;
		private VisualStateRule _IdStateRule;
		private VisualStateRule _IdentificacaodigitalStateRule;
		private VisualStateRule _VersaoStateRule;

		#endregion

		#region Properties

		/// <summary>
		/// XmlAttribute makes XmlSerializer write MacAddress as an attribute of the element, and a
		/// null string produces no attribute at all. With IsRequired = true, DataContractSerializer
		/// rejects input that lacks this member. With EmitDefaultValue = true, the member is
		/// written even when null.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "MacAddress", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string MacAddress
		{
			get
			{
				return _MacAddress;
			}
			set
			{
				// String != compares by value, so assigning an equal string does nothing. Null and
				// an empty string differ, so replacing null with "" still runs validation and both
				// notifications.
				if ( _MacAddress != value )
				{
					// Validation runs before any state changes. If ValidateProperty throws, the
					// field keeps its old value and neither notification is raised.
					ValidateProperty("MacAddress", value);
					// Raised while _MacAddress still holds the old value, so handlers can read
					// what is about to be replaced.
					RaiseDataMemberChanging("MacAddress");
					_MacAddress = value;
					// Raised after the store, so handlers read the new value.
					RaiseDataMemberChanged("MacAddress");
					}
			}
		}
		[XmlAttribute]
		[DataMember(Name = "HostName", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string HostName
		{
			get
			{
				return _HostName;
			}
			set
			{
				// Same guard as MacAddress: an equal string is ignored, while null to "" counts as
				// a change.
				if ( _HostName != value )
				{
					// If this call throws, _HostName and the notification sequence stay untouched.
					ValidateProperty("HostName", value);
					RaiseDataMemberChanging("HostName");
					_HostName = value;
					// The changed notification comes only after the new host name is stored.
					RaiseDataMemberChanged("HostName");
					}
			}
		}
		[XmlAttribute]
		[DataMember(Name = "EnderecoIp", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string EnderecoIp
		{
			get
			{
				return _EnderecoIp;
			}
			set
			{
				// An unchanged EnderecoIp skips validation and both events.
				if ( _EnderecoIp != value )
				{
					// Validation comes before the changing event, so a rejected value never
					// triggers a notification.
					ValidateProperty("EnderecoIp", value);
					RaiseDataMemberChanging("EnderecoIp");
					_EnderecoIp = value;
					RaiseDataMemberChanged("EnderecoIp");
					}
			}
		}
		[XmlAttribute]
		[DataMember(Name = "Cnpj", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string Cnpj
		{
			get
			{
				return _Cnpj;
			}
			set
			{
				// Assigning the same Cnpj text again, even as a different string instance, is a
				// no-op because string equality is by content.
				if ( _Cnpj != value )
				{
					// The value passed in is validated before _Cnpj changes. A throw leaves the
					// old Cnpj in place.
					ValidateProperty("Cnpj", value);
					RaiseDataMemberChanging("Cnpj");
					_Cnpj = value;
					RaiseDataMemberChanged("Cnpj");
					}
			}
		}
		/// <summary>
		/// Serialized the same way as the string members, except that an int is never null, so the
		/// attribute and the data member are always written.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "QtdeAutorizacoesPendentes", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public int QtdeAutorizacoesPendentes
		{
			get
			{
				return _QtdeAutorizacoesPendentes;
			}
			set
			{
				// Numeric comparison: setting 3 when the field already holds 3 is skipped, while 3
				// to 4 validates and notifies. Negative values reach ValidateProperty like any
				// other; this setter imposes no range of its own.
				if ( _QtdeAutorizacoesPendentes != value )
				{
					ValidateProperty("QtdeAutorizacoesPendentes", value);
					// The old count is still readable here; _QtdeAutorizacoesPendentes changes on
					// the next step.
					RaiseDataMemberChanging("QtdeAutorizacoesPendentes");
					_QtdeAutorizacoesPendentes = value;
					RaiseDataMemberChanged("QtdeAutorizacoesPendentes");
					}
			}
		}
		[XmlAttribute]
		[DataMember(Name = "UsuarioAutorizacao", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string UsuarioAutorizacao
		{
			get
			{
				return _UsuarioAutorizacao;
			}
			set
			{
				// Equal text is ignored; any other change, including to or from null, goes through
				// validation and both events.
				if ( _UsuarioAutorizacao != value )
				{
					ValidateProperty("UsuarioAutorizacao", value);
					RaiseDataMemberChanging("UsuarioAutorizacao");
					_UsuarioAutorizacao = value;
					// Handlers see the new user value once this fires.
					RaiseDataMemberChanged("UsuarioAutorizacao");
					}
			}
		}
		[XmlAttribute]
		[DataMember(Name = "IdProduto", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public int IdProduto
		{
			get
			{
				return _IdProduto;
			}
			set
			{
				// The int comparison means 0 to 0 is silent, so a product id of 0 on a new
				// instance raises nothing.
				if ( _IdProduto != value )
				{
					// The candidate product id is validated before the field moves.
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					_IdProduto = value;
					RaiseDataMemberChanged("IdProduto");
					}
			}
		}
		/// <summary>
		/// Only Id carries [Key] and IsAutomaticSequency[true] in its FunctionalPoint string; the
		/// other properties have IsAutomaticSequency[false]. Its setter is the same as the others,
		/// though, so nothing here generates a value or checks uniqueness.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "Id", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		[Key()]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// A key change passes through the same validate, notify, store, notify sequence as
				// any other member.
				if ( _Id != value )
				{
					ValidateProperty("Id", value);
					RaiseDataMemberChanging("Id");
					_Id = value;
					// Raised after the new key is stored, so any handler that looks the record up
					// by Id sees the new value.
					RaiseDataMemberChanged("Id");
					}
			}
		}
		[XmlAttribute]
		[DataMember(Name = "Identificacaodigital", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string Identificacaodigital
		{
			get
			{
				return _Identificacaodigital;
			}
			set
			{
				// Same value-equality guard as the other string properties.
				if ( _Identificacaodigital != value )
				{
					// A throw here leaves _Identificacaodigital unchanged and raises no event.
					ValidateProperty("Identificacaodigital", value);
					RaiseDataMemberChanging("Identificacaodigital");
					_Identificacaodigital = value;
					RaiseDataMemberChanged("Identificacaodigital");
					}
			}
		}
		[XmlAttribute]
		[DataMember(Name = "Versao", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal()]
		[Display(AutoGenerateField = true, Name="", GroupName="", Description="", Order = 0)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
		public string Versao
		{
			get
			{
				return _Versao;
			}
			set
			{
				// Setting an equal version string does nothing.
				if ( _Versao != value )
				{
					// The candidate version is validated before the changing event, keeping the
					// same order as every other data setter.
					ValidateProperty("Versao", value);
					RaiseDataMemberChanging("Versao");
					_Versao = value;
					// This is the last data setter; its changed notification fires after the
					// store, like the rest.
					RaiseDataMemberChanged("Versao");
					}
			}
		}
				#endregion
		
		#region Data Entity Methods

		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		#endregion


		#region Business Control

		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep this property out of both XML and data-contract
		/// output.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl 
		{
			get
			{
				return null;
			}
		}
		#endregion


		#region Visual State Rule
		    
        /// <summary>
        /// The state-rule setters differ from the data setters. They do not call ValidateProperty
        /// and raise neither data-member event. They only call RaisePropertyChanged with the rule
        /// property's own name, so changing a rule is not reported as a change to record data.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MacAddressStateRule
        {
            get 
            { 
                return _MacAddressStateRule;
            }
            set
            {
                // On VisualStateRule, != uses reference equality unless that type overloads the
                // operator. Assigning the same instance again raises nothing.
                if (_MacAddressStateRule != value)
                {
                    _MacAddressStateRule = value;
                    // The event name is "MacAddressStateRule", not "MacAddress", so listeners for
                    // the data property are not notified.
                    RaisePropertyChanged("MacAddressStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule HostNameStateRule
        {
            get 
            { 
                return _HostNameStateRule;
            }
            set
            {
                // Re-assigning the current rule is skipped; setting null over a rule counts as a
                // change.
                if (_HostNameStateRule != value)
                {
                    _HostNameStateRule = value;
                    RaisePropertyChanged("HostNameStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EnderecoIpStateRule
        {
            get 
            { 
                return _EnderecoIpStateRule;
            }
            set
            {
                // The same guard as the other rule setters: only a different value raises the
                // event.
                if (_EnderecoIpStateRule != value)
                {
                    _EnderecoIpStateRule = value;
                    RaisePropertyChanged("EnderecoIpStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CnpjStateRule
        {
            get 
            { 
                return _CnpjStateRule;
            }
            set
            {
                // No validation here; any VisualStateRule, including null, is accepted.
                if (_CnpjStateRule != value)
                {
                    _CnpjStateRule = value;
                    RaisePropertyChanged("CnpjStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule QtdeAutorizacoesPendentesStateRule
        {
            get 
            { 
                return _QtdeAutorizacoesPendentesStateRule;
            }
            set
            {
                // The rule for the int count follows the same pattern as the string rules.
                if (_QtdeAutorizacoesPendentesStateRule != value)
                {
                    _QtdeAutorizacoesPendentesStateRule = value;
                    RaisePropertyChanged("QtdeAutorizacoesPendentesStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UsuarioAutorizacaoStateRule
        {
            get 
            { 
                return _UsuarioAutorizacaoStateRule;
            }
            set
            {
                // The notification fires only after the field has moved to the new rule.
                if (_UsuarioAutorizacaoStateRule != value)
                {
                    _UsuarioAutorizacaoStateRule = value;
                    RaisePropertyChanged("UsuarioAutorizacaoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdProdutoStateRule
        {
            get 
            { 
                return _IdProdutoStateRule;
            }
            set
            {
                // Replacing the IdProduto rule does not touch _IdProduto.
                if (_IdProdutoStateRule != value)
                {
                    _IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdStateRule
        {
            get 
            { 
                return _IdStateRule;
            }
            set
            {
                // Changing the rule for the key property does not affect Id or its [Key] role.
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    RaisePropertyChanged("IdStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdentificacaodigitalStateRule
        {
            get 
            { 
                return _IdentificacaodigitalStateRule;
            }
            set
            {
                // The same reference-or-overloaded comparison as the other rule setters.
                if (_IdentificacaodigitalStateRule != value)
                {
                    _IdentificacaodigitalStateRule = value;
                    RaisePropertyChanged("IdentificacaodigitalStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VersaoStateRule
        {
            get 
            { 
                return _VersaoStateRule;
            }
            set
            {
                // The last rule setter; like the others, it raises only the property-changed event
                // named after the rule property.
                if (_VersaoStateRule != value)
                {
                    _VersaoStateRule = value;
                    // The event name is "VersaoStateRule", separate from the "Versao" data-member
                    // events.
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
    
		#endregion


	}
}
