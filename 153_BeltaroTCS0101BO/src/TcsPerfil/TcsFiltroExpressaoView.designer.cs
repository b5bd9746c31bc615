namespace Beltaro.TCS0101.BO.TcsPerfil {
    using Beltaro.TCS0101.BO.Domains;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// <para>Nome da tabela no banco de dados: TCS_PERFIL_TRANSACAO_FILTRO</para>
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="TcsFiltroExpressaoView")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[TcsFiltroExpressaoView];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[TCS_PERFIL_TRANSACAO_FILTRO];IsIQueryable[false]")]
    [BeltaroPublicationView(PrimaryKeys="TcsFiltroExpressaoView.EntityUniqueKey", IsUpdatable=false, EdmName=@"Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsFiltroExpressaoView : Entity {
        private string _Condition;
        
        private string _Field;
        
        private int _Id;
        
        private int _IdFilter;
        
        private string _Operator;
        
        private Nullable<int> _ParentId;
        
        private string _Value;
        
        private TcsPerfilTransacaoFiltro _TcsPerfilTransacaoFiltro;
        
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterCondition];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [DataMember(Name="Condition", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Condição", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Condition {
            get {
                return this._Condition;
            }
            set {
                if ((this._Condition != value)) {
                    this.ValidateProperty("Condition", value);
                    this.RaiseDataMemberChanging("Condition");
                    this._Condition = value;
                    this.RaiseDataMemberChanged("Condition");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"string#Field#true#::LookUpTables##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable", EdmKey=@"")]
        [XmlAttribute()]
        [DataMember(Name="Field", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Expressão", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Field {
            get {
                return this._Field;
            }
            set {
                if ((this._Field != value)) {
                    this.ValidateProperty("Field", value);
                    this.RaiseDataMemberChanging("Field");
                    this._Field = value;
                    this.RaiseDataMemberChanged("Field");
                }
            }
        }
        
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DataMember(IsRequired=true, Name="Id", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [Key()]
        [Editable(true)]
        [Display(Name="Id", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DataMember(IsRequired=true, Name="IdFilter", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [Key()]
        [Editable(true)]
        [Display(Name="IdFilter", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public int IdFilter {
            get {
                return this._IdFilter;
            }
            set {
                if ((this._IdFilter != value)) {
                    this.ValidateProperty("IdFilter", value);
                    this.RaiseDataMemberChanging("IdFilter");
                    this._IdFilter = value;
                    this.RaiseDataMemberChanged("IdFilter");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FilterOperator];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [XmlAttribute()]
        [DataMember(Name="Operator", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Operador", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string Operator {
            get {
                return this._Operator;
            }
            set {
                if ((this._Operator != value)) {
                    this.ValidateProperty("Operator", value);
                    this.RaiseDataMemberChanging("Operator");
                    this._Operator = value;
                    this.RaiseDataMemberChanged("Operator");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [DataMember(Name="ParentId", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Parent Id", Description="", Order=-1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> ParentId {
            get {
                return this._ParentId;
            }
            set {
                if ((this._ParentId != value)) {
                    this.ValidateProperty("ParentId", value);
                    this.RaiseDataMemberChanging("ParentId");
                    this._ParentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"string#Value#true#::LookUpParams##false#false###Beltaro.TCS0101.BO.TcsFiltro#IEnumerable", EdmKey=@"")]
        [XmlAttribute()]
        [DataMember(Name="Value", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Value {
            get {
                return this._Value;
            }
            set {
                if ((this._Value != value)) {
                    this.ValidateProperty("Value", value);
                    this.RaiseDataMemberChanging("Value");
                    this._Value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        [XmlAttribute()]
        [DataMember(Name="TcsPerfilTransacaoFiltro", EmitDefaultValue=true)]
        [Association("FK_TcsPerfilTransacaoFiltro_TcsFiltroExpressaoView", "IdFilter", "IdFiltro", IsForeignKey=true)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        public TcsPerfilTransacaoFiltro TcsPerfilTransacaoFiltro {
            get {
                return this._TcsPerfilTransacaoFiltro;
            }
            set {
                if ((this._TcsPerfilTransacaoFiltro != value)) {
                    this._TcsPerfilTransacaoFiltro = value;
                    this.RaisePropertyChanged("TcsPerfilTransacaoFiltro");
                }
            }
        }
        
        public void OnAfterAdd() {
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            this.OnAdded();
        }
        
        public void OnBeforeDelete() {
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }
        
        private VisualStateRule _ConditionStateRule;

        private VisualStateRule _FieldStateRule;

        private VisualStateRule _IdStateRule;

        private VisualStateRule _IdFilterStateRule;

        private VisualStateRule _OperatorStateRule;

        private VisualStateRule _ParentIdStateRule;

        private VisualStateRule _ValueStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ConditionStateRule {
            get {
                return this._ConditionStateRule;
            }
            set {
                if ((this._ConditionStateRule != value)) {
                    this._ConditionStateRule = value;
                    this.RaisePropertyChanged("ConditionStateRule");
                }
            }
        }
        
        public Dictionary<string, string> GetConditionValues() {
            return FilterCondition.GetValues();
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FieldStateRule {
            get {
                return this._FieldStateRule;
            }
            set {
                if ((this._FieldStateRule != value)) {
                    this._FieldStateRule = value;
                    this.RaisePropertyChanged("FieldStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdStateRule {
            get {
                return this._IdStateRule;
            }
            set {
                if ((this._IdStateRule != value)) {
                    this._IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdFilterStateRule {
            get {
                return this._IdFilterStateRule;
            }
            set {
                if ((this._IdFilterStateRule != value)) {
                    this._IdFilterStateRule = value;
                    this.RaisePropertyChanged("IdFilterStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OperatorStateRule {
            get {
                return this._OperatorStateRule;
            }
            set {
                if ((this._OperatorStateRule != value)) {
                    this._OperatorStateRule = value;
                    this.RaisePropertyChanged("OperatorStateRule");
                }
            }
        }
        
        public Dictionary<string, string> GetOperatorValues() {
            return FilterOperator.GetValues();
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ParentIdStateRule {
            get {
                return this._ParentIdStateRule;
            }
            set {
                if ((this._ParentIdStateRule != value)) {
                    this._ParentIdStateRule = value;
                    this.RaisePropertyChanged("ParentIdStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValueStateRule {
            get {
                return this._ValueStateRule;
            }
            set {
                if ((this._ValueStateRule != value)) {
                    this._ValueStateRule = value;
                    this.RaisePropertyChanged("ValueStateRule");
                }
            }
        }
        
        public void OnAdded() {
            if (((this.TcsPerfilTransacaoFiltro != null) 
                        && (this.TcsPerfilTransacaoFiltro.TcsFiltroExpressaoViewList.Count() > 1))) {
                this.Id = (this.TcsPerfilTransacaoFiltro.TcsFiltroExpressaoViewList.Where(e => (e != this)).Max(e => e.Id) + 1);
            }
            else {
                this.Id = 1;
            }
        }
    }
}
