/*
 * Represents one access record as a Beltaro.Data.Entity with five Guid values. UidEmpresa,
 * UidUsuario and UidAplicacao carry [Key] and together identify the record; Token and
 * UidGrupoAcesso are ordinary data. When a value really changes, every Guid setter runs the same
 * sequence: validate, raise changing, store, raise changed. OnAfterAdd fills the three key parts
 * with fresh Guids through those setters. A second group of VisualStateRule properties holds
 * per-field display rules, is left out of both serializers, and notifies through
 * RaisePropertyChanged instead of the data-member events.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization; 
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Security;
    using EF = global::Beltaro.TCS0101_AUTORIZACAO.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Defines a BusinessObject of Functional Point Acesso.
    /// </summary>    
    [BeltaroPublicationView(PrimaryKeys="Acesso.EntityUniqueKey", IsUpdatable=false, EdmName = "")]
    [DataContract(IsReference=false, Name = "Acesso")]
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Acesso];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class Acesso : Beltaro.Data.Entity        
    {
        /// <summary>
        /// Search replacement sample (usage not mandatory).
        /// </summary>
        /// <param name="entitySearchList">Type: List of EntitySearch</param>
        /// <returns>Type: IEnumerable of Acesso</returns>
        public static IEnumerable<Acesso> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            return null;
        }

        #region Primitive Properties    
            
        /// <summary>
        /// Backing field for the first key part. In this class only the setter below writes it, so
        /// every change passes through validation and both change notices.
        /// </summary>
        private System.Guid _UidEmpresa;            
        /// <summary>
        /// There are no comments for UidEmpresa in the schema.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired=true, Name = "UidEmpresa", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description="", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.Guid UidEmpresa
        {
            get 
            {
                return _UidEmpresa;
            }
            set
            {
                // Assigning the value already held returns at once, with no validation and no
                // events. Writing the same Guid twice therefore notifies only once.
                if (_UidEmpresa != value)
                {
                    // Validation runs before anything is announced or stored. If ValidateProperty
                    // throws, the field keeps its old value and no listener has been told of a
                    // change.
                    base.ValidateProperty("UidEmpresa", value);
                    // Changing is raised before the store, so handlers can still read the old
                    // value through the getter. Changed follows once the new value is in place.
                    RaiseDataMemberChanging("UidEmpresa");
                    _UidEmpresa = value;
                    RaiseDataMemberChanged("UidEmpresa");
                }
            }
        }
            
        /// <summary>
        /// Second key part. Like UidEmpresa it is required, marked IsAutomaticSequency[true] and
        /// replaced by OnAfterAdd.
        /// </summary>
        private System.Guid _UidUsuario;            
        /// <summary>
        /// There are no comments for UidUsuario in the schema.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired=true, Name = "UidUsuario", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description="", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.Guid UidUsuario
        {
            get 
            {
                return _UidUsuario;
            }
            set
            {
                if (_UidUsuario != value)
                {
                    // The string passed to all three calls must match the property name exactly.
                    // Otherwise validation and notifications would refer to a different member.
                    base.ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
            
        /// <summary>
        /// Token has no [Key] and its FunctionalPoint has IsAutomaticSequency[false]. OnAfterAdd
        /// therefore leaves it untouched, and it keeps whatever value it was last given.
        /// </summary>
        private System.Guid _Token;            
        /// <summary>
        /// There are no comments for Token in the schema.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired=true, Name = "Token", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description="", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.Guid Token
        {
            get 
            {
                return _Token;
            }
            set
            {
                if (_Token != value)
                {
                    // Same order as the key setters: a value rejected here is never stored.
                    base.ValidateProperty("Token", value);
                    RaiseDataMemberChanging("Token");
                    _Token = value;
                    RaiseDataMemberChanged("Token");
                }
            }
        }
            
        /// <summary>
        /// Third key part. OnAfterAdd generates it together with UidEmpresa and UidUsuario.
        /// </summary>
        private System.Guid _UidAplicacao;            
        /// <summary>
        /// There are no comments for UidAplicacao in the schema.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired=true, Name = "UidAplicacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description="", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.Guid UidAplicacao
        {
            get 
            {
                return _UidAplicacao;
            }
            set
            {
                if (_UidAplicacao != value)
                {
                    base.ValidateProperty("UidAplicacao", value);
                    RaiseDataMemberChanging("UidAplicacao");
                    _UidAplicacao = value;
                    RaiseDataMemberChanged("UidAplicacao");
                }
            }
        }
            
        /// <summary>
        /// Not a key and never generated in this class, so it changes only through this setter.
        /// </summary>
        private System.Guid _UidGrupoAcesso;            
        /// <summary>
        /// There are no comments for UidGrupoAcesso in the schema.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired=true, Name = "UidGrupoAcesso", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description="", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.Guid UidGrupoAcesso
        {
            get 
            {
                return _UidGrupoAcesso;
            }
            set
            {
                if (_UidGrupoAcesso != value)
                {
                    // Validate, notify, store, notify, as in every other Guid property of this
                    // entity.
                    base.ValidateProperty("UidGrupoAcesso", value);
                    RaiseDataMemberChanging("UidGrupoAcesso");
                    _UidGrupoAcesso = value;
                    RaiseDataMemberChanged("UidGrupoAcesso");
                }
            }
        }
                                            
        #endregion
        /// <summary>
        /// Method of extension point 'BusinessObjectHooks'.
        /// Method called and executed after Add on the current BusinessObject.
        /// </summary>    
        public void OnAfterAdd()
        {
            // Each assignment goes through its property setter, so the new Guids are validated and
            // raise changing and changed notices one property at a time, in the order empresa,
            // usuario, aplicacao. These are exactly the three properties marked [Key] with
            // IsAutomaticSequency[true]. Any key already present is replaced rather than kept,
            // while Token and UidGrupoAcesso stay as they were.
            UidEmpresa = Guid.NewGuid();
            UidUsuario = Guid.NewGuid();
            UidAplicacao = Guid.NewGuid();
        }


        /// <summary>
        /// Method of extension point 'BusinessObjectHooks'.
        /// Method called and executed before Delete on the current BusinessObject.
        /// </summary>    
        public void OnBeforeDelete()
        {
        }


        #region Navigation Properties

        /// <summary>
        /// This property returns the Business Context control for the current object.
        /// </summary>
        /// <value>The Business Context control for the current object.</value>
        [IgnoreDataMember] //System.Runtime.Serialization.IgnoreDataMemberAttribute
        [XmlIgnore] //System.Xml.Serialization.XmlIgnoreAttribute
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Display rule for UidEmpresa, starting at the enum's default value. It is excluded from
        /// data contract and XML serialization, so it lives only on the in-memory instance and is
        /// lost when the entity is sent or saved.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _UidEmpresaStateRule;
        /// <summary>
        /// Gets or sets the rule for VisualState configuration for UidEmpresa property.
        /// This works in conjunction with ApplyStateRule method.
        /// </summary>  
        /// <example>
        /// For example:
        /// <code>
        /// UidEmpresaStateRule = UidEmpresaStateRule & VisualStateRule.Hidden;  // Entity & State & State ...
        /// this.ApplyStateRule();
        /// </code>
        /// </example>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UidEmpresaStateRule
        {
            get
            {
                return this._UidEmpresaStateRule;
            }
            
            set
            {
                // Only a real change raises RaisePropertyChanged. This uses the plain
                // property-changed path, so editing a rule never goes through ValidateProperty or
                // the data-member notices.
                if (this._UidEmpresaStateRule != value)
                {    
                    this._UidEmpresaStateRule = value;
                    this.RaisePropertyChanged("UidEmpresaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for UidUsuario. It is not serialized and is independent of the Guid value
        /// it describes.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;
        /// <summary>
        /// Gets or sets the rule for VisualState configuration for UidUsuario property.
        /// This works in conjunction with ApplyStateRule method.
        /// </summary>  
        /// <example>
        /// For example:
        /// <code>
        /// UidUsuarioStateRule = UidUsuarioStateRule & VisualStateRule.Hidden;  // Entity & State & State ...
        /// this.ApplyStateRule();
        /// </code>
        /// </example>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return this._UidUsuarioStateRule;
            }
            
            set
            {
                if (this._UidUsuarioStateRule != value)
                {    
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for Token. Changing it affects only display state, never the Token value.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TokenStateRule;
        /// <summary>
        /// Gets or sets the rule for VisualState configuration for Token property.
        /// This works in conjunction with ApplyStateRule method.
        /// </summary>  
        /// <example>
        /// For example:
        /// <code>
        /// TokenStateRule = TokenStateRule & VisualStateRule.Hidden;  // Entity & State & State ...
        /// this.ApplyStateRule();
        /// </code>
        /// </example>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TokenStateRule
        {
            get
            {
                return this._TokenStateRule;
            }
            
            set
            {
                if (this._TokenStateRule != value)
                {    
                    this._TokenStateRule = value;
                    this.RaisePropertyChanged("TokenStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for UidAplicacao. It works like the other StateRule properties: combine
        /// VisualStateRule values and then apply them. Changes are announced as
        /// UidAplicacaoStateRule through RaisePropertyChanged.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _UidAplicacaoStateRule;
        [IgnoreDataMember] 
        [XmlIgnore] 
        public Beltaro.Tools.VisualStateRule UidAplicacaoStateRule
        {
            get
            {
                return this._UidAplicacaoStateRule;
            }
            
            set
            {
                if (this._UidAplicacaoStateRule != value)
                {    
                    this._UidAplicacaoStateRule = value;
                    this.RaisePropertyChanged("UidAplicacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for UidGrupoAcesso. Here the serialization-ignore attributes are listed in
        /// a different order, which has no effect.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _UidGrupoAcessoStateRule;
        /// <summary>
        /// Gets or sets the rule for VisualState configuration for UidGrupoAcesso property.
        /// This works in conjunction with ApplyStateRule method.
        /// </summary>  
        /// <example>
        /// For example:
        /// <code>
        /// UidGrupoAcessoStateRule = UidGrupoAcessoStateRule & VisualStateRule.Hidden;  // Entity & State & State ...
        /// this.ApplyStateRule();
        /// </code>
        /// </example>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule UidGrupoAcessoStateRule
        {
            get
            {
                return this._UidGrupoAcessoStateRule;
            }
            
            set
            {
                if (this._UidGrupoAcessoStateRule != value)
                {    
                    this._UidGrupoAcessoStateRule = value;
                    // The event name string has to stay in step with the property name, or
                    // listeners keyed on that name will miss the change.
                    this.RaisePropertyChanged("UidGrupoAcessoStateRule");
                }
            }
        }
        #endregion
    }
}
