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
    /// This class is a object representation of table or view FiliaisSemToken in database .
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=false, Name="FiliaisSemToken")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Filiais sem Token];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class FiliaisSemToken : Entity
    {
        #region "Properties"
        private int _ID;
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

        private String _razaoSocial;
        [DataMember(IsRequired=true, Name="razaoSocial", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DisplayAttribute(Name="Emissor", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public String razaoSocial
        {
            get
            {
                return _razaoSocial;
            }
            set
            {
                if (_razaoSocial != value)
                {
                    this.ValidateProperty("razaoSocial", value);
                    this.RaiseDataMemberChanging("razaoSocial");
                    _razaoSocial = value;
                    this.RaiseDataMemberChanged("razaoSocial");
                }
            }
        }

        private String _cnpj;
        [DataMember(IsRequired=true, Name="cnpj", EmitDefaultValue=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DisplayAttribute(Name="Cnpj", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public String cnpj
        {
            get
            {
                return _cnpj;
            }
            set
            {
                if (_cnpj != value)
                {
                    this.ValidateProperty("cnpj", value);
                    this.RaiseDataMemberChanging("cnpj");
                    _cnpj = value;
                    this.RaiseDataMemberChanged("cnpj");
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

        [Association("FK_MidMonitor_FiliaisSemToken", "ID", "ID", IsForeignKey = true)]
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

        private Beltaro.Tools.VisualStateRule _razaoSocialStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule razaoSocialStateRule
        {
            get
            {
                return this._razaoSocialStateRule;
            }
            set
            {
                if ((this._razaoSocialStateRule != value))
                {
                    this._razaoSocialStateRule = value;
                    this.RaisePropertyChanged("razaoSocialStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _cnpjStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule cnpjStateRule
        {
            get
            {
                return this._cnpjStateRule;
            }
            set
            {
                if ((this._cnpjStateRule != value))
                {
                    this._cnpjStateRule = value;
                    this.RaisePropertyChanged("cnpjStateRule");
                }
            }
        }
        #endregion

    }
}
#pragma warning restore 1591
