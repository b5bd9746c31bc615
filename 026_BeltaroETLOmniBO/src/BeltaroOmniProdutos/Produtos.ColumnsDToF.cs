namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Omni.Stage.ERP.EDM;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// <para> FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[Produtos,Produtos.ProdutoCores,Produtos.ProdutosBarra];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]</para>
    /// </summary>
    public partial class Produtos : Entity
    {
        #region Private fields
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[6:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.DROP_DE_TAMANHOS]")]
        /// PRODUTOS.DROP_DE_TAMANHOS
        /// </summary>
        private global::System.Nullable<System.Int16> _DropDeTamanhos;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[6:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.EMPILHAMENTO_MAXIMO]")]
        /// PRODUTOS.EMPILHAMENTO_MAXIMO
        /// </summary>
        private global::System.Nullable<System.Int16> _EmpilhamentoMaximo;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[12:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.EMPRESA]")]
        /// PRODUTOS.EMPRESA
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Empresa;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_ATACADO_INTERNET]")]
        /// PRODUTOS.ENVIA_ATACADO_INTERNET
        /// </summary>
        private bool _EnviaAtacadoInternet;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_LOJA_ATACADO]")]
        /// PRODUTOS.ENVIA_LOJA_ATACADO
        /// </summary>
        private bool _EnviaLojaAtacado;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_LOJA_VAREJO]")]
        /// PRODUTOS.ENVIA_LOJA_VAREJO
        /// </summary>
        private bool _EnviaLojaVarejo;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_REPRESENTANTE]")]
        /// PRODUTOS.ENVIA_REPRESENTANTE
        /// </summary>
        private bool _EnviaRepresentante;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_VAREJO_INTERNET]")]
        /// PRODUTOS.ENVIA_VAREJO_INTERNET
        /// </summary>
        private bool _EnviaVarejoInternet;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[14:2], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N2], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ESPESSURA]")]
        /// PRODUTOS.ESPESSURA
        /// </summary>
        private global::System.Nullable<decimal> _Espessura;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[25:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[TextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ESTILISTA]")]
        /// PRODUTOS.ESTILISTA
        /// </summary>
        private string _Estilista;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[25:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[TextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE]")]
        /// PRODUTOS.FABRICANTE
        /// </summary>
        private string _Fabricante;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[8:5], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N5], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE_FRETE]")]
        /// PRODUTOS.FABRICANTE_FRETE
        /// </summary>
        private global::System.Nullable<decimal> _FabricanteFrete;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[8:5], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N5], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE_ICMS_ABATER]")]
        /// PRODUTOS.FABRICANTE_ICMS_ABATER
        /// </summary>
        private global::System.Nullable<decimal> _FabricanteIcmsAbater;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[12:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE_PRAZO_PGTO]")]
        /// PRODUTOS.FABRICANTE_PRAZO_PGTO
        /// </summary>
        private global::System.Nullable<int> _FabricantePrazoPgto;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[3:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FATOR_F]")]
        /// PRODUTOS.FATOR_F
        /// </summary>
        private global::System.Nullable<byte> _FatorF;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[7:3], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N3], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FATOR_OPERACOES]")]
        /// PRODUTOS.FATOR_OPERACOES
        /// </summary>
        private global::System.Nullable<decimal> _FatorOperacoes;
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[3:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FATOR_P]")]
        /// PRODUTOS.FATOR_P
        /// </summary>
        private global::System.Nullable<byte> _FatorP;
        #endregion
        #region Public properties
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[6:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.DROP_DE_TAMANHOS]")]
        /// PRODUTOS.DROP_DE_TAMANHOS
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DropDeTamanhos")]
        [DisplayAttribute(Name="Drop De Tamanhos", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.DROP_DE_TAMANHOS", IsSuggestion=false, LookUpInfo="")]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DROP_DE_TAMANHOS]")]
        public global::System.Nullable<System.Int16> DropDeTamanhos
        {
            // Returns the stored field unchanged. No default is substituted, so an unset value
            // reads as null.
            get
            {
                return this._DropDeTamanhos;
            }
            // The value must fit Int16, from -32768 to 32767. A larger number fails when it is
            // converted to short, before this setter is ever reached.
            set
            {
                // The lifted != on Nullable<short> treats null and null as equal, so re-assigning
                // null does nothing. Null and 0 are unequal, so setting 0 on an unset value does
                // validate and raise both events. Assigning the number already held leaves the
                // entity unmodified.
                if ((this._DropDeTamanhos != value))
                {
                    // Validation runs before the change notification and before the store. It
                    // therefore sees the incoming value while the field and the tracked state
                    // still hold the old one.
                    this.ValidateProperty("DropDeTamanhos", value);
                    // RaiseDataMemberChanging has to run while the field still holds the old
                    // value. Change tracking captures the entity's state at this call, and
                    // RoundtripOriginal on the property makes that captured value the original
                    // sent back with the change. Moving this call after the assignment would
                    // record the new value as the original.
                    this.RaiseDataMemberChanging("DropDeTamanhos");
                    this._DropDeTamanhos = value;
                    // Changed is raised only after the field is updated, so any handler that reads
                    // DropDeTamanhos gets the new value, never the old one.
                    this.RaiseDataMemberChanged("DropDeTamanhos");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[6:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.EMPILHAMENTO_MAXIMO]")]
        /// PRODUTOS.EMPILHAMENTO_MAXIMO
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="EmpilhamentoMaximo")]
        [DisplayAttribute(Name="Empilhamento Maximo", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.EMPILHAMENTO_MAXIMO", IsSuggestion=false, LookUpInfo="")]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.EMPILHAMENTO_MAXIMO]")]
        public global::System.Nullable<System.Int16> EmpilhamentoMaximo
        {
            get
            {
                return this._EmpilhamentoMaximo;
            }
            // Null is accepted because the property carries no required attribute, unlike the
            // Envia flags and Fabricante.
            set
            {
                // Going from 5 to 5 is skipped; going from 5 to null or from null to 5 validates
                // and raises both events.
                if ((this._EmpilhamentoMaximo != value))
                {
                    // As with every setter in this class, the property name passed here must match
                    // the property exactly. Validation looks up the attributes by that name.
                    this.ValidateProperty("EmpilhamentoMaximo", value);
                    this.RaiseDataMemberChanging("EmpilhamentoMaximo");
                    this._EmpilhamentoMaximo = value;
                    this.RaiseDataMemberChanged("EmpilhamentoMaximo");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[12:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.EMPRESA]")]
        /// PRODUTOS.EMPRESA
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Empresa")]
        [DisplayAttribute(Name="Empresa", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.EMPRESA", IsSuggestion=false, LookUpInfo="")]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.EMPRESA]")]
        public global::System.Nullable<global::System.Int32> Empresa
        {
            get
            {
                return this._Empresa;
            }
            // Nullable<int> holds -2147483648 to 2147483647, or null when no company is set.
            set
            {
                // Null and 0 are different values here, so assigning 0 to an unset company is a
                // tracked change.
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", value);
                    // Like DataMemberChanging on the other properties, this must stay before the
                    // assignment so the original company value is the one captured.
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_ATACADO_INTERNET]")]
        /// PRODUTOS.ENVIA_ATACADO_INTERNET
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="EnviaAtacadoInternet")]
        [DisplayAttribute(Name="Envia Atacado Internet", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.ENVIA_ATACADO_INTERNET", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_ATACADO_INTERNET]")]
        public bool EnviaAtacadoInternet
        {
            // Returns the stored flag; false both when it was never set and when it was set to
            // false.
            get
            {
                return this._EnviaAtacadoInternet;
            }
            // A bool can never be null; an unticked box and an unset value are both false.
            // IsRequired on the data member makes the data contract serializer fail on a payload
            // that omits this member, instead of silently leaving it false.
            set
            {
                // A new instance starts with this flag false. Setting false again skips validation
                // and both events, so only an actual flip between false and true is tracked as a
                // change.
                if ((this._EnviaAtacadoInternet != value))
                {
                    this.ValidateProperty("EnviaAtacadoInternet", value);
                    this.RaiseDataMemberChanging("EnviaAtacadoInternet");
                    this._EnviaAtacadoInternet = value;
                    this.RaiseDataMemberChanged("EnviaAtacadoInternet");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_LOJA_ATACADO]")]
        /// PRODUTOS.ENVIA_LOJA_ATACADO
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="EnviaLojaAtacado")]
        [DisplayAttribute(Name="Envia Loja Atacado", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.ENVIA_LOJA_ATACADO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_LOJA_ATACADO]")]
        public bool EnviaLojaAtacado
        {
            get
            {
                return this._EnviaLojaAtacado;
            }
            // Each Envia flag has its own setter and none touches another. Any combination,
            // including all five false, is accepted here.
            set
            {
                // Same guard as the other flags: assigning the current value is a no-op, so only a
                // real toggle marks the entity as changed.
                if ((this._EnviaLojaAtacado != value))
                {
                    this.ValidateProperty("EnviaLojaAtacado", value);
                    this.RaiseDataMemberChanging("EnviaLojaAtacado");
                    this._EnviaLojaAtacado = value;
                    this.RaiseDataMemberChanged("EnviaLojaAtacado");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_LOJA_VAREJO]")]
        /// PRODUTOS.ENVIA_LOJA_VAREJO
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="EnviaLojaVarejo")]
        [DisplayAttribute(Name="Envia Loja Varejo", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.ENVIA_LOJA_VAREJO", IsSuggestion=false, LookUpInfo="")]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_LOJA_VAREJO]")]
        public bool EnviaLojaVarejo
        {
            get
            {
                return this._EnviaLojaVarejo;
            }
            // This flag is required in the data contract, as the other Envia flags are. A message
            // that omits it fails to deserialize rather than defaulting to false.
            set
            {
                // A fresh instance holds false, so setting false leaves it untouched and
                // unreported.
                if ((this._EnviaLojaVarejo != value))
                {
                    this.ValidateProperty("EnviaLojaVarejo", value);
                    this.RaiseDataMemberChanging("EnviaLojaVarejo");
                    this._EnviaLojaVarejo = value;
                    this.RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_REPRESENTANTE]")]
        /// PRODUTOS.ENVIA_REPRESENTANTE
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="EnviaRepresentante")]
        [DisplayAttribute(Name="Envia Representante", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.ENVIA_REPRESENTANTE", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_REPRESENTANTE]")]
        public bool EnviaRepresentante
        {
            get
            {
                return this._EnviaRepresentante;
            }
            // Independent of the other Envia flags; clearing this one does not clear or force any
            // other.
            set
            {
                // Only a change from false to true or back passes this check and reaches
                // validation.
                if ((this._EnviaRepresentante != value))
                {
                    this.ValidateProperty("EnviaRepresentante", value);
                    this.RaiseDataMemberChanging("EnviaRepresentante");
                    this._EnviaRepresentante = value;
                    this.RaiseDataMemberChanged("EnviaRepresentante");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[0:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[CheckBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ENVIA_VAREJO_INTERNET]")]
        /// PRODUTOS.ENVIA_VAREJO_INTERNET
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="EnviaVarejoInternet")]
        [DisplayAttribute(Name="Envia Varejo Internet", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.ENVIA_VAREJO_INTERNET", IsSuggestion=false, LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_VAREJO_INTERNET]")]
        public bool EnviaVarejoInternet
        {
            get
            {
                return this._EnviaVarejoInternet;
            }
            // Like EnviaAtacadoInternet, this is a plain bool with no null state, so the required
            // rule cannot tell "unset" from false.
            set
            {
                // Re-assigning the same flag skips validation and change tracking entirely.
                if ((this._EnviaVarejoInternet != value))
                {
                    this.ValidateProperty("EnviaVarejoInternet", value);
                    this.RaiseDataMemberChanging("EnviaVarejoInternet");
                    this._EnviaVarejoInternet = value;
                    this.RaiseDataMemberChanged("EnviaVarejoInternet");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[14:2], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N2], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ESPESSURA]")]
        /// PRODUTOS.ESPESSURA
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Espessura")]
        [DisplayAttribute(Name="Espessura", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.ESPESSURA", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ESPESSURA]")]
        public global::System.Nullable<decimal> Espessura
        {
            get
            {
                return this._Espessura;
            }
            // The setter does not round. 1.234 is stored as 1.234, while the N2 display format
            // shows 1.23. The declared scale is 2 decimal places out of 14 digits, leaving at most
            // 12 before the point.
            set
            {
                // Decimal equality ignores scale. If the field holds 1.5 and 1.50 is assigned, the
                // two compare equal, so nothing is validated, raised or stored. The field keeps
                // 1.5, and N2 shows both as 1.50.
                if ((this._Espessura != value))
                {
                    this.ValidateProperty("Espessura", value);
                    this.RaiseDataMemberChanging("Espessura");
                    this._Espessura = value;
                    this.RaiseDataMemberChanged("Espessura");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[25:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[TextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.ESTILISTA]")]
        /// PRODUTOS.ESTILISTA
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Estilista")]
        [DisplayAttribute(Name="Estilista", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.ESTILISTA", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ESTILISTA]")]
        public string Estilista
        {
            // Returns the string as stored, which may be null, empty or longer than the declared
            // 25 characters if set that way.
            get
            {
                return this._Estilista;
            }
            // The property is optional, so null is accepted. The declared length is 25 characters,
            // and nothing in this setter trims or cuts a longer value before it is validated and
            // stored.
            set
            {
                // String != compares content ordinally. "ABC" replaced by "abc" counts as a
                // change, while an equal string in a different instance does not. Null and the
                // empty string differ, so replacing null with "" runs validation and raises both
                // events.
                if ((this._Estilista != value))
                {
                    this.ValidateProperty("Estilista", value);
                    this.RaiseDataMemberChanging("Estilista");
                    this._Estilista = value;
                    this.RaiseDataMemberChanged("Estilista");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[25:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[false], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[TextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE]")]
        /// PRODUTOS.FABRICANTE
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="Fabricante")]
        [DisplayAttribute(Name="Fabricante", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.FABRICANTE", IsSuggestion=false, LookUpInfo="")]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE]")]
        public string Fabricante
        {
            // Returns the stored string; null on a fresh instance until a value is assigned or
            // loaded.
            get
            {
                return this._Fabricante;
            }
            // Replacing null with an empty string passes the guard like any other value and is
            // handed to validation. Whether "" satisfies the required rule is left to that check,
            // not to this setter.
            set
            {
                // The field starts as null and null equals null, so assigning null to a fresh
                // instance skips ValidateProperty entirely. A required value left unset is never
                // reported by this setter.
                if ((this._Fabricante != value))
                {
                    this.ValidateProperty("Fabricante", value);
                    this.RaiseDataMemberChanging("Fabricante");
                    this._Fabricante = value;
                    this.RaiseDataMemberChanged("Fabricante");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[8:5], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N5], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE_FRETE]")]
        /// PRODUTOS.FABRICANTE_FRETE
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="FabricanteFrete")]
        [DisplayAttribute(Name="Fabricante Frete", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.FABRICANTE_FRETE", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE_FRETE]")]
        public global::System.Nullable<decimal> FabricanteFrete
        {
            get
            {
                return this._FabricanteFrete;
            }
            // Null and 0 are unequal, so clearing the freight value after it was 0 is a tracked
            // change.
            set
            {
                // With scale 5 and format N5, 0.035 is shown as 0.03500. As with every decimal
                // here, 0.035 and 0.03500 compare equal, so switching between them is not a
                // change.
                if ((this._FabricanteFrete != value))
                {
                    // Validation sees the new freight value while the field still holds the old
                    // one.
                    this.ValidateProperty("FabricanteFrete", value);
                    this.RaiseDataMemberChanging("FabricanteFrete");
                    this._FabricanteFrete = value;
                    this.RaiseDataMemberChanged("FabricanteFrete");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[8:5], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N5], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE_ICMS_ABATER]")]
        /// PRODUTOS.FABRICANTE_ICMS_ABATER
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="FabricanteIcmsAbater")]
        [DisplayAttribute(Name="Fabricante Icms Abater", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.FABRICANTE_ICMS_ABATER", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE_ICMS_ABATER]")]
        public global::System.Nullable<decimal> FabricanteIcmsAbater
        {
            get
            {
                return this._FabricanteIcmsAbater;
            }
            // Same precision as FabricanteFrete; 0.12 is displayed as 0.12000 by N5.
            set
            {
                // Precision 8 with scale 5 leaves 3 digits before the point, so the declared range
                // tops out at 999.99999. The setter itself applies no such bound; it stores
                // whatever decimal passes validation.
                if ((this._FabricanteIcmsAbater != value))
                {
                    this.ValidateProperty("FabricanteIcmsAbater", value);
                    this.RaiseDataMemberChanging("FabricanteIcmsAbater");
                    this._FabricanteIcmsAbater = value;
                    this.RaiseDataMemberChanged("FabricanteIcmsAbater");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[12:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FABRICANTE_PRAZO_PGTO]")]
        /// PRODUTOS.FABRICANTE_PRAZO_PGTO
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="FabricantePrazoPgto")]
        [DisplayAttribute(Name="Fabricante Prazo Pgto", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.FABRICANTE_PRAZO_PGTO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE_PRAZO_PGTO]")]
        public global::System.Nullable<int> FabricantePrazoPgto
        {
            get
            {
                return this._FabricantePrazoPgto;
            }
            // A plain Nullable<int>, from -2147483648 to 2147483647, or null when no term is set.
            set
            {
                // Null and 0 compare unequal, so setting 0 on an unset term is a change.
                if ((this._FabricantePrazoPgto != value))
                {
                    this.ValidateProperty("FabricantePrazoPgto", value);
                    this.RaiseDataMemberChanging("FabricantePrazoPgto");
                    this._FabricantePrazoPgto = value;
                    this.RaiseDataMemberChanged("FabricantePrazoPgto");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[3:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FATOR_F]")]
        /// PRODUTOS.FATOR_F
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="FatorF")]
        [DisplayAttribute(Name="Fator F", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.FATOR_F", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FATOR_F]")]
        public global::System.Nullable<byte> FatorF
        {
            get
            {
                return this._FatorF;
            }
            // Null is allowed and is a different value from 0.
            set
            {
                // A byte holds only 0 to 255, so negative or larger values cannot reach this
                // setter at all. 255 still fits the three digits declared for the column.
                if ((this._FatorF != value))
                {
                    this.ValidateProperty("FatorF", value);
                    this.RaiseDataMemberChanging("FatorF");
                    this._FatorF = value;
                    this.RaiseDataMemberChanged("FatorF");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[7:3], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[N3], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FATOR_OPERACOES]")]
        /// PRODUTOS.FATOR_OPERACOES
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="FatorOperacoes")]
        [DisplayAttribute(Name="Fator Operacoes", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.FATOR_OPERACOES", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FATOR_OPERACOES]")]
        public global::System.Nullable<decimal> FatorOperacoes
        {
            get
            {
                return this._FatorOperacoes;
            }
            // The setter stores the decimal as given; 1.2345 stays 1.2345 here while N3 displays
            // 1.235.
            set
            {
                // Precision 7 with scale 3 allows up to 9999.999, shown with three decimals by N3,
                // so 2.5 displays as 2.500.
                if ((this._FatorOperacoes != value))
                {
                    this.ValidateProperty("FatorOperacoes", value);
                    this.RaiseDataMemberChanging("FatorOperacoes");
                    this._FatorOperacoes = value;
                    this.RaiseDataMemberChanged("FatorOperacoes");
                }
            }
        }
        
        /// <summary>
        /// <para> FunctionalPoint("Precision[3:0], IsEditable[true], CustomMediaTable[], IsAutomaticSequency[false], IsNull[true], DomainName[], KpiName[], KpiRelatedAttribute[], DefaultValue[], DataFormatString[], OrderByOrientation[Ascending], OrderBySequence[-1], AggregationFunction[None], ObjectClass[NumericTextBox], ConnectedField[], Mask[], MaskType[], ExcludedAsFilter[false], FilterDataKey[PRODUTOS.FATOR_P]")]
        /// PRODUTOS.FATOR_P
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="FatorP")]
        [DisplayAttribute(Name="Fator P", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey="PRODUTOS.FATOR_P", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FATOR_P]")]
        public global::System.Nullable<byte> FatorP
        {
            get
            {
                return this._FatorP;
            }
            set
            {
                // Same byte range as FatorF, 0 to 255. Null is distinct from 0 here, so clearing
                // the value and setting it to zero are separate, tracked changes.
                if ((this._FatorP != value))
                {
                    this.ValidateProperty("FatorP", value);
                    this.RaiseDataMemberChanging("FatorP");
                    this._FatorP = value;
                    this.RaiseDataMemberChanged("FatorP");
                }
            }
        }
        #endregion
    }
}
