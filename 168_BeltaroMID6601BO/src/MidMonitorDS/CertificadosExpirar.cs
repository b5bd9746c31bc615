/*
 * Holds one row of a certificate list: issuer name, cnpj, an integer key, a certificate Guid, a
 * validity date kept as text, a responsible name and an integer day count, plus a text field
 * derived from that count. Each data property runs ValidateProperty and then
 * RaiseDataMemberChanging and RaiseDataMemberChanged around its assignment. When a property-change
 * notification named diasinspirarcertificado reaches OnPropertyChanged,
 * CalculatediasinspirarcertificadoKpiInfo looks the count up in a KPI definition and stores the
 * matching range's description in diasinspirarcertificadoKpiInfo. That definition is one lazily
 * built static object shared by every instance. Each field also has a VisualStateRule property,
 * and MidMonitor links the row to its parent through the ID association.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.MID6601.BO.MidMonitorDS {
    /// <summary>
    /// Class CertificadosExpirar.
    /// Implements the <see cref="Beltaro.Data.Entity" />
    /// </summary>
    /// <seealso cref="Beltaro.Data.Entity" />
    [Serializable()]
    [DataContract(IsReference=false, Name="CertificadosExpirar")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Certificados expirando];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class CertificadosExpirar : Entity {
        
        /// <summary>
        /// The _razaoSocial
        /// </summary>
        private string _razaoSocial;
        
        /// <summary>
        /// The _cnpj
        /// </summary>
        private string _cnpj;
        
        /// <summary>
        /// The _ID
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// The _certificado
        /// </summary>
        private System.Guid _certificado;
        
        /// <summary>
        /// The _dataValidade
        /// </summary>
        private string _dataValidade;
        
        /// <summary>
        /// The _responsavel
        /// </summary>
        private string _responsavel;
        
        /// <summary>
        /// The _diasinspirarcertificado
        /// </summary>
        private int _diasinspirarcertificado;
        
        /// <summary>
        /// The _diasinspirarcertificadoKpiInfo
        /// </summary>
        private string _diasinspirarcertificadoKpiInfo;
        
        /// <summary>
        /// The _TemporaryID
        /// </summary>
        private int _TemporaryID;
        
        /// <summary>
        /// The _MidMonitor
        /// </summary>
        private MidMonitor _MidMonitor;

        /// <summary>
        /// The razao social state rule
        /// </summary>
        private VisualStateRule _razaoSocialStateRule;

        /// <summary>
        /// The cnpj state rule
        /// </summary>
        private VisualStateRule _cnpjStateRule;

        /// <summary>
        /// The id state rule
        /// </summary>
        private VisualStateRule _IDStateRule;

        /// <summary>
        /// The certificado state rule
        /// </summary>
        private VisualStateRule _certificadoStateRule;

        /// <summary>
        /// The data validade state rule
        /// </summary>
        private VisualStateRule _dataValidadeStateRule;

        /// <summary>
        /// The responsavel state rule
        /// </summary>
        private VisualStateRule _responsavelStateRule;

        /// <summary>
        /// The diasinspirarcertificado state rule
        /// </summary>
        private VisualStateRule _diasinspirarcertificadoStateRule;

        /// <summary>
        /// Cache for the KPI definition, shared by all instances. It stays null until
        /// GetdiasinspirarcertificadoKPI first runs, and is never reset here.
        /// </summary>
        private static KpiInfo _diasinspirarcertificadoKPI;
        
        /// <summary>
        /// The diasinspirarcertificado kpi information state rule
        /// </summary>
        private VisualStateRule _diasinspirarcertificadoKpiInfoStateRule;

        /// <summary>
        /// Gets or sets the razao social.
        /// </summary>
        /// <value>The razao social.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="razaoSocial", EmitDefaultValue=true)]
        [Display(Name="Emissor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string razaoSocial {
            get {
                return _razaoSocial;
            }
            set {
                // Assigning a value equal to the current one returns at once, with no validation
                // and no change calls. This keeps repeated identical writes from producing
                // notifications.
                if ((_razaoSocial != value)) {
                    // Validation sees the incoming value while the backing field still holds the
                    // old one. The changing call also comes before the assignment, so both run
                    // against the previous state.
                    this.ValidateProperty("razaoSocial", value);
                    this.RaiseDataMemberChanging("razaoSocial");
                    this._razaoSocial = value;
                    // The changed call runs only after the field holds the new value, so anything
                    // reacting to it reads the updated razaoSocial.
                    this.RaiseDataMemberChanged("razaoSocial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the cnpj.
        /// </summary>
        /// <value>The cnpj.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="cnpj", EmitDefaultValue=true)]
        [Display(Name="Cnpj", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string cnpj {
            get {
                return _cnpj;
            }
            set {
                // String != compares by content, so assigning an equal but distinct string
                // instance counts as no change.
                if ((_cnpj != value)) {
                    this.ValidateProperty("cnpj", value);
                    this.RaiseDataMemberChanging("cnpj");
                    this._cnpj = value;
                    this.RaiseDataMemberChanged("cnpj");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="ID", EmitDefaultValue=true)]
        [Display(Name="ID", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int ID {
            get {
                return _ID;
            }
            set {
                // ID is the [Key] and also both ends of the MidMonitor association. If TemporaryID
                // already copied an earlier non-empty ID, that copy keeps the old value after this
                // change.
                if ((_ID != value)) {
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    this._ID = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the certificado.
        /// </summary>
        /// <value>The certificado.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="certificado", EmitDefaultValue=true)]
        [Display(Name="Certificado", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public System.Guid certificado {
            get {
                return _certificado;
            }
            set {
                // Guid equality is by value. Until a value is assigned the field holds Guid.Empty,
                // and setting Guid.Empty on a fresh instance is skipped by this check.
                if ((_certificado != value)) {
                    this.ValidateProperty("certificado", value);
                    this.RaiseDataMemberChanging("certificado");
                    this._certificado = value;
                    this.RaiseDataMemberChanged("certificado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the data validade.
        /// </summary>
        /// <value>The data validade.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="dataValidade", EmitDefaultValue=true)]
        [Display(Name="Validade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string dataValidade {
            get {
                return _dataValidade;
            }
            set {
                // The validity date is kept as a string and is not parsed here. Only
                // ValidateProperty sees its format before it is stored.
                if ((_dataValidade != value)) {
                    this.ValidateProperty("dataValidade", value);
                    this.RaiseDataMemberChanging("dataValidade");
                    this._dataValidade = value;
                    this.RaiseDataMemberChanged("dataValidade");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the responsavel.
        /// </summary>
        /// <value>The responsavel.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="responsavel", EmitDefaultValue=true)]
        [Display(Name="Responsavel", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string responsavel {
            get {
                return _responsavel;
            }
            set {
                // Same guard-validate-notify sequence as the other data properties; a null value
                // is compared and stored like any other string.
                if ((_responsavel != value)) {
                    this.ValidateProperty("responsavel", value);
                    this.RaiseDataMemberChanging("responsavel");
                    this._responsavel = value;
                    this.RaiseDataMemberChanged("responsavel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the diasinspirarcertificado.
        /// </summary>
        /// <value>The diasinspirarcertificado.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="diasinspirarcertificado", EmitDefaultValue=true)]
        [Display(Name="Dias", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusTokenCertificado];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int diasinspirarcertificado {
            get {
                return _diasinspirarcertificado;
            }
            set {
                // This property's name is the only entry in the list checked by OnPropertyChanged.
                // If its change notification arrives there, the KPI text is recalculated from the
                // new count.
                if ((_diasinspirarcertificado != value)) {
                    this.ValidateProperty("diasinspirarcertificado", value);
                    this.RaiseDataMemberChanging("diasinspirarcertificado");
                    this._diasinspirarcertificado = value;
                    this.RaiseDataMemberChanged("diasinspirarcertificado");
                }
            }
        }

        /// <summary>
        /// Gets or sets the diasinspirarcertificado kpi information.
        /// </summary>
        /// <value>The diasinspirarcertificado kpi information.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="diasinspirarcertificadoKpiInfo", EmitDefaultValue=true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[diasinspirarcertificado];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string diasinspirarcertificadoKpiInfo {
            get {
                return _diasinspirarcertificadoKpiInfo;
            }
            set {
                // Writing this property does not trigger a recalculation.
                // ",diasinspirarcertificadoKpiInfo," does not occur in the list, so storing the
                // computed text cannot loop back into another calculation.
                if ((_diasinspirarcertificadoKpiInfo != value)) {
                    this.ValidateProperty("diasinspirarcertificadoKpiInfo", value);
                    this.RaiseDataMemberChanging("diasinspirarcertificadoKpiInfo");
                    this._diasinspirarcertificadoKpiInfo = value;
                    this.RaiseDataMemberChanged("diasinspirarcertificadoKpiInfo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the temporary ID.
        /// </summary>
        /// <value>The temporary ID.</value>
        [Editable(true)]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [Display(Name="ID (Tmp)", Description="Temporary Key", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        public int TemporaryID {
            get {
                // Falls back to ID while IsNullOrEmpty reports the stored value as empty. Once a
                // non-empty value has been copied or set, later reads keep it even if ID changes.
                if (this._TemporaryID.IsNullOrEmpty()) _TemporaryID = this._ID;
                return _TemporaryID;
            }
            set {
                // Unlike the data properties, this setter skips validation and raises no change
                // notification.
                if ((_TemporaryID != value)) {
                    this._TemporaryID = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the mid monitor.
        /// </summary>
        /// <value>The mid monitor.</value>
        [Include()]
        [SoapIgnore()]
        [XmlAttribute()]
        [Association("FK_MidMonitor_CertificadosExpirar", "ID", "ID", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [DataMember(Name="MidMonitor", EmitDefaultValue=true)]
        public MidMonitor MidMonitor {
            get {
                return _MidMonitor;
            }
            set {
                // Reference comparison; this uses RaisePropertyChanged rather than the data-member
                // changing/changed pair used by the data fields.
                if ((_MidMonitor != value)) {
                    this._MidMonitor = value;
                    this.RaisePropertyChanged("MidMonitor");
                }
            }
        }

        /// <summary>
        /// Gets the kpi fordiasinspirarcertificado.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetKpiFordiasinspirarcertificado() {
            // The shared KPI object is passed to KpiManager.UpdateKpiInfo first, so the range
            // lookup below runs against the object after that update. Both calls return the same
            // cached instance.
            KpiManager.UpdateKpiInfo(GetdiasinspirarcertificadoKPI());
            // The integer count is widened to double for the range lookup. For example, a count of
            // 30 is looked up as 30.0.
            KpiRangeItem Aux0 = GetdiasinspirarcertificadoKPI().GetRangeByValue(((double)(this.diasinspirarcertificado)));
            // If no range matches the count, the method falls through to an empty string rather
            // than returning null.
            if (!Aux0.IsNull()) {
                return Aux0.Description;
            }
            return String.Empty;
        }
        
        /// <summary>
        /// Calculates the diasinspirarcertificado kpi information.
        /// </summary>
        public void CalculatediasinspirarcertificadoKpiInfo() {
            // The result goes through the property setter. If the description is unchanged, the
            // equality check skips validation and notifications.
            this.diasinspirarcertificadoKpiInfo = this.GetKpiFordiasinspirarcertificado();
        }
        
        /// <summary>
        /// The on property changed method. Allows to verify if any property from
        /// the current entity trigger any KPI calculation.
        /// <param name="e">The event arguments.</param>
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e) {
            // The base handling runs first; the KPI recalculation is added on top of it and does
            // not replace it.
            base.OnPropertyChanged(e);
            // Wrapping both the list and the name in commas makes this an exact-name match.
            // "diasinspirarcertificado" becomes ",diasinspirarcertificado," and is found at index
            // 0, so 0 <= 0 and the recalculation runs. "dias" becomes ",dias," and is not found
            // (-1). A null name becomes ",," and is not found either.
            if (0 <= (",diasinspirarcertificado,".IndexOf(("," + (e.PropertyName + ",")))) ) {
                this.CalculatediasinspirarcertificadoKpiInfo();
            }
        }
        
        /// <summary>
        /// Called when [after add].
        /// </summary>
        public void OnAfterAdd() {
        }
        
        /// <summary>
        /// Called when [before delete].
        /// </summary>
        public void OnBeforeDelete() {
        }

        /// <summary>
        /// Gets the business control.
        /// </summary>
        /// <value>The business control.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {
            get {
                // Always returns null; there is no backing field.
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the razao social state rule.
        /// </summary>
        /// <value>The razao social state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule razaoSocialStateRule {
            get {
                return this._razaoSocialStateRule;
            }
            set {
                // Reference inequality guards the notification. The raised name
                // "razaoSocialStateRule" is not in the KPI list, so changing a state rule never
                // recalculates the KPI text.
                if ((this._razaoSocialStateRule != value)) {
                    this._razaoSocialStateRule = value;
                    this.RaisePropertyChanged("razaoSocialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the cnpj state rule.
        /// </summary>
        /// <value>The cnpj state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule cnpjStateRule {
            get {
                return this._cnpjStateRule;
            }
            set {
                if ((this._cnpjStateRule != value)) {
                    this._cnpjStateRule = value;
                    this.RaisePropertyChanged("cnpjStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the id state rule.
        /// </summary>
        /// <value>The id state rule.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IDStateRule {
            get {
                return this._IDStateRule;
            }
            set {
                if ((this._IDStateRule != value)) {
                    this._IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the certificado state rule.
        /// </summary>
        /// <value>The certificado state rule.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule certificadoStateRule {
            get {
                return this._certificadoStateRule;
            }
            set {
                if ((this._certificadoStateRule != value)) {
                    this._certificadoStateRule = value;
                    this.RaisePropertyChanged("certificadoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the data validade state rule.
        /// </summary>
        /// <value>The data validade state rule.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule dataValidadeStateRule {
            get {
                return this._dataValidadeStateRule;
            }
            set {
                if ((this._dataValidadeStateRule != value)) {
                    this._dataValidadeStateRule = value;
                    this.RaisePropertyChanged("dataValidadeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the responsavel state rule.
        /// </summary>
        /// <value>The responsavel state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule responsavelStateRule {
            get {
                return this._responsavelStateRule;
            }
            set {
                if ((this._responsavelStateRule != value)) {
                    this._responsavelStateRule = value;
                    this.RaisePropertyChanged("responsavelStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the diasinspirarcertificado state rule.
        /// </summary>
        /// <value>The diasinspirarcertificado state rule.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule diasinspirarcertificadoStateRule {
            get {
                return this._diasinspirarcertificadoStateRule;
            }
            set {
                // Although this name contains "diasinspirarcertificado", the comma-wrapped form
                // ",diasinspirarcertificadoStateRule," is not found in the list. Setting this rule
                // therefore does not trigger a KPI recalculation.
                if ((this._diasinspirarcertificadoStateRule != value)) {
                    this._diasinspirarcertificadoStateRule = value;
                    this.RaisePropertyChanged("diasinspirarcertificadoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Obtains KPI for the current entity.
        /// </summary>
        /// <returns>KpiInfo.</returns>
        public static KpiInfo GetdiasinspirarcertificadoKPI() {
            // Lazy creation on the first call; every later call from any instance returns the same
            // object.
            if ((_diasinspirarcertificadoKPI == null)) {
                // The concrete type matches the KpiName given in the diasinspirarcertificado
                // attribute.
                _diasinspirarcertificadoKPI = new KPIs.kpiStatusTokenCertificado();
            }
            return _diasinspirarcertificadoKPI;
        }
        
        /// <summary>
        /// Gets or sets the diasinspirarcertificado kpi information state rule.
        /// </summary>
        /// <value>The diasinspirarcertificado kpi information state rule.</value>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule diasinspirarcertificadoKpiInfoStateRule {
            get {
                return this._diasinspirarcertificadoKpiInfoStateRule;
            }
            set {
                // Same guard-then-notify pattern as the other state rules, applied to the derived
                // KPI text field.
                if ((this._diasinspirarcertificadoKpiInfoStateRule != value)) {
                    this._diasinspirarcertificadoKpiInfoStateRule = value;
                    this.RaisePropertyChanged("diasinspirarcertificadoKpiInfoStateRule");
                }
            }
        }
    }
}
