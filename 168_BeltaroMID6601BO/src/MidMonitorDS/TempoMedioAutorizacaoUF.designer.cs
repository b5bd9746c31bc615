#pragma warning disable 1591
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// This class is a object representation of table or view TempoMedioAutorizacaoUF in database .
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="TempoMedioAutorizacaoUF")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[TempoMedioAutorizacaoUF];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class TempoMedioAutorizacaoUF : Entity
    {
        #region "Primitive Properties"

        private String _UF;
        [DataMember(IsRequired=true, Name="UF", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DisplayAttribute(Name="UF", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                if (_UF != value)
                {
                    this.ValidateProperty("UF", value);
                    this.RaiseDataMemberChanging("UF");
                    _UF = value;
                    this.RaiseDataMemberChanged("UF");
                }
            }
        }

        private Int32 _ID;
        [DataMember(IsRequired=true, Name="ID", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DisplayAttribute(Name="ID", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    _ID = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }

        private Double _Tempo;
        [DataMember(IsRequired=true, Name="Tempo", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DisplayAttribute(Name="Tempo", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public Double Tempo
        {
            get
            {
                return _Tempo;
            }
            set
            {
                if (_Tempo != value)
                {
                    this.ValidateProperty("Tempo", value);
                    this.RaiseDataMemberChanging("Tempo");
                    _Tempo = value;
                    this.RaiseDataMemberChanged("Tempo");
                }
            }
        }

        private Int32 _ID_TM;
        [DataMember(IsRequired=true, Name="ID_TM", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DisplayAttribute(Name="", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public Int32 ID_TM
        {
            get
            {
                return _ID_TM;
            }
            set
            {
                if (_ID_TM != value)
                {
                    this.ValidateProperty("ID_TM", value);
                    this.RaiseDataMemberChanging("ID_TM");
                    _ID_TM = value;
                    this.RaiseDataMemberChanged("ID_TM");
                }
            }
        }


        #endregion "Primitive Properties"
    
        #region "Navigation Properties"
        private MidMonitor _MidMonitor;

        [Association("FK_MidMonitor_TempoMedioAutorizacaoUF", "ID", "ID", IsForeignKey = true)]
        [DataMember(Name="MidMonitor", EmitDefaultValue=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [IncludeAttribute()]
        [SoapIgnore()]
        [XmlAttribute()]
        [XmlIgnore()]
        public MidMonitor MidMonitor
        {
            get
            {
                return _MidMonitor;
            }
            set
            {
                if (_MidMonitor != value)
                {
                    _MidMonitor = value;
                    this.RaisePropertyChanged("MidMonitor");
                }
            }
        }

        #endregion "Navigation Properties"
        #region "OnAfter and OnBefore methods"
        public void OnAfterAdd() { }

        public void OnBeforeDelete() { }
        #endregion
    
        #region Source Control Control
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion


        #region "Visual State Methods"
        private Beltaro.Tools.VisualStateRule _UFStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule UFStateRule
        {
            get
            {
                return this._UFStateRule;
            }
            set
            {
                if ((this._UFStateRule != value))
                {
                    this._UFStateRule = value;
                    this.RaisePropertyChanged("UFStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _IDStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IDStateRule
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

        private Beltaro.Tools.VisualStateRule _TempoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TempoStateRule
        {
            get
            {
                return this._TempoStateRule;
            }
            set
            {
                if ((this._TempoStateRule != value))
                {
                    this._TempoStateRule = value;
                    this.RaisePropertyChanged("TempoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _ID_TMStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ID_TMStateRule
        {
            get
            {
                return this._ID_TMStateRule;
            }
            set
            {
                if ((this._ID_TMStateRule != value))
                {
                    this._ID_TMStateRule = value;
                    this.RaisePropertyChanged("ID_TMStateRule");
                }
            }
        }
        #endregion

    }
}
#pragma warning restore 1591
