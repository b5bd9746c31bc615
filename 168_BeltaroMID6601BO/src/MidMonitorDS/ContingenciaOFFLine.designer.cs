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
    /// This class is a object representation of table or view ContingenciaOFFLine in database .
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="ContingenciaOFFLine")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[UFs em Contingencia OFF Line];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class ContingenciaOFFLine : Entity
    {
        #region "Properties"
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
        [KeyAttribute()]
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

        private Int32 _TemporaryID;
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [DisplayAttribute(Name="ID (Tmp)", Description = "Temporary Key",GroupName = "", Order = 0, AutoGenerateField = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        public Int32 TemporaryID {
           get { 
            if (((Object)_TemporaryID).IsNullOrEmpty())
                _TemporaryID = _ID;
                return _TemporaryID;
        }
        set
        {
            if (_TemporaryID != value)
            {
                _TemporaryID = value;
                }
            }
        }

        private MidMonitor _MidMonitor;

        [Association("FK_MidMonitor_ContingenciaOFFLine", "ID", "ID", IsForeignKey = true)]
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

        #endregion "Properties"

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
        #endregion

    }
}
#pragma warning restore 1591
