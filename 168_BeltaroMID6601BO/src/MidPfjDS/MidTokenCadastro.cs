/*
 * Defines a serializable data entity for a token record that belongs to a MidPfj parent through
 * IdCadastro. Each stored value is exposed as a property whose setter acts only on a real change:
 * it validates the value, raises a changing notification, writes the field and raises a changed
 * notification, in that order. KpiStatusToken drives a derived text: when a change notification
 * names it, OnPropertyChanged looks the number up in one shared KPI object and writes the matching
 * range description into KpiStatusTokenKpiInfo. A temporary key mirrors IdToken lazily, and
 * OnAfterAdd gives a newly added record a fresh Guid key.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using System.Linq;
    
    /// <summary>
    /// IsReference=false serializes instances by value. The FunctionalPoint string names IdToken as
    /// the temporary key and MID_PFJ as the parent entity, with a subquery matching ID_CADASTRO to
    /// the parent's ID_MID_PFJ.
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference=false, Name="MidTokenCadastro")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[CSC];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdToken];ReadOnly[false];Entities[:IdToken];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.ID_CADASTRO == #ParentAlias#.ID_MID_PFJ];EdmEntityName[];EdmParentEntityName[MID_PFJ];IsIQueryable[true]")]
    public class MidTokenCadastro : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the serialized values. Apart from the property setters, only the
        /// TemporaryIdToken getter writes one directly, when it copies _IdToken into
        /// _TemporaryIdToken.
        /// </summary>
        private System.DateTime _DataValidade;

        private int _IdCadastro;

        private System.Guid _IdToken;

        private System.Nullable<int> _IdTokenGov;

        private bool _Inativo;

        private int _KpiStatusToken;

        private string _Token;

        /// <summary>
        /// Derived text for KpiStatusToken, filled by CalculateKpiStatusTokenKpiInfo; any value set
        /// directly is replaced the next time that method runs.
        /// </summary>
        private string _KpiStatusTokenKpiInfo;

        /// <summary>
        /// Holds the default Guid until the TemporaryIdToken getter or setter assigns it, so it can
        /// lag behind later changes to _IdToken.
        /// </summary>
        private System.Guid _TemporaryIdToken;

        private MidPfj _MidPfj;

        /// <summary>
        /// One visual state rule per property. They are set from outside and read by none of this
        /// class's own logic, and their properties keep them out of XML and data contract
        /// serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataValidadeStateRule;

        private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;

        private Beltaro.Tools.VisualStateRule _IdTokenStateRule;

        private Beltaro.Tools.VisualStateRule _IdTokenGovStateRule;

        private Beltaro.Tools.VisualStateRule _InativoStateRule;

        private Beltaro.Tools.VisualStateRule _KpiStatusTokenStateRule;

        /// <summary>
        /// Static, so one KPI object is shared by every MidTokenCadastro instance;
        /// GetKpiStatusTokenKPI creates it on first use.
        /// </summary>
        private static Beltaro.Tools.KpiInfo _KpiStatusTokenKPI = null;

        private Beltaro.Tools.VisualStateRule _TokenStateRule;

        private Beltaro.Tools.VisualStateRule _KpiStatusTokenKpiInfoStateRule;

        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired=true, Name="DataValidade", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Validade", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.DATA_VALIDADE]")]
        public System.DateTime DataValidade
        {
            get
            {
                return this._DataValidade;
            }
            set
            {
                // Assigning the value already held raises no validation and no events. Validation
                // and the changing notification both run before the field is written, and the
                // changed notification runs after it.
                if ((this._DataValidade != value))
                {
                    this.ValidateProperty("DataValidade", value);
                    this.RaiseDataMemberChanging("DataValidade");
                    this._DataValidade = value;
                    this.RaiseDataMemberChanged("DataValidade");
                }
            }
        }
        
        /// <summary>
        /// IdCadastro is the foreign key side of the MidPfj association below and is matched
        /// against the parent's IdMidPfj. Changing it does not reset the cached MidPfj reference
        /// held in _MidPfj.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cadastro", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.ID_CADASTRO]")]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                if ((this._IdCadastro != value))
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        
        /// <summary>
        /// The Key attribute makes IdToken the entity key. OnAfterAdd fills it with a new Guid, and
        /// TemporaryIdToken copies it when its own value is empty.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdToken", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id CSC", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.ID_TOKEN]")]
        public System.Guid IdToken
        {
            get
            {
                return this._IdToken;
            }
            set
            {
                if ((this._IdToken != value))
                {
                    this.ValidateProperty("IdToken", value);
                    this.RaiseDataMemberChanging("IdToken");
                    this._IdToken = value;
                    this.RaiseDataMemberChanged("IdToken");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="IdTokenGov", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id CSC Gov", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.ID_TOKEN_GOV]")]
        public System.Nullable<int> IdTokenGov
        {
            get
            {
                return this._IdTokenGov;
            }
            set
            {
                // Both the value and HasValue are compared, so null and 0 count as different.
                // Going from null to 0 gives GetValueOrDefault 0 on both sides, but HasValue
                // differs (false versus true), so the change is validated and notified.
                if (((this._IdTokenGov.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._IdTokenGov.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("IdTokenGov", value);
                    this.RaiseDataMemberChanging("IdTokenGov");
                    this._IdTokenGov = value;
                    this.RaiseDataMemberChanged("IdTokenGov");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.INATIVO]")]
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// The filter key here is an expression for the days between now and DATA_VALIDADE rather
        /// than a column path. KpiName ties this property to kpiStatusToken, the KPI class that
        /// GetKpiStatusTokenKPI instantiates.
        /// </summary>
        [DataMember(IsRequired=true, Name="KpiStatusToken", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="KpiStatusToken", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusToken];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE)]")]
        public int KpiStatusToken
        {
            get
            {
                return this._KpiStatusToken;
            }
            set
            {
                if ((this._KpiStatusToken != value))
                {
                    this.ValidateProperty("KpiStatusToken", value);
                    this.RaiseDataMemberChanging("KpiStatusToken");
                    this._KpiStatusToken = value;
                    this.RaiseDataMemberChanged("KpiStatusToken");
                }
            }
        }
        
        /// <summary>
        /// The length attribute and the precision both limit Token to 36 characters, and the
        /// FunctionalPoint string marks it as not editable.
        /// </summary>
        [DataMember(IsRequired=true, Name="Token", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[36:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.TOKEN]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CSC", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(36)]
        public string Token
        {
            get
            {
                return this._Token;
            }
            set
            {
                // String != compares by value, so an equal string from another source raises no
                // events. Going from null to an empty string still counts as a change.
                if ((this._Token != value))
                {
                    this.ValidateProperty("Token", value);
                    this.RaiseDataMemberChanging("Token");
                    this._Token = value;
                    this.RaiseDataMemberChanged("Token");
                }
            }
        }
        
        /// <summary>
        /// KpiRelatedAttribute names KpiStatusToken as the source of this text. The property is
        /// excluded as a filter and displayed with Order 0, while the other properties use -1.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, Name="KpiStatusTokenKpiInfo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[KpiStatusToken];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string KpiStatusTokenKpiInfo
        {
            get
            {
                return this._KpiStatusTokenKpiInfo;
            }
            set
            {
                if ((this._KpiStatusTokenKpiInfo != value))
                {
                    this.ValidateProperty("KpiStatusTokenKpiInfo", value);
                    this.RaiseDataMemberChanging("KpiStatusTokenKpiInfo");
                    this._KpiStatusTokenKpiInfo = value;
                    this.RaiseDataMemberChanged("KpiStatusTokenKpiInfo");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id CSC (Tmp)", Description="Temporary Key", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public System.Guid TemporaryIdToken
        {
            get
            {
                // Lazy copy: while the stored value counts as empty, each read takes the current
                // _IdToken. Once a non-empty Guid has been copied, later changes to IdToken no
                // longer show here unless the setter is used.
                if (this._TemporaryIdToken.IsNullOrEmpty())
                {
                    this._TemporaryIdToken = this._IdToken;
                }
                return this._TemporaryIdToken;
            }
            set
            {
                // Writes silently, so bindings observing this property are not told about the new
                // key.
                if ((this._TemporaryIdToken != value))
                {
                    this._TemporaryIdToken = value;
                }
            }
        }
        
        /// <summary>
        /// Include asks the domain service serializer to send the related MidPfj along with this
        /// entity. The association pairs this entity's IdCadastro with the parent's IdMidPfj and
        /// marks this side as the foreign key.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMember(Name="MidPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_MidPfj_MidTokenCadastro", "IdCadastro", "IdMidPfj", IsForeignKey=true)]
        public MidPfj MidPfj
        {
            get
            {
                return this._MidPfj;
            }
            set
            {
                // Compares by reference and raises only PropertyChanged. There is no validation
                // and no changing notification, because MidPfj is a navigation reference rather
                // than a data member value.
                if ((this._MidPfj != value))
                {
                    this._MidPfj = value;
                    this.RaisePropertyChanged("MidPfj");
                }
            }
        }
        
        /// <summary>
        /// Returns the description of the KPI range that contains KpiStatusToken, or an empty
        /// string when no range contains it. The result is never null as long as range descriptions
        /// are not null.
        /// </summary>
        public string GetKpiForKpiStatusToken()
        {
            // Refreshes the shared KPI before the lookup. Both GetKpiStatusTokenKPI calls return
            // the same static object, so the lookup sees the refreshed state.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetKpiStatusTokenKPI());
            // The integer status is widened to double for the range lookup; for example, a
            // KpiStatusToken of 5 is looked up as 5.0.
            Beltaro.Tools.KpiRangeItem range = GetKpiStatusTokenKPI().GetRangeByValue(((double)(this.KpiStatusToken)));
            // When no range matches the value, execution falls through to the empty string below.
            if (!range.IsNull())
            {
                return range.Description;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Goes through the KpiStatusTokenKpiInfo setter, so validation and change notifications
        /// run, but only when the description actually differs from the stored one.
        /// </summary>
        public void CalculateKpiStatusTokenKpiInfo()
        {
            this.KpiStatusTokenKpiInfo = GetKpiForKpiStatusToken();
        }
        
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base handler runs first, so other listeners are notified before the derived text
            // is recomputed.
            base.OnPropertyChanged(e);
            // Wrapping the name in commas allows only an exact match. For example,
            // "KpiStatusToken" becomes ",KpiStatusToken,", which is found, while
            // "KpiStatusTokenKpiInfo" becomes ",KpiStatusTokenKpiInfo,", which is not, so writing
            // the derived text does not trigger another recomputation. A null name gives ",,",
            // which never matches.
            if ((",KpiStatusToken,".IndexOf(string.Concat(",", string.Concat(e.PropertyName, ","))) >= 0))
            {
                this.CalculateKpiStatusTokenKpiInfo();
            }
        }
        
        /// <summary>
        /// Assigns a fresh key through the IdToken setter, so validation and notifications fire. If
        /// TemporaryIdToken is still empty, its next read picks up this new Guid.
        /// </summary>
        public void OnAfterAdd()
        {
            this.IdToken = Guid.NewGuid();
        }
        
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Always returns null, and it is excluded from both XML and data contract serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// This and the following state rule properties share one pattern: reference comparison,
        /// then PropertyChanged only, with no validation or changing notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataValidadeStateRule
        {
            get
            {
                return this._DataValidadeStateRule;
            }
            set
            {
                if ((this._DataValidadeStateRule != value))
                {
                    this._DataValidadeStateRule = value;
                    this.RaisePropertyChanged("DataValidadeStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }
            set
            {
                if ((this._IdCadastroStateRule != value))
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule IdTokenStateRule
        {
            get
            {
                return this._IdTokenStateRule;
            }
            set
            {
                if ((this._IdTokenStateRule != value))
                {
                    this._IdTokenStateRule = value;
                    this.RaisePropertyChanged("IdTokenStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdTokenGovStateRule
        {
            get
            {
                return this._IdTokenGovStateRule;
            }
            set
            {
                if ((this._IdTokenGovStateRule != value))
                {
                    this._IdTokenGovStateRule = value;
                    this.RaisePropertyChanged("IdTokenGovStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule KpiStatusTokenStateRule
        {
            get
            {
                return this._KpiStatusTokenStateRule;
            }
            set
            {
                if ((this._KpiStatusTokenStateRule != value))
                {
                    this._KpiStatusTokenStateRule = value;
                    this.RaisePropertyChanged("KpiStatusTokenStateRule");
                }
            }
        }
        
        /// <summary>
        /// Lazy accessor for the shared KPI used by GetKpiForKpiStatusToken. The first call creates
        /// it, and every later call returns that same object to all instances.
        /// </summary>
        public static Beltaro.Tools.KpiInfo GetKpiStatusTokenKPI()
        {
            if ((_KpiStatusTokenKPI == null))
            {
                // Created as the concrete kpiStatusToken type, the KPI that the KpiStatusToken
                // FunctionalPoint names.
                _KpiStatusTokenKPI = new Beltaro.MID6601.BO.KPIs.kpiStatusToken();
            }
            return _KpiStatusTokenKPI;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TokenStateRule
        {
            get
            {
                return this._TokenStateRule;
            }
            set
            {
                if ((this._TokenStateRule != value))
                {
                    this._TokenStateRule = value;
                    this.RaisePropertyChanged("TokenStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the derived KPI text. Replacing it does not recompute KpiStatusTokenKpiInfo,
        /// because only a KpiStatusToken notification triggers that.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule KpiStatusTokenKpiInfoStateRule
        {
            get
            {
                return this._KpiStatusTokenKpiInfoStateRule;
            }
            set
            {
                if ((this._KpiStatusTokenKpiInfoStateRule != value))
                {
                    this._KpiStatusTokenKpiInfoStateRule = value;
                    this.RaisePropertyChanged("KpiStatusTokenKpiInfoStateRule");
                }
            }
        }
    }
}

#pragma warning restore 1591
