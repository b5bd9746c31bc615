/*
 * Exposes part of a partial entity for a store-level settings table as typed properties, each
 * backed by a private field and tagged with serialization, display, column-mapping and UI metadata
 * that the surrounding framework reads. Every setter follows the same path: compare the new value
 * with the stored one and stop if they are equal, otherwise validate it, raise the changing
 * notification, store it and raise the changed notification. Because of that order, listeners see
 * the old value before the change and the new value after it. The class-level publication
 * attribute declares a two-column primary key with updates disabled. An injected client-side
 * snippet replaces a null _codigoFilial with an empty string inside GetIdentity. Only the last
 * string property runs an extra partial hook after a real change.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Xml;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=false, Name="LojasVarejo")]
    [System.SerializableAttribute()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJAS_VAREJO.CODIGO_FILIAL,LOJAS_VAREJO.ID_BELTARO", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJAS_VAREJO as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJAS_VAREJO];EdmParentEntityName[FILIAIS];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public partial class LojasVarejo : Entity
    {
        
        #region Primitive Properties
        
        /// <summary>
        /// Display orders in this file run from 56 to 70, with the key property at 31, and UI
        /// generation sorts fields by Order, so a new field needs an unused number. IsRequired=true
        /// on the data member makes DataContractSerializer reject an incoming payload that lacks
        /// ParametroPorLoja instead of quietly defaulting it to false.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="ParametroPorLoja")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Parametro Por Loja", GroupName="", Description="", Order=56, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PARAMETRO_POR_LOJA")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PARAMETRO_POR_LOJA]")]
        public bool ParametroPorLoja
        {
            get
            {
                // The getter just returns the backing field, so reading it has no side effects and
                // raises no notifications.
                return this._ParametroPorLoja;
            }
            set
            {
                // This guard means that assigning the current value again raises nothing and skips
                // validation. For example, setting true when the field already holds true leaves
                // everything untouched.
                if ((this._ParametroPorLoja != value))
                {
                    // Validation runs before anything is raised or stored, so if it throws, the
                    // field and every listener still see the previous value.
                    this.ValidateProperty("ParametroPorLoja", value);
                    // The changing notification goes out while the field still holds the old
                    // value, and the order of this line and the next matters. If they were
                    // swapped, listeners would see the new value before they were told a change
                    // was coming.
                    this.RaiseDataMemberChanging("ParametroPorLoja");
                    this._ParametroPorLoja = value;
                    // The changed notification is raised only after the assignment, so a handler
                    // that reads ParametroPorLoja here gets the new value.
                    this.RaiseDataMemberChanged("ParametroPorLoja");
                }
            }
        }
        /// <summary>
        /// A bool field starts as false, so a newly created entity reports false until a value is
        /// loaded or assigned.
        /// </summary>
        private bool _ParametroPorLoja;
        
        /// <summary>
        /// The non-nullable bool matches IsNull[false] in the metadata, and the CheckBox object
        /// class suits a two-state value with no empty state.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="ParcelasMesmoDia")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Parcelas Mesmo Dia", GroupName="", Description="", Order=57, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PARCELAS_MESMO_DIA")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PARCELAS_MESMO_DIA]")]
        public bool ParcelasMesmoDia
        {
            get
            {
                return this._ParcelasMesmoDia;
            }
            set
            {
                // For bool the comparison is plain value equality, so toggling false, then true,
                // then false produces two full changing and changed pairs.
                if ((this._ParcelasMesmoDia != value))
                {
                    this.ValidateProperty("ParcelasMesmoDia", value);
                    this.RaiseDataMemberChanging("ParcelasMesmoDia");
                    this._ParcelasMesmoDia = value;
                    this.RaiseDataMemberChanged("ParcelasMesmoDia");
                }
            }
        }
        /// <summary>
        /// Defaults to false, like the other bool fields in this class.
        /// </summary>
        private bool _ParcelasMesmoDia;
        
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="PedeSenhaVend")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Pede Senha Vend", GroupName="", Description="", Order=58, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PEDE_SENHA_VEND")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PEDE_SENHA_VEND]")]
        public bool PedeSenhaVend
        {
            get
            {
                return this._PedeSenhaVend;
            }
            set
            {
                if ((this._PedeSenhaVend != value))
                {
                    // The three string arguments in this block all repeat the property name
                    // exactly, so renaming the property means updating all three together with the
                    // DataMember name.
                    this.ValidateProperty("PedeSenhaVend", value);
                    this.RaiseDataMemberChanging("PedeSenhaVend");
                    this._PedeSenhaVend = value;
                    this.RaiseDataMemberChanged("PedeSenhaVend");
                }
            }
        }
        /// <summary>
        /// Holds false until set, so serialization with EmitDefaultValue=true still writes an
        /// explicit false.
        /// </summary>
        private bool _PedeSenhaVend;
        
        /// <summary>
        /// This data member has no IsRequired flag and no BeltaroRequired attribute, which matches
        /// IsNull[true]. A payload that omits the value leaves it null, and EmitDefaultValue=true
        /// still writes an explicit null on the way out.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PergFuncionario")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Perg Funcionario", GroupName="", Description="", Order=59, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PERG_FUNCIONARIO")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PERG_FUNCIONARIO]")]
        public Nullable<int> PergFuncionario
        {
            get
            {
                return this._PergFuncionario;
            }
            set
            {
                // The != here is lifted over int?. Null compared with null counts as equal and
                // skips the update, while null compared with 0 differs, so setting 0 on a null
                // field raises both notifications and stores 0.
                if ((this._PergFuncionario != value))
                {
                    this.ValidateProperty("PergFuncionario", value);
                    this.RaiseDataMemberChanging("PergFuncionario");
                    this._PergFuncionario = value;
                    this.RaiseDataMemberChanged("PergFuncionario");
                }
            }
        }
        /// <summary>
        /// Starts as null, which represents an unset column rather than zero.
        /// </summary>
        private Nullable<int> _PergFuncionario;
        
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PergImpRomaneios")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Perg Imp Romaneios", GroupName="", Description="", Order=60, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PERG_IMP_ROMANEIOS")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PERG_IMP_ROMANEIOS]")]
        public Nullable<int> PergImpRomaneios
        {
            get
            {
                return this._PergImpRomaneios;
            }
            set
            {
                // Two non-null values compare by number, so setting 5 when 5 is already stored
                // does nothing, while setting null when 5 is stored goes through the full
                // sequence.
                if ((this._PergImpRomaneios != value))
                {
                    this.ValidateProperty("PergImpRomaneios", value);
                    this.RaiseDataMemberChanging("PergImpRomaneios");
                    this._PergImpRomaneios = value;
                    this.RaiseDataMemberChanged("PergImpRomaneios");
                }
            }
        }
        /// <summary>
        /// Null until a value is loaded or assigned.
        /// </summary>
        private Nullable<int> _PergImpRomaneios;
        
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PergImpTickets")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Perg Imp Tickets", GroupName="", Description="", Order=61, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PERG_IMP_TICKETS")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PERG_IMP_TICKETS]")]
        public Nullable<int> PergImpTickets
        {
            get
            {
                return this._PergImpTickets;
            }
            set
            {
                if ((this._PergImpTickets != value))
                {
                    // As in the other setters, validation receives the proposed value, not the
                    // stored one. A rejected value therefore never replaces the current ticket
                    // setting.
                    this.ValidateProperty("PergImpTickets", value);
                    this.RaiseDataMemberChanging("PergImpTickets");
                    this._PergImpTickets = value;
                    this.RaiseDataMemberChanged("PergImpTickets");
                }
            }
        }
        /// <summary>
        /// Null by default, and the property stays nullable because the column allows nulls.
        /// </summary>
        private Nullable<int> _PergImpTickets;
        
        /// <summary>
        /// The short backing type limits values to the range -32768 to 32767. The metadata declares
        /// six digits, but a value outside the short range can never be stored in this property.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PergPermiteEst")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Perg Permite Est", GroupName="", Description="", Order=62, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PERG_PERMITE_EST")]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PERG_PERMITE_EST]")]
        public Nullable<short> PergPermiteEst
        {
            get
            {
                return this._PergPermiteEst;
            }
            set
            {
                // Both short? operands are lifted for the comparison, so the null and non-null
                // rules are the same as for the int? properties.
                if ((this._PergPermiteEst != value))
                {
                    this.ValidateProperty("PergPermiteEst", value);
                    this.RaiseDataMemberChanging("PergPermiteEst");
                    this._PergPermiteEst = value;
                    this.RaiseDataMemberChanged("PergPermiteEst");
                }
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private Nullable<short> _PergPermiteEst;
        
        /// <summary>
        /// Precision[4:2] together with the N2 format string means the value is shown with two
        /// decimals. For example, 12.5 is displayed as 12.50.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PermanenciaTroco")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Permanencia Troco", GroupName="", Description="", Order=63, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PERMANENCIA_TROCO")]
        [FunctionalPointAttribute("Precision[4:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PERMANENCIA_TROCO]")]
        public Nullable<decimal> PermanenciaTroco
        {
            get
            {
                return this._PermanenciaTroco;
            }
            set
            {
                // Decimal equality ignores scale, so a stored 1.50m and a new 1.5m compare equal.
                // The assignment is skipped and the stored value keeps its two-digit scale, so
                // only a numerically different value replaces it.
                if ((this._PermanenciaTroco != value))
                {
                    this.ValidateProperty("PermanenciaTroco", value);
                    this.RaiseDataMemberChanging("PermanenciaTroco");
                    this._PermanenciaTroco = value;
                    this.RaiseDataMemberChanged("PermanenciaTroco");
                }
            }
        }
        /// <summary>
        /// Null by default, and it is displayed as empty rather than 0.00 until set.
        /// </summary>
        private Nullable<decimal> _PermanenciaTroco;
        
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PermiteEntFornec")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Permite Ent Fornec", GroupName="", Description="", Order=64, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PERMITE_ENT_FORNEC")]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PERMITE_ENT_FORNEC]")]
        public Nullable<short> PermiteEntFornec
        {
            get
            {
                return this._PermiteEntFornec;
            }
            set
            {
                // The same lifted comparison on short? applies, so clearing the value to null from
                // any number counts as a change and notifies listeners.
                if ((this._PermiteEntFornec != value))
                {
                    this.ValidateProperty("PermiteEntFornec", value);
                    this.RaiseDataMemberChanging("PermiteEntFornec");
                    this._PermiteEntFornec = value;
                    this.RaiseDataMemberChanged("PermiteEntFornec");
                }
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private Nullable<short> _PermiteEntFornec;
        
        /// <summary>
        /// The byte backing type accepts only 0 to 255. A caller that converts a larger number with
        /// an unchecked cast gets a wrapped value, so 300 becomes 44 before it ever reaches this
        /// setter.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PermiteFunc")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Permite Func", GroupName="", Description="", Order=65, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PERMITE_FUNC")]
        [FunctionalPointAttribute("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PERMITE_FUNC]")]
        public Nullable<byte> PermiteFunc
        {
            get
            {
                return this._PermiteFunc;
            }
            set
            {
                // Comparing byte? values follows the same null rules as the other nullable
                // setters, so 0 and null are treated as different values.
                if ((this._PermiteFunc != value))
                {
                    this.ValidateProperty("PermiteFunc", value);
                    this.RaiseDataMemberChanging("PermiteFunc");
                    this._PermiteFunc = value;
                    this.RaiseDataMemberChanged("PermiteFunc");
                }
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private Nullable<byte> _PermiteFunc;
        
        /// <summary>
        /// This member is part of the entity key and is mapped to the ID_BELTARO column even though
        /// its property name differs. The publication primary keys, CODIGO_FILIAL plus ID_BELTARO,
        /// rely on that mapping, so renaming the EdmKey would break how rows are matched.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="PrefixoErpOrigem")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Beltaro", GroupName="", Description="", Order=31, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.ID_BELTARO")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ID_BELTARO]")]
        [KeyAttribute()]
        public int PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                // Because KeyAttribute marks this property as part of the entity key, changing it
                // changes which row the entity identifies. The equality guard still applies, so
                // reassigning the same id is silent.
                if ((this._PrefixoErpOrigem != value))
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        /// <summary>
        /// An int field starts at 0, so a new entity carries key value 0 in this column until it is
        /// assigned.
        /// </summary>
        private int _PrefixoErpOrigem;
        
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="PrevisaoRetorno")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Previsao Retorno", GroupName="", Description="", Order=66, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.PREVISAO_RETORNO")]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.PREVISAO_RETORNO]")]
        public Nullable<int> PrevisaoRetorno
        {
            get
            {
                return this._PrevisaoRetorno;
            }
            set
            {
                // Same lifted int? comparison: assigning null over a value, or a value over null,
                // always goes through validation and both notifications.
                if ((this._PrevisaoRetorno != value))
                {
                    this.ValidateProperty("PrevisaoRetorno", value);
                    this.RaiseDataMemberChanging("PrevisaoRetorno");
                    this._PrevisaoRetorno = value;
                    this.RaiseDataMemberChanged("PrevisaoRetorno");
                }
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private Nullable<int> _PrevisaoRetorno;
        
        /// <summary>
        /// A required non-nullable bool, so the IsRequired data member and BeltaroRequired both
        /// apply to a value that cannot be null.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="RodizioFotos")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Rodizio Fotos", GroupName="", Description="", Order=67, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.RODIZIO_FOTOS")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.RODIZIO_FOTOS]")]
        public bool RodizioFotos
        {
            get
            {
                return this._RodizioFotos;
            }
            set
            {
                // Plain bool equality decides whether the change sequence runs.
                if ((this._RodizioFotos != value))
                {
                    this.ValidateProperty("RodizioFotos", value);
                    this.RaiseDataMemberChanging("RodizioFotos");
                    this._RodizioFotos = value;
                    this.RaiseDataMemberChanged("RodizioFotos");
                }
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _RodizioFotos;
        
        /// <summary>
        /// Uses the same short? backing type as the other six-digit fields, so the -32768 to 32767
        /// range applies here too.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="SaldoInicial")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Saldo Inicial", GroupName="", Description="", Order=68, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.SALDO_INICIAL")]
        [FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SALDO_INICIAL]")]
        public Nullable<short> SaldoInicial
        {
            get
            {
                return this._SaldoInicial;
            }
            set
            {
                // Resetting from a number to null counts as a change, and setting the same number
                // again does not.
                if ((this._SaldoInicial != value))
                {
                    this.ValidateProperty("SaldoInicial", value);
                    this.RaiseDataMemberChanging("SaldoInicial");
                    this._SaldoInicial = value;
                    this.RaiseDataMemberChanged("SaldoInicial");
                }
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private Nullable<short> _SaldoInicial;
        
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="SenhaDesconto")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Senha Desconto", GroupName="", Description="", Order=69, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.SENHA_DESCONTO")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_DESCONTO]")]
        public bool SenhaDesconto
        {
            get
            {
                return this._SenhaDesconto;
            }
            set
            {
                // Validation and both notifications happen only when the flag actually flips.
                if ((this._SenhaDesconto != value))
                {
                    this.ValidateProperty("SenhaDesconto", value);
                    this.RaiseDataMemberChanging("SenhaDesconto");
                    this._SenhaDesconto = value;
                    this.RaiseDataMemberChanged("SenhaDesconto");
                }
            }
        }
        /// <summary>
        /// Defaults to false until loaded or set.
        /// </summary>
        private bool _SenhaDesconto;
        
        /// <summary>
        /// BeltaroStringLengthAttribute(10) matches Precision[10:0], so the declared limit is ten
        /// characters. The TextBox object class and IsNull[true] allow the value to be empty or
        /// null.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(EmitDefaultValue=true, Name="SenhaDesistenciaVenda")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Senha Desistencia Venda", GroupName="", Description="", Order=70, ResourceType=null, AutoGenerateField=true)]
        [BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="LOJAS_VAREJO.SENHA_DESISTENCIA_VENDA")]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_DESISTENCIA_VENDA]")]
        public string SenhaDesistenciaVenda
        {
            get
            {
                return this._SenhaDesistenciaVenda;
            }
            set
            {
                // String != compares contents ordinally, so a different instance holding the same
                // text skips the update. Null and an empty string are not equal, though, so
                // setting "" over null raises both notifications.
                if ((this._SenhaDesistenciaVenda != value))
                {
                    this.ValidateProperty("SenhaDesistenciaVenda", value);
                    this.RaiseDataMemberChanging("SenhaDesistenciaVenda");
                    this._SenhaDesistenciaVenda = value;
                    this.RaiseDataMemberChanged("SenhaDesistenciaVenda");
                    // The hook runs last and only after a real change, so an implementation sees
                    // the new value already stored and the changed notification already raised.
                    this.OnSenhaDesistenciaVendaChanged();
                }
            }
        }
        /// <summary>
        /// Starts as null. Unlike _codigoFilial in the injected client-side code, nothing here
        /// turns null into an empty string.
        /// </summary>
        private string _SenhaDesistenciaVenda;
        /// <summary>
        /// A partial method returns void and is implicitly private. If the class has no
        /// implementing declaration, the compiler removes both this declaration and the call made
        /// in the setter.
        /// </summary>
        partial void OnSenhaDesistenciaVendaChanged();
        #endregion
    }
}
