/*
 * Holds one row of a client/product service status that is serialized by data contract and XML,
 * and that notifies listeners as it changes. Every data-member setter follows the same order: skip
 * if the value is unchanged, validate, raise the changing notice, store, then raise the changed
 * notice. The VisualStateRule properties are excluded from serialization and only raise
 * PropertyChanged. The Guid key is empty until OnAfterAdd assigns a new one, and the temporary key
 * copies that key lazily on first read. The MidMonitor navigation links to its parent through the
 * shared ID value.
 */
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// IsReference=false makes the data contract serializer write each reference to this type as a
    /// full copy, without preserving object identity, so two references to one instance arrive as
    /// two objects. The FunctionalPoint string is a set of Name[value] pairs; its TemporaryKeyName
    /// and Entities entries name ID_MID_CLIENT_PRODUTO, the same key the
    /// TemporaryID_MID_CLIENT_PRODUTO property mirrors.
    /// </summary>
    [DataContractAttribute(IsReference=false, Name="SituacaoClientProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID_MID_CLIENT_PRODUTO];ReadOnly[false];Entities[:ID_MID_CLIENT_PRODUTO];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    public class SituacaoClientProduto : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Backing value for ID; the association to MidMonitor matches on this number, so it links
        /// this row to its parent.
        /// </summary>
        private int _ID;
        
        private string _Emissor;
        
        private string _Produto;
        
        /// <summary>
        /// Primary key backing field; it holds Guid.Empty from construction until OnAfterAdd or a
        /// caller assigns a value.
        /// </summary>
        private System.Guid _ID_MID_CLIENT_PRODUTO;
        
        private string _SituacaoServico;
        
        private int _QtdeAutorizacoesPendentes;
        
        private bool _ConfigManual;
        
        private string _HostName;
        
        private string _EnderecoIP;
        
        private int _ID_CADASTRO_EMISSOR;
        
        /// <summary>
        /// Separate copy of the key, filled from _ID_MID_CLIENT_PRODUTO on the first read that
        /// finds it empty, and not kept in sync afterwards.
        /// </summary>
        private System.Guid _TemporaryID_MID_CLIENT_PRODUTO;
        
        /// <summary>
        /// Parent entity reference; setting it does not change _ID, so the two can disagree until
        /// one is updated.
        /// </summary>
        private MidMonitor _MidMonitor;
        
        /// <summary>
        /// Per-field visual rule slots; these and the ones below are never serialized and exist
        /// only on the instance that sets them.
        /// </summary>
        private VisualStateRule _IDStateRule;
        
        private VisualStateRule _EmissorStateRule;
        
        private VisualStateRule _ProdutoStateRule;
        
        private VisualStateRule _ID_MID_CLIENT_PRODUTOStateRule;
        
        private VisualStateRule _SituacaoServicoStateRule;
        
        private VisualStateRule _QtdeAutorizacoesPendentesStateRule;
        
        private VisualStateRule _ConfigManualStateRule;
        
        private VisualStateRule _HostNameStateRule;
        
        private VisualStateRule _EnderecoIPStateRule;
        
        private VisualStateRule _ID_CADASTRO_EMISSORStateRule;
        
        /// <summary>
        /// Required, round-tripped data member that also serves as the foreign-key side of the
        /// MidMonitor association on both ends ("ID" to "ID").
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="ID", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="ID", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the current value is a no-op: no validation runs and no change notices
                // fire, which keeps redundant bindings from marking the entity as modified.
                if ((this._ID != value))
                {
                    // Validation comes before the changing notice and before the write, so the
                    // field is only stored after the value has been passed through
                    // ValidateProperty under this member name.
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    this._ID = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Issuer text, required and round-tripped; the FunctionalPoint string here repeats the
        /// same settings used by most members, with IsEditable[false] despite the Editable(true)
        /// attribute.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="Emissor", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Emissor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Emissor
        {
            get
            {
                return this._Emissor;
            }
            set
            {
                // String != compares contents, so assigning an equal but distinct string does
                // nothing, while null and "" count as different and do trigger the setter.
                if ((this._Emissor != value))
                {
                    this.ValidateProperty("Emissor", value);
                    this.RaiseDataMemberChanging("Emissor");
                    this._Emissor = value;
                    this.RaiseDataMemberChanged("Emissor");
                }
            }
        }
        
        /// <summary>
        /// Product text, handled exactly like Emissor: same required flag, same comparison and the
        /// same notification order.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Produto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                if ((this._Produto != value))
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// The only member marked with KeyAttribute, and the only one whose FunctionalPoint string
        /// sets IsAutomaticSequency[true]; it identifies the entity to the domain service and feeds
        /// the temporary key.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="ID_MID_CLIENT_PRODUTO", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="ID_MID_CLIENT_PRODUTO", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.Guid ID_MID_CLIENT_PRODUTO
        {
            get
            {
                return this._ID_MID_CLIENT_PRODUTO;
            }
            set
            {
                // Guid equality is by value, so assigning a new Guid with the same 128 bits is
                // treated as unchanged.
                if ((this._ID_MID_CLIENT_PRODUTO != value))
                {
                    this.ValidateProperty("ID_MID_CLIENT_PRODUTO", value);
                    this.RaiseDataMemberChanging("ID_MID_CLIENT_PRODUTO");
                    // Once this changes, a temporary key that has already been filled keeps the
                    // old value; see TemporaryID_MID_CLIENT_PRODUTO.
                    this._ID_MID_CLIENT_PRODUTO = value;
                    this.RaiseDataMemberChanged("ID_MID_CLIENT_PRODUTO");
                }
            }
        }
        
        /// <summary>
        /// Service status text, displayed as "Situação"; stored as free text with no fixed set of
        /// values enforced by this setter.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="SituacaoServico", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Situação", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string SituacaoServico
        {
            get
            {
                return this._SituacaoServico;
            }
            set
            {
                if ((this._SituacaoServico != value))
                {
                    this.ValidateProperty("SituacaoServico", value);
                    this.RaiseDataMemberChanging("SituacaoServico");
                    this._SituacaoServico = value;
                    this.RaiseDataMemberChanged("SituacaoServico");
                }
            }
        }
        
        /// <summary>
        /// Count of pending authorizations; the setter applies no range check of its own, so
        /// negatives and int.MaxValue pass through to ValidateProperty unchanged.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="QtdeAutorizacoesPendentes", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Autorizações Pendentes", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int QtdeAutorizacoesPendentes
        {
            get
            {
                return this._QtdeAutorizacoesPendentes;
            }
            set
            {
                // An int default of 0 means a fresh entity reports zero pending, and assigning 0
                // to it raises no notices.
                if ((this._QtdeAutorizacoesPendentes != value))
                {
                    this.ValidateProperty("QtdeAutorizacoesPendentes", value);
                    this.RaiseDataMemberChanging("QtdeAutorizacoesPendentes");
                    this._QtdeAutorizacoesPendentes = value;
                    this.RaiseDataMemberChanged("QtdeAutorizacoesPendentes");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag displayed as "Config Manual"; because a bool starts false, assigning false
        /// to a new entity is skipped by the equality check.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="ConfigManual", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Config Manual", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public bool ConfigManual
        {
            get
            {
                return this._ConfigManual;
            }
            set
            {
                if ((this._ConfigManual != value))
                {
                    this.ValidateProperty("ConfigManual", value);
                    this.RaiseDataMemberChanging("ConfigManual");
                    this._ConfigManual = value;
                    this.RaiseDataMemberChanged("ConfigManual");
                }
            }
        }
        
        /// <summary>
        /// Host name text for the row, displayed as "Host Name", with the same required,
        /// round-tripped handling as the other strings.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="HostName", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Host Name", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string HostName
        {
            get
            {
                return this._HostName;
            }
            set
            {
                if ((this._HostName != value))
                {
                    this.ValidateProperty("HostName", value);
                    this.RaiseDataMemberChanging("HostName");
                    this._HostName = value;
                    this.RaiseDataMemberChanged("HostName");
                }
            }
        }
        
        /// <summary>
        /// IP address kept as plain text; this setter does not parse or check the format, so any
        /// string reaches ValidateProperty as is.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="EnderecoIP", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="Endereço IP", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string EnderecoIP
        {
            get
            {
                return this._EnderecoIP;
            }
            set
            {
                if ((this._EnderecoIP != value))
                {
                    this.ValidateProperty("EnderecoIP", value);
                    this.RaiseDataMemberChanging("EnderecoIP");
                    this._EnderecoIP = value;
                    this.RaiseDataMemberChanged("EnderecoIP");
                }
            }
        }
        
        /// <summary>
        /// Integer issuer reference, distinct from the Emissor text; nothing in this class keeps
        /// the two consistent.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="ID_CADASTRO_EMISSOR", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="ID_CADASTRO_EMISSOR", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int ID_CADASTRO_EMISSOR
        {
            get
            {
                return this._ID_CADASTRO_EMISSOR;
            }
            set
            {
                if ((this._ID_CADASTRO_EMISSOR != value))
                {
                    this.ValidateProperty("ID_CADASTRO_EMISSOR", value);
                    this.RaiseDataMemberChanging("ID_CADASTRO_EMISSOR");
                    this._ID_CADASTRO_EMISSOR = value;
                    this.RaiseDataMemberChanged("ID_CADASTRO_EMISSOR");
                }
            }
        }
        
        /// <summary>
        /// Serialized under the contract name EntityKeyLocalRelation rather than its property name,
        /// hidden from generated UI, and, unlike the data members above, neither required nor
        /// round-tripped.
        /// </summary>
        [DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [DisplayAttribute(Name="ID_MID_CLIENT_PRODUTO (Tmp)", Description="Temporary Key", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public System.Guid TemporaryID_MID_CLIENT_PRODUTO
        {
            get
            {
                // Lazy fill: if the stored temporary key is reported empty, the real key is copied
                // in. Example: OnAfterAdd sets the key to G, the first read here stores and
                // returns G, and a later change of the key to H still leaves this returning G.
                if (_TemporaryID_MID_CLIENT_PRODUTO.IsNullOrEmpty())
                {
                    this._TemporaryID_MID_CLIENT_PRODUTO = this._ID_MID_CLIENT_PRODUTO;
                }
                return this._TemporaryID_MID_CLIENT_PRODUTO;
            }
            set
            {
                // The setter skips validation and all notifications, so bindings do not see this
                // change; writing an empty Guid makes the next read copy the current real key
                // again.
                if ((this._TemporaryID_MID_CLIENT_PRODUTO != value))
                {
                    this._TemporaryID_MID_CLIENT_PRODUTO = value;
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore drops the parent from XML output while DataMember and IncludeAttribute keep it
        /// in data-contract results; the association maps this.ID to MidMonitor.ID as the foreign
        /// key.
        /// </summary>
        [DataMemberAttribute(Name="MidMonitor", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [XmlIgnoreAttribute()]
        [IncludeAttribute()]
        [AssociationAttribute("FK_MidMonitor_SituacaoClientProduto", "ID", "ID", IsForeignKey=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnore()]
        public MidMonitor MidMonitor
        {
            get
            {
                return this._MidMonitor;
            }
            set
            {
                // Uses RaisePropertyChanged instead of the data-member pair, so replacing the
                // parent is announced but not validated or tracked as a member change.
                if ((this._MidMonitor != value))
                {
                    this._MidMonitor = value;
                    this.RaisePropertyChanged("MidMonitor");
                }
            }
        }
        
        /// <summary>
        /// Always returns null and is excluded from both serializers, so any caller reading it must
        /// handle a null context.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// The state rule for ID; like the other rule properties, it is set and read only on the
        /// local instance and raises PropertyChanged when the value differs by !=.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule IDStateRule
        {
            get
            {
                return this._IDStateRule;
            }
            set
            {
                if ((this._IDStateRule != value))
                {
                    this._IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for Emissor, kept apart from the value so that changing it never triggers
        /// validation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule EmissorStateRule
        {
            get
            {
                return this._EmissorStateRule;
            }
            set
            {
                if ((this._EmissorStateRule != value))
                {
                    this._EmissorStateRule = value;
                    this.RaisePropertyChanged("EmissorStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for Produto; follows the same compare-then-notify pattern as the other
        /// rules.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for the key field; replacing it never touches the key or the temporary key.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule ID_MID_CLIENT_PRODUTOStateRule
        {
            get
            {
                return this._ID_MID_CLIENT_PRODUTOStateRule;
            }
            set
            {
                if ((this._ID_MID_CLIENT_PRODUTOStateRule != value))
                {
                    this._ID_MID_CLIENT_PRODUTOStateRule = value;
                    this.RaisePropertyChanged("ID_MID_CLIENT_PRODUTOStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for SituacaoServico; it is lost when the entity is serialized, so the
        /// receiving side starts with null here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule SituacaoServicoStateRule
        {
            get
            {
                return this._SituacaoServicoStateRule;
            }
            set
            {
                if ((this._SituacaoServicoStateRule != value))
                {
                    this._SituacaoServicoStateRule = value;
                    this.RaisePropertyChanged("SituacaoServicoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for the pending-authorization count; only the change notice is raised, with
        /// no changing notice.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeAutorizacoesPendentesStateRule
        {
            get
            {
                return this._QtdeAutorizacoesPendentesStateRule;
            }
            set
            {
                if ((this._QtdeAutorizacoesPendentesStateRule != value))
                {
                    this._QtdeAutorizacoesPendentesStateRule = value;
                    this.RaisePropertyChanged("QtdeAutorizacoesPendentesStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for ConfigManual, stored and announced like the other rule slots.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule ConfigManualStateRule
        {
            get
            {
                return this._ConfigManualStateRule;
            }
            set
            {
                if ((this._ConfigManualStateRule != value))
                {
                    this._ConfigManualStateRule = value;
                    this.RaisePropertyChanged("ConfigManualStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for HostName; assigning the same reference twice raises no event.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule HostNameStateRule
        {
            get
            {
                return this._HostNameStateRule;
            }
            set
            {
                if ((this._HostNameStateRule != value))
                {
                    this._HostNameStateRule = value;
                    this.RaisePropertyChanged("HostNameStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for EnderecoIP; excluded from XML and data-contract output like every rule
        /// property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule EnderecoIPStateRule
        {
            get
            {
                return this._EnderecoIPStateRule;
            }
            set
            {
                if ((this._EnderecoIPStateRule != value))
                {
                    this._EnderecoIPStateRule = value;
                    this.RaisePropertyChanged("EnderecoIPStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual rule for ID_CADASTRO_EMISSOR, the last of the per-field rule slots.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public VisualStateRule ID_CADASTRO_EMISSORStateRule
        {
            get
            {
                return this._ID_CADASTRO_EMISSORStateRule;
            }
            set
            {
                if ((this._ID_CADASTRO_EMISSORStateRule != value))
                {
                    this._ID_CADASTRO_EMISSORStateRule = value;
                    this.RaisePropertyChanged("ID_CADASTRO_EMISSORStateRule");
                }
            }
        }
        
        /// <summary>
        /// Assigns a fresh key through the property, so validation and both change notices run.
        /// Every call replaces the key; if the temporary key was already read, it keeps the earlier
        /// value. Example: a read before this call stores Guid.Empty's replacement only if the key
        /// was non-empty, otherwise the temporary key stays empty and picks up the new Guid on its
        /// next read.
        /// </summary>
        public void OnAfterAdd()
        {
            ID_MID_CLIENT_PRODUTO = System.Guid.NewGuid();
        }
        
        /// <summary>
        /// Has an empty body, so no cleanup or checks happen here before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
    }
}
