/*
 * Defines two data entities for a monitoring view, each exposing its columns as properties that
 * validate and raise change notifications through the Entity base class. TokensExpirar holds a
 * token row with an issuer, a registration number, a validity text and a day count. Whenever the
 * day count changes, it recomputes a KPI description from a shared, lazily created KPI definition
 * and stores it in a serialized property. FiliaisSemCertificado carries only an ID and the issuer
 * and registration-number columns. Both link to a MidMonitor parent through their ID and keep a
 * TemporaryID that falls back to the ID when unset.
 */
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    /// <summary>
    /// No documentation available.
    /// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[Tokens expirando];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable, DataContract(IsReference = false, Name="TokensExpirar")]
    public class TokensExpirar : Entity
    {
    
        #region Fields
        private string _razaoSocial;
        private string _cnpj;
        /// <summary>
        /// Backing field for the [Key] property; TemporaryID also copies it when its own value is
        /// empty, and the MidMonitor association matches on it.
        /// </summary>
        private int _ID;
        private int _IDToken;
        private string _token;
        private string _dataValidade;
        /// <summary>
        /// Day count whose changes drive the KPI text held in _diasinspirartokenKpiInfo; it is the
        /// only field watched by the OnPropertyChanged override below.
        /// </summary>
        private int _diasinspirartoken;
        /// <summary>
        /// Derived value written by CalculatediasinspirartokenKpiInfo, not by the data source. It
        /// is still a DataMember, so the last computed text travels with the entity.
        /// </summary>
        private string _diasinspirartokenKpiInfo;
        /// <summary>
        /// Local key serialized under the name EntityKeyLocalRelation; it is seeded lazily from _ID
        /// by the TemporaryID getter.
        /// </summary>
        private int _TemporaryID;
        /// <summary>
        /// Parent entity reference for the FK_MidMonitor_TokensExpirar association; it is changed
        /// only through the MidMonitor property.
        /// </summary>
        private MidMonitor _MidMonitor;
        #endregion

        #region Local Properties        
        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="Emissor", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "razaoSocial", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public string razaoSocial
        {
            get
            {
                return _razaoSocial;
            }

            set
            {
                // String inequality compares content, so assigning an equal string skips
                // validation and both notifications entirely.
                if ((_razaoSocial != value))
                {
                    // Validation runs before the field is written and before any event fires, so
                    // it sees the incoming value while the old one is still stored. The changing
                    // and changed notifications bracket the single assignment, and every data
                    // property in both classes follows this same order.
                    ValidateProperty("razaoSocial", value);
                    RaiseDataMemberChanging("razaoSocial");
                    _razaoSocial = value;
                    RaiseDataMemberChanged("razaoSocial");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="Cnpj", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "cnpj", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public string cnpj
        {
            get
            {
                return _cnpj;
            }

            set
            {
                if ((_cnpj != value))
                {
                    // cnpj is stored as a string exactly as given; nothing here normalizes
                    // punctuation or length before validation.
                    ValidateProperty("cnpj", value);
                    RaiseDataMemberChanging("cnpj");
                    _cnpj = value;
                    RaiseDataMemberChanged("cnpj");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Key()]
        [Display(Name="ID", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "ID", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public int ID
        {
            get
            {
                return _ID;
            }

            set
            {
                // For the key, the guard means re-assigning the same ID raises no change events,
                // and TemporaryID is not touched by this setter.
                if ((_ID != value))
                {
                    // Changing the key does not update a TemporaryID that has already been seeded,
                    // because the TemporaryID getter copies _ID only while its own value is empty.
                    ValidateProperty("ID", value);
                    RaiseDataMemberChanging("ID");
                    _ID = value;
                    RaiseDataMemberChanged("ID");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="IDToken", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "IDToken", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public int IDToken
        {
            get
            {
                return _IDToken;
            }

            set
            {
                if ((_IDToken != value))
                {
                    // IDToken goes through the same validate, changing, assign, changed sequence
                    // as the key, though only ID carries [Key].
                    ValidateProperty("IDToken", value);
                    RaiseDataMemberChanging("IDToken");
                    _IDToken = value;
                    RaiseDataMemberChanged("IDToken");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="Token", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "token", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public string token
        {
            get
            {
                return _token;
            }

            set
            {
                if ((_token != value))
                {
                    // token is kept as an opaque string; the setter does no parsing or trimming.
                    ValidateProperty("token", value);
                    RaiseDataMemberChanging("token");
                    _token = value;
                    RaiseDataMemberChanged("token");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="Validade", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "dataValidade", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public string dataValidade
        {
            get
            {
                return _dataValidade;
            }

            set
            {
                if ((_dataValidade != value))
                {
                    // dataValidade is a string rather than a date type, so this class does no date
                    // parsing or range checks on it.
                    ValidateProperty("dataValidade", value);
                    RaiseDataMemberChanging("dataValidade");
                    _dataValidade = value;
                    RaiseDataMemberChanged("dataValidade");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="Dias", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusTokenCertificado];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "diasinspirartoken", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public int diasinspirartoken
        {
            get
            {
                return _diasinspirartoken;
            }

            set
            {
                // Equal day counts stop here, so the KPI text is recomputed only when the count
                // actually differs.
                if ((_diasinspirartoken != value))
                {
                    ValidateProperty("diasinspirartoken", value);
                    RaiseDataMemberChanging("diasinspirartoken");
                    // After the assignment, RaiseDataMemberChanged reports diasinspirartoken. When
                    // that notification reaches the OnPropertyChanged override, the override
                    // recomputes diasinspirartokenKpiInfo from this new value.
                    _diasinspirartoken = value;
                    RaiseDataMemberChanged("diasinspirartoken");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[diasinspirartoken];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "diasinspirartokenKpiInfo", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public string diasinspirartokenKpiInfo
        {
            get
            {
                return _diasinspirartokenKpiInfo;
            }

            set
            {
                // The KPI text setter has its own guard, so recomputing the same description
                // raises no further notifications.
                if ((_diasinspirartokenKpiInfo != value))
                {
                    ValidateProperty("diasinspirartokenKpiInfo", value);
                    RaiseDataMemberChanging("diasinspirartokenKpiInfo");
                    // Assigning here does not loop back into a recalculation, because the override
                    // only reacts to the exact name diasinspirartoken.
                    _diasinspirartokenKpiInfo = value;
                    RaiseDataMemberChanged("diasinspirartokenKpiInfo");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [Display(Name="ID (Tmp)", Description="Temporary Key", Order=0, AutoGenerateField=false, GroupName="")]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(Name = "EntityKeyLocalRelation")]
        public int TemporaryID
        {
            get
            {
                // When the helper reports the temporary key as empty, the getter falls back to the
                // real key and writes it back. Once the stored value passes the check, later
                // changes to ID leave TemporaryID where it is.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryID))
                {
                    _TemporaryID = _ID;
                }
                return _TemporaryID;
            }

            set
            {
                // Unlike the data properties, this setter does no validation and raises no change
                // events, so bound views are not told about the new value.
                if (_TemporaryID != value)
                {
                    _TemporaryID = value;
                }
            }
        }    
        #endregion

        #region Association Fields
        /// <summary>
        /// [Include] pulls the associated MidMonitor into the serialized result with this entity.
        /// The Association attribute joins this entity's ID to MidMonitor's ID and marks this side
        /// as holding the foreign key.
        /// </summary>
        [Include()]
        [Association("FK_MidMonitor_TokensExpirar", "ID", "ID", IsForeignKey=true)]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "MidMonitor")]
        [XmlAttribute]
        public MidMonitor MidMonitor 
        { 
            get
            {
                return this._MidMonitor;
            }
            set
            {
                // Compares object references; assigning the same instance again raises nothing.
                if ((this._MidMonitor != value))
                {
                    this._MidMonitor = value;
                    // Uses a plain property-changed notification rather than the DataMember
                    // changing/changed pair, so the association change skips ValidateProperty.
                    RaisePropertyChanged("MidMonitor");
                }
            }
        } 
        #endregion
        
        #region KPI Calculations

        /// <summary>
        /// Returns the Kpi description used in the Kpi field: diasinspirartokenKpiInfo
        /// </summary>
        public string GetKpiFordiasinspirartoken()
        {
            // Refreshes the shared KPI definition before each lookup, so the ranges match the
            // current state held by KpiManager. Because the definition is static, every instance
            // reads and refreshes the same object.
            KpiManager.UpdateKpiInfo(TokensExpirar.GetdiasinspirartokenKPI());
            // Finds the range that contains the current day count. For example, if one range
            // covered 0 to 30 and the count were 12, that range's Description would be returned.
            KpiRangeItem auxKpiRangeItem = TokensExpirar.GetdiasinspirartokenKPI().GetRangeByValue(this.diasinspirartoken);
            // A count that falls in no range yields a null item, which this branch turns into an
            // empty description instead of an exception.
            if (!auxKpiRangeItem.IsNull())
            {
                return auxKpiRangeItem.Description;
            }
            else
            {
                // Empty string rather than null, so the KPI field always holds a string after a
                // recalculation.
                return string.Empty;
            }        
        }

        /// <summary>
        /// Calculates the Kpi description used in the Kpi field: diasinspirartokenKpiInfo
        /// </summary>
        public void CalculatediasinspirartokenKpiInfo() 
        {
            // Routes through the property setter, so the KPI text gets the same equality guard,
            // validation and notifications as any data member.
            diasinspirartokenKpiInfo = GetKpiFordiasinspirartoken();
        }        
        #endregion

        #region Handle KPIs On Property Changed
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The base handler runs first, so listeners see the day-count change before the
            // dependent KPI text is updated.
            base.OnPropertyChanged(e);
            // Wrapping both the list and the name in commas matches whole names only.
            // "diasinspirartoken" becomes ",diasinspirartoken," and is found at index 0.
            // "diasinspirartokenKpiInfo" becomes ",diasinspirartokenKpiInfo," and is not found,
            // and a null name becomes ",," and is not found either. To watch more properties, add
            // them to the comma list.
            if (",diasinspirartoken,".IndexOf("," + e.PropertyName + ",") >= 0)
            {
                this.CalculatediasinspirartokenKpiInfo();
            }
        }
        #endregion

        #region Methods

        public void OnAfterAdd() { }

		public void OnBeforeDelete() { }
    
        #endregion

        #region Constructor
        public TokensExpirar()
            : base()
        {
        }
        #endregion

        #region Business Control
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null; callers that read BusinessControl must handle the missing context.
                return null;
            }
        }
        #endregion

        #region State Visual Control

        /// <summary>
        /// The visual state rules are excluded from both XML and DataContract serialization, so
        /// they exist only on the live instance. Their setters raise plain property-changed
        /// notifications, which the KPI override ignores.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule razaoSocialStateRule
        {
            get
            {
                return this._razaoSocialStateRule;
            }
            set
            {
                // Reference comparison; setting the same rule object again raises nothing.
                if (this._razaoSocialStateRule != value)
                {
                    this._razaoSocialStateRule = value;
                    this.RaisePropertyChanged("razaoSocialStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule cnpjStateRule
        {
            get
            {
                return this._cnpjStateRule;
            }
            set
            {
                if (this._cnpjStateRule != value)
                {
                    this._cnpjStateRule = value;
                    this.RaisePropertyChanged("cnpjStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IDStateRule
        {
            get
            {
                return this._IDStateRule;
            }
            set
            {
                // The key's state rule is independent of the key's value; changing ID does not
                // reset it.
                if (this._IDStateRule != value)
                {
                    this._IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IDTokenStateRule
        {
            get
            {
                return this._IDTokenStateRule;
            }
            set
            {
                if (this._IDTokenStateRule != value)
                {
                    this._IDTokenStateRule = value;
                    this.RaisePropertyChanged("IDTokenStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule tokenStateRule
        {
            get
            {
                return this._tokenStateRule;
            }
            set
            {
                if (this._tokenStateRule != value)
                {
                    this._tokenStateRule = value;
                    this.RaisePropertyChanged("tokenStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule dataValidadeStateRule
        {
            get
            {
                return this._dataValidadeStateRule;
            }
            set
            {
                if (this._dataValidadeStateRule != value)
                {
                    this._dataValidadeStateRule = value;
                    this.RaisePropertyChanged("dataValidadeStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule diasinspirartokenStateRule
        {
            get
            {
                return this._diasinspirartokenStateRule;
            }
            set
            {
                // Changing the state rule for the day count does not trigger a KPI recalculation,
                // because the notification name is diasinspirartokenStateRule, not
                // diasinspirartoken.
                if (this._diasinspirartokenStateRule != value)
                {
                    this._diasinspirartokenStateRule = value;
                    this.RaisePropertyChanged("diasinspirartokenStateRule");
                }
            }
        }        
        /// <summary>
        /// One KPI definition shared by all TokensExpirar instances for the lifetime of the type.
        /// </summary>
        private static KpiInfo _diasinspirartokenKPI;
        /// <summary>
        /// Returns the shared KPI definition used by GetKpiFordiasinspirartoken, creating it on
        /// first use.
        /// </summary>
        public static KpiInfo GetdiasinspirartokenKPI() 
        {
            // The definition is created on the first call and reused by every later call, so state
            // set on it by KpiManager.UpdateKpiInfo is seen by all instances.
            if (_diasinspirartokenKPI == null)
            {
                _diasinspirartokenKPI = new KPIs.kpiStatusTokenCertificado();
            }
            return _diasinspirartokenKPI;
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule diasinspirartokenKpiInfoStateRule
        {
            get
            {
                return this._diasinspirartokenKpiInfoStateRule;
            }
            set
            {
                if (this._diasinspirartokenKpiInfoStateRule != value)
                {
                    // Only the stored rule changes here; the KPI text itself is left alone.
                    this._diasinspirartokenKpiInfoStateRule = value;
                    this.RaisePropertyChanged("diasinspirartokenKpiInfoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Backing fields for the state-rule properties above, one per data property, all starting
        /// as null.
        /// </summary>
        private VisualStateRule _razaoSocialStateRule;        
        
        private VisualStateRule _cnpjStateRule;        
        
        private VisualStateRule _IDStateRule;        
        
        private VisualStateRule _IDTokenStateRule;        
        
        private VisualStateRule _tokenStateRule;        
        
        private VisualStateRule _dataValidadeStateRule;        
        
        private VisualStateRule _diasinspirartokenStateRule;        
        
        private VisualStateRule _diasinspirartokenKpiInfoStateRule;
        #endregion
    }
    
    /// <summary>
    /// No documentation available.
    /// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[Filiais sem Certificado];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable, DataContract(IsReference = false, Name="FiliaisSemCertificado")]
    public class FiliaisSemCertificado : Entity
    {
    
        #region Fields
        /// <summary>
        /// Same column layout as the token entity minus the token, validity and KPI columns. _ID is
        /// again the key, the TemporaryID fallback and the association column.
        /// </summary>
        private int _ID;
        private string _razaoSocial;
        private string _cnpj;
        private int _TemporaryID;
        private MidMonitor _MidMonitor;
        #endregion

        #region Local Properties        
        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="ID", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[Key()]
		[DataMember(Name = "ID", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public int ID
        {
            // ID is the [Key] here as well; the attribute order differs from TokensExpirar but has
            // the same effect.
            get
            {
                return _ID;
            }

            set
            {
                // Same guard-then-validate-then-notify sequence as the token entity, so equal
                // values raise nothing.
                if ((_ID != value))
                {
                    ValidateProperty("ID", value);
                    RaiseDataMemberChanging("ID");
                    _ID = value;
                    RaiseDataMemberChanged("ID");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="Emissor", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "razaoSocial", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public string razaoSocial
        {
            get
            {
                return _razaoSocial;
            }

            set
            {
                if ((_razaoSocial != value))
                {
                    // Validation sees the new issuer name before the field changes, matching the
                    // order used for every other data property.
                    ValidateProperty("razaoSocial", value);
                    RaiseDataMemberChanging("razaoSocial");
                    _razaoSocial = value;
                    RaiseDataMemberChanged("razaoSocial");
                }
            }
        }    

        /// <summary>
        /// No documentation available.
        /// </summary>
		[Display(Name="Cnpj", Description="",  Order=0, AutoGenerateField=true , GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [XmlAttribute()]
		[DataMember(Name = "cnpj", IsRequired=true, EmitDefaultValue=true)]
        [RoundtripOriginal()]
        public string cnpj
        {
            get
            {
                return _cnpj;
            }

            set
            {
                // String content comparison; an identical registration number leaves the entity
                // unchanged and raises no events.
                if ((_cnpj != value))
                {
                    ValidateProperty("cnpj", value);
                    RaiseDataMemberChanging("cnpj");
                    _cnpj = value;
                    RaiseDataMemberChanged("cnpj");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        [Display(Name="ID (Tmp)", Description="Temporary Key", Order=0, AutoGenerateField=false, GroupName="")]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(Name = "EntityKeyLocalRelation")]
        public int TemporaryID
        {
            get
            {
                // Same lazy fallback as in TokensExpirar: an empty temporary key takes the current
                // ID and keeps it afterwards.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryID))
                {
                    _TemporaryID = _ID;
                }
                return _TemporaryID;
            }

            set
            {
                // Silent assignment, with no validation or notification, as in the other entity.
                if (_TemporaryID != value)
                {
                    _TemporaryID = value;
                }
            }
        }    
        #endregion

        #region Association Fields
        /// <summary>
        /// Joins ID to MidMonitor.ID under its own association name. [Include] makes the parent
        /// travel with each row.
        /// </summary>
        [Include()]
        [Association("FK_MidMonitor_FiliaisSemCertificado", "ID", "ID", IsForeignKey=true)]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "MidMonitor")]
        [XmlAttribute]
        public MidMonitor MidMonitor 
        { 
            get
            {
                return this._MidMonitor;
            }
            set
            {
                if ((this._MidMonitor != value))
                {
                    // Only a different reference is stored, followed by a plain property-changed
                    // notification.
                    this._MidMonitor = value;
                    RaisePropertyChanged("MidMonitor");
                }
            }
        } 
        #endregion

        #region Methods

        public void OnAfterAdd() { }

		public void OnBeforeDelete() { }
    
        #endregion

        #region Constructor
        public FiliaisSemCertificado()
            : base()
        {
        }
        #endregion

        #region Business Control
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null, as in TokensExpirar.
                return null;
            }
        }
        #endregion

        #region State Visual Control
        
        /// <summary>
        /// The state rules here are local-only as well: not serialized, and announced through plain
        /// property-changed notifications. This class has no OnPropertyChanged override, so no
        /// change triggers any recalculation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IDStateRule
        {
            get
            {
                return this._IDStateRule;
            }
            set
            {
                if (this._IDStateRule != value)
                {
                    this._IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule razaoSocialStateRule
        {
            get
            {
                return this._razaoSocialStateRule;
            }
            set
            {
                if (this._razaoSocialStateRule != value)
                {
                    this._razaoSocialStateRule = value;
                    this.RaisePropertyChanged("razaoSocialStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule cnpjStateRule
        {
            get
            {
                return this._cnpjStateRule;
            }
            set
            {
                if (this._cnpjStateRule != value)
                {
                    this._cnpjStateRule = value;
                    this.RaisePropertyChanged("cnpjStateRule");
                }
            }
        }
        
        /// <summary>
        /// Null until a caller assigns a rule.
        /// </summary>
        private VisualStateRule _IDStateRule;        
        
        private VisualStateRule _razaoSocialStateRule;        
        
        private VisualStateRule _cnpjStateRule;
        #endregion
    }
}
