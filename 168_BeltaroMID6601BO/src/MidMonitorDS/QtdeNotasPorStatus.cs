/*
 * Holds one row of a count-by-status list: a status code, its description, a count and an integer
 * key, linked to a parent MidMonitor through the ID association. Its class attribute marks it
 * ReadOnly[true], but the setters shown still accept writes. Each data property runs
 * ValidateProperty and then the data-member changing/changed calls around its assignment, and
 * skips all of it when the value is unchanged. TemporaryID falls back to ID, and each data field
 * has a matching VisualStateRule property that raises its own change notification. There is no KPI
 * logic, so nothing is recomputed when a value changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.MID6601.BO.MidMonitorDS {
    /// <summary>
    /// Class QtdeNotasPorStatus.
    /// Implements the <see cref="Beltaro.Data.Entity" />
    /// </summary>
    /// <seealso cref="Beltaro.Data.Entity" />
    [Serializable()]
    [DataContract(IsReference=false, Name="QtdeNotasPorStatus")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Notas por Status];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[true];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class QtdeNotasPorStatus : Entity {
        
        /// <summary>
        /// The _codStatus
        /// </summary>
        private string _codStatus;
        
        /// <summary>
        /// The _descStatus
        /// </summary>
        private string _descStatus;
        
        /// <summary>
        /// The _quantidade
        /// </summary>
        private int _quantidade;
        
        /// <summary>
        /// The _ID
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// The _TemporaryID
        /// </summary>
        private int _TemporaryID;
        
        /// <summary>
        /// The _MidMonitor
        /// </summary>
        private MidMonitor _MidMonitor;

        /// <summary>
        /// The cod status state rule
        /// </summary>
        private VisualStateRule _codStatusStateRule;

        /// <summary>
        /// The desc status state rule
        /// </summary>
        private VisualStateRule _descStatusStateRule;

        /// <summary>
        /// The quantidade state rule
        /// </summary>
        private VisualStateRule _quantidadeStateRule;

        /// <summary>
        /// The id state rule
        /// </summary>
        private VisualStateRule _IDStateRule;

        /// <summary>
        /// Gets or sets the cod status.
        /// </summary>
        /// <value>The cod status.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="codStatus", EmitDefaultValue=true)]
        [Display(Name="Codigo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string codStatus {
            get {
                return _codStatus;
            }
            set {
                // An equal value returns at once. Otherwise validation and the changing call see
                // the old field value, and the changed call sees the new one.
                if ((_codStatus != value)) {
                    this.ValidateProperty("codStatus", value);
                    this.RaiseDataMemberChanging("codStatus");
                    this._codStatus = value;
                    this.RaiseDataMemberChanged("codStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the desc status.
        /// </summary>
        /// <value>The desc status.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="descStatus", EmitDefaultValue=true)]
        [Display(Name="Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string descStatus {
            get {
                return _descStatus;
            }
            set {
                // String != compares content, so assigning an equal but distinct string instance
                // raises nothing.
                if ((_descStatus != value)) {
                    this.ValidateProperty("descStatus", value);
                    this.RaiseDataMemberChanging("descStatus");
                    this._descStatus = value;
                    this.RaiseDataMemberChanged("descStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the quantidade.
        /// </summary>
        /// <value>The quantidade.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="quantidade", EmitDefaultValue=true)]
        [Display(Name="Quantidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int quantidade {
            get {
                return _quantidade;
            }
            set {
                // The count is a plain int; this setter places no range check on it, so negative
                // values reach ValidateProperty unchanged.
                if ((_quantidade != value)) {
                    this.ValidateProperty("quantidade", value);
                    this.RaiseDataMemberChanging("quantidade");
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [Key()]
        [DataMember(IsRequired=true, Name="ID", EmitDefaultValue=true)]
        [Display(Name="ID", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int ID {
            get {
                return _ID;
            }
            set {
                // ID is the [Key] and both ends of the MidMonitor association. A TemporaryID
                // already copied from an earlier non-empty ID keeps that earlier value.
                if ((_ID != value)) {
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    this._ID = value;
                    this.RaiseDataMemberChanged("ID");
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
                // While IsNullOrEmpty reports the stored value as empty, each read copies the
                // current ID into it. After a non-empty value is stored, later reads no longer
                // follow ID.
                if (this._TemporaryID.IsNullOrEmpty()) _TemporaryID = this._ID;
                return _TemporaryID;
            }
            set {
                // No validation and no change notification, unlike the data properties.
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
        [Association("FK_MidMonitor_QtdeNotasPorStatus", "ID", "ID", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [DataMember(Name="MidMonitor", EmitDefaultValue=true)]
        public MidMonitor MidMonitor {
            get {
                return _MidMonitor;
            }
            set {
                // Reference comparison; a new parent raises a MidMonitor property-changed
                // notification, not the data-member changing/changed pair.
                if ((_MidMonitor != value)) {
                    this._MidMonitor = value;
                    this.RaisePropertyChanged("MidMonitor");
                }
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
        /// Gets or sets the cod status state rule.
        /// </summary>
        /// <value>The cod status state rule.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule codStatusStateRule {
            get {
                return this._codStatusStateRule;
            }
            set {
                // Reference inequality guards the notification, so reassigning the same rule
                // object raises nothing.
                if ((this._codStatusStateRule != value)) {
                    this._codStatusStateRule = value;
                    this.RaisePropertyChanged("codStatusStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the desc status state rule.
        /// </summary>
        /// <value>The desc status state rule.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule descStatusStateRule {
            get {
                return this._descStatusStateRule;
            }
            set {
                if ((this._descStatusStateRule != value)) {
                    this._descStatusStateRule = value;
                    this.RaisePropertyChanged("descStatusStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the quantidade state rule.
        /// </summary>
        /// <value>The quantidade state rule.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule quantidadeStateRule {
            get {
                return this._quantidadeStateRule;
            }
            set {
                if ((this._quantidadeStateRule != value)) {
                    this._quantidadeStateRule = value;
                    this.RaisePropertyChanged("quantidadeStateRule");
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
                // Same guard-then-notify pattern as the other state rules; the raised name matches
                // the property name exactly.
                if ((this._IDStateRule != value)) {
                    this._IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
            }
        }
    }
}
