#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <para>No Summary</para>
    /// <para>
    /// PublicationInfo [PrimaryKeys[AuthInformation.EntityUniqueKey];IsUpdatable[False];EdmName[ ]]
    /// </para>
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="AuthInformation.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compo" +
        "sitionHierarchy[AuthInformation];IsOlap[false];OlapCatalogName[];CubeName[];IsAggr" +
        "egationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[fal" +
        "se];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelat" +
        "ions[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="AuthInformation")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.AuthInformation")]
    public class AuthInformation : Beltaro.Data.Entity
    {
        
        #region Private variables
        
        /// <summary>
        /// Backing fields start as null, and in this class they are read and written only through
        /// their matching properties, which is where validation and change events happen.
        /// </summary>
        private string _CurrentCompany;
        private string _AuthorizationToken;
        private string _CurrentUser;
        private string _AccessGroup;
        private string _EconomicGroup;
        private string _Environment;
        private string _CurrentUserId;
        private string _ApplicationId;
        private string _ServiceBusUrl;
        /// <summary>
        /// Starts as Guid.Empty, the default of the struct, until the EntityUniqueKey getter or
        /// setter fills it.
        /// </summary>
        private System.Guid _entityUniqueKey;
        #endregion
        
        #region Entity Flat Structure Handling
            
        /// Returns a flat collection of entities in the object hierarchy
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // A new list is built on every call, so callers may add to or remove from it without
            // touching this entity; with no child entities, the hierarchy holds just this one
            // object.
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>{this};
            return entities;
        }
			
        /// Reset all detail entity collections
        public virtual void ResetDetails()
        {
        }
        #endregion
        
        #region Data Contract Serialization Members
        
        /// <summary>
        /// Empresa atual
        /// </summary>
        [DataMember(Name="CurrentCompany", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Empresa atual", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CurrentCompany
        {
            get
            {
                // Returns the field as stored, null until a value is assigned; no default is
                // created on read, unlike EntityUniqueKey.
                return this._CurrentCompany;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string, or
                // null over null, returns early with no validation and no events; setting "A"
                // twice raises Changing and Changed only once.
                if ((this._CurrentCompany != value))
                {
                    // Validation runs before anything is raised or stored, so if it throws, the
                    // old value stays and neither change event fires.
                    this.ValidateProperty("CurrentCompany", value);
                    // Changing is raised while the field still holds the old value, so handlers
                    // can read the before state.
                    this.RaiseDataMemberChanging("CurrentCompany");
                    this._CurrentCompany = value;
                    // Changed follows the assignment, so a handler reading CurrentCompany here
                    // gets the new value.
                    this.RaiseDataMemberChanged("CurrentCompany");
                }
            }
        }
        
        /// <summary>
        /// Token de autorização do logado
        /// </summary>
        [DataMember(Name="AuthorizationToken", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Token de autorização do logado", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string AuthorizationToken
        {
            get
            {
                // Returns the last accepted value, or null if none was ever set.
                return this._AuthorizationToken;
            }
            set
            {
                // An assignment of the value already held triggers nothing, so repeated writes of
                // the same token produce no notifications.
                if ((this._AuthorizationToken != value))
                {
                    // The three calls in this block identify the member only by the string
                    // literal, so renaming the property means updating all three literals to
                    // match, along with the DataMember name.
                    this.ValidateProperty("AuthorizationToken", value);
                    this.RaiseDataMemberChanging("AuthorizationToken");
                    this._AuthorizationToken = value;
                    this.RaiseDataMemberChanged("AuthorizationToken");
                }
            }
        }
        
        /// <summary>
        /// Usuario atual
        /// </summary>
        [DataMember(Name="CurrentUser", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Usuario atual", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CurrentUser
        {
            get
            {
                return this._CurrentUser;
            }
            set
            {
                // Null and the empty string are different values here: changing null to "" passes
                // this check and raises both events.
                if ((this._CurrentUser != value))
                {
                    this.ValidateProperty("CurrentUser", value);
                    this.RaiseDataMemberChanging("CurrentUser");
                    this._CurrentUser = value;
                    this.RaiseDataMemberChanged("CurrentUser");
                }
            }
        }
        
        /// <summary>
        /// Grupo de acesso do usuario Atual
        /// </summary>
        [DataMember(Name="AccessGroup", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Grupo de acesso do usuario Atual", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string AccessGroup
        {
            get
            {
                return this._AccessGroup;
            }
            set
            {
                // Equality is case-sensitive and ordinal, so "Admin" replacing "admin" counts as a
                // change and goes through validation and both events.
                if ((this._AccessGroup != value))
                {
                    this.ValidateProperty("AccessGroup", value);
                    this.RaiseDataMemberChanging("AccessGroup");
                    // The assignment sits between the Changing and Changed calls; moving it
                    // outside that pair would let handlers see the wrong value.
                    this._AccessGroup = value;
                    this.RaiseDataMemberChanged("AccessGroup");
                }
            }
        }
        
        /// <summary>
        /// Grupo economico da Empresa Atual
        /// </summary>
        [DataMember(Name="EconomicGroup", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Grupo economico da Empresa Atual", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string EconomicGroup
        {
            get
            {
                return this._EconomicGroup;
            }
            set
            {
                if ((this._EconomicGroup != value))
                {
                    // Because validation and the events sit inside the if, validation can only run
                    // for values that differ from the current one.
                    this.ValidateProperty("EconomicGroup", value);
                    this.RaiseDataMemberChanging("EconomicGroup");
                    this._EconomicGroup = value;
                    this.RaiseDataMemberChanged("EconomicGroup");
                }
            }
        }
        
        /// <summary>
        /// Ambiente atual
        /// </summary>
        [DataMember(Name="Environment", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Ambiente atual", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Environment
        {
            get
            {
                return this._Environment;
            }
            set
            {
                // Inside this class the name Environment resolves to this property, not to
                // System.Environment, so code here that needs the system class must write
                // System.Environment in full.
                if ((this._Environment != value))
                {
                    // Handlers of the Changing event still read the previous environment at this
                    // point.
                    this.ValidateProperty("Environment", value);
                    this.RaiseDataMemberChanging("Environment");
                    this._Environment = value;
                    this.RaiseDataMemberChanged("Environment");
                }
            }
        }
        
        /// <summary>
        /// Id do usuario atual
        /// </summary>
        [DataMember(Name="CurrentUserId", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Id do usuario atual", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CurrentUserId
        {
            get
            {
                return this._CurrentUserId;
            }
            set
            {
                // The id is held as a string, so "007" and "7" are different values, and swapping
                // one for the other raises both events.
                if ((this._CurrentUserId != value))
                {
                    this.ValidateProperty("CurrentUserId", value);
                    this.RaiseDataMemberChanging("CurrentUserId");
                    this._CurrentUserId = value;
                    this.RaiseDataMemberChanged("CurrentUserId");
                }
            }
        }
        
        /// <summary>
        /// Id da aplicaçao atual
        /// </summary>
        [DataMember(Name="ApplicationId", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Id da aplicaçao atual", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string ApplicationId
        {
            get
            {
                return this._ApplicationId;
            }
            set
            {
                if ((this._ApplicationId != value))
                {
                    // The literal "ApplicationId" is also the DataMember name, so serializers and
                    // change listeners see the same member name.
                    this.ValidateProperty("ApplicationId", value);
                    this.RaiseDataMemberChanging("ApplicationId");
                    this._ApplicationId = value;
                    this.RaiseDataMemberChanged("ApplicationId");
                }
            }
        }
        
        /// <summary>
        /// Url do servico de integração do CRM (Service Bus)
        /// </summary>
        [DataMember(Name="ServiceBusUrl", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Url do servico de integração do CRM (Service Bus)", Description="", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string ServiceBusUrl
        {
            get
            {
                // Returns the stored string as is; nothing parses it as a URL on read.
                return this._ServiceBusUrl;
            }
            set
            {
                // This block applies no format check of its own; whatever ValidateProperty lets
                // through is stored verbatim.
                if ((this._ServiceBusUrl != value))
                {
                    this.ValidateProperty("ServiceBusUrl", value);
                    this.RaiseDataMemberChanging("ServiceBusUrl");
                    this._ServiceBusUrl = value;
                    this.RaiseDataMemberChanged("ServiceBusUrl");
                }
            }
        }
        
        /// <summary>
        /// Entity Unique Key
        /// </summary>
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // Reading the key has a side effect: when IsNullOrEmpty reports the field unset, a
                // new Guid is generated and stored, so the first read fixes the key and later
                // reads return the same one. This write goes straight to the field, bypassing
                // ValidateProperty and both change events, so listeners are not told when the key
                // is first created.
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // Compares against the raw field, not the getter, so before any read the
                // comparison is against Guid.Empty; assigning a key first means no random key is
                // ever generated for this instance.
                if ((this._entityUniqueKey != value))
                {
                    // Unlike the getter's lazy write, this path validates and raises both events,
                    // so explicit key assignments are visible to listeners.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion
    }
}
