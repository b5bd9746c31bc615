/*
 * Defines TabelasPreco, a price-table entity whose nineteen primitive properties are each paired
 * with one column of the TABELAS_PRECO entity set in the POS9531 EDM model. Every data setter acts
 * only on a real change, and always in the same order: ValidateProperty, then
 * RaiseDataMemberChanging, then the store, then RaiseDataMemberChanged. Listeners therefore see
 * the old value before the store and the new value after it. CreateMetaDataMaps extends the list
 * built by the base Entity with one entry for this set, adds one property map per column, and
 * marks CodigoTabPreco as the only key. A parallel set of VisualStateRule properties is excluded
 * from both serializers and raises only RaisePropertyChanged. The class attributes declare the
 * view not updatable and inject a GetIdentity snippet that replaces a null key with String.Empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    #region Entity [TabelasPreco]

    /// <summary>
    /// {N:LjEtlProdutosPrecoCor,4} ClassDescription[]
    /// </summary>
    [DataContract(IsReference = false, Name = "TabelasPreco")]
    [BeltaroPublicationView(PrimaryKeys = "TABELAS_PRECO.CODIGO_TAB_PRECO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TabelasPreco];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_PRECO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public class TabelasPreco : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} ATACADO_VAREJO[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "AtacadoVarejo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Atacado Varejo", Description = "", Order = 1, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ATACADO_VAREJO]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ATACADO_VAREJO")]
        public bool AtacadoVarejo
        {
            // Returns the backing field as stored. A new instance reports false here until a value
            // is assigned, because the constructor sets no fields.
            get
            {
                return _AtacadoVarejo;
            }
            // Assigning the value already held does nothing: no validation runs and neither
            // notification fires. For example, with _AtacadoVarejo false, setting false is silent,
            // while setting true runs all four steps exactly once.
            set
            {
                if (_AtacadoVarejo != value)
                {
                    // Validation runs before any notification or store. If ValidateProperty
                    // throws, the field keeps its old value and neither Changing nor Changed is
                    // raised.
                    ValidateProperty("AtacadoVarejo", value);
                    // Raised while the field still holds the previous value, so a listener reading
                    // AtacadoVarejo at this point sees the old state.
                    RaiseDataMemberChanging("AtacadoVarejo");
                    _AtacadoVarejo = value;
                    // Raised only after the store, so handlers that read the property here get the
                    // new value.
                    RaiseDataMemberChanged("AtacadoVarejo");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} BLOQ_ATUALIZACAO_BASE[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "BloqAtualizacaoBase", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Bloq Atualizacao Base", Description = "", Order = 2, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE")]
        public bool BloqAtualizacaoBase
        {
            // Declared with DataMember IsRequired, so a data-contract payload that omits
            // BloqAtualizacaoBase is rejected on deserialization. In memory the value defaults to
            // false.
            get
            {
                return _BloqAtualizacaoBase;
            }
            set
            {
                // Same change-only rule as the other flags. Toggling false to true and back raises
                // two full Changing/Changed pairs, and the later assignment does not cancel the
                // earlier one.
                if (_BloqAtualizacaoBase != value)
                {
                    ValidateProperty("BloqAtualizacaoBase", value);
                    RaiseDataMemberChanging("BloqAtualizacaoBase");
                    _BloqAtualizacaoBase = value;
                    RaiseDataMemberChanged("BloqAtualizacaoBase");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} CODIGO_TAB_PRECO[] | 
        /// </summary>
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Codigo Tab Preco", Description = "", Order = 3, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CODIGO_TAB_PRECO]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            // This is the entity key: it carries the Key attribute, matches PrimaryKeys on
            // BeltaroPublicationView, and is the only map with IsKey true in CreateMetaDataMaps.
            get
            {
                // Replaces a null or empty field with String.Empty and writes it back, so this
                // getter never returns null. The write bypasses the setter, so no validation or
                // change event fires. For example, on a fresh instance the field is null, and the
                // first read stores and returns an empty string.
                if (this._CodigoTabPreco.IsNullOrEmpty()) this._CodigoTabPreco = String.Empty;
                return this._CodigoTabPreco;
            }
            set
            {
                // Compares against the raw field, not the getter, so the result depends on whether
                // the property was read first. On a fresh instance, setting "" differs from null
                // and raises both events. After one read the field already holds "", so the same
                // assignment does nothing.
                if (this._CodigoTabPreco != value)
                {
                    // Runs before the store, so the key never changes without first passing
                    // through ValidateProperty with the new value.
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    // Because this property is the key mapped to CODIGO_TAB_PRECO, this
                    // notification reports a change to the entity's identity.
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} CONDICAO_PGTO[] | 
        /// </summary>
        [BeltaroStringLength(3)]
        [DataMember(Name = "CondicaoPgto", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Condicao Pgto", Description = "", Order = 4, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CONDICAO_PGTO]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.CONDICAO_PGTO")]
        public string CondicaoPgto
        {
            get
            {
                // May return null. Unlike CodigoTabPreco, this getter does no normalization, and
                // the field starts null on a new instance.
                return _CondicaoPgto;
            }
            set
            {
                // String inequality here compares values, and null differs from "". Switching
                // between null and "" therefore raises both events, while assigning an equal
                // string held in a different instance does nothing.
                if (_CondicaoPgto != value)
                {
                    // The length limit of 3 from BeltaroStringLength applies when ValidateProperty
                    // runs here. The field has no Required attribute, so null is allowed.
                    ValidateProperty("CondicaoPgto", value);
                    RaiseDataMemberChanging("CondicaoPgto");
                    _CondicaoPgto = value;
                    RaiseDataMemberChanged("CondicaoPgto");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} DATA_DESATIVACAO[] | 
        /// </summary>
        [DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Data Desativacao", Description = "", Order = 5, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_DESATIVACAO]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.DATA_DESATIVACAO")]
        public DateTime? DataDesativacao
        {
            get
            {
                // Null is a valid state here. The property has no Required attribute, and its
                // FunctionalPoint marks the column IsNull[true] with display format d.
                return _DataDesativacao;
            }
            set
            {
                // The nullable comparison is lifted: two nulls are equal, and null versus any date
                // differs. Two dates compare by ticks only, ignoring Kind. For example, the same
                // instant given once as Utc and once as Unspecified counts as equal, so the new
                // Kind is not stored.
                if (_DataDesativacao != value)
                {
                    ValidateProperty("DataDesativacao", value);
                    RaiseDataMemberChanging("DataDesativacao");
                    _DataDesativacao = value;
                    RaiseDataMemberChanged("DataDesativacao");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} DATA_PARA_TRANSFERENCIA[] | 
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Data Para Transferencia", Description = "", Order = 6, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                // Same nullable handling as DataDesativacao. The two dates are independent, and no
                // code in this class orders one against the other.
                return _DataParaTransferencia;
            }
            set
            {
                // Setting null on a field that is already null is a no-op; setting any date on a
                // null field raises both events.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} EMPRESA[] | 
        /// </summary>
        [DataMember(Name = "Empresa", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Empresa", Description = "", Order = 7, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.EMPRESA]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.EMPRESA")]
        public int? Empresa
        {
            get
            {
                // Nullable, so null and 0 are distinct states. Setting 0 on a null field raises
                // both events, and setting null on a field that holds 0 does the same.
                return _Empresa;
            }
            set
            {
                // Compared with lifted int inequality. For example, 5 to 5 does nothing, and 5 to
                // null stores null after validation.
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} ENVIA_ATACADO_INTERNET[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "EnviaAtacadoInternet", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Envia Atacado Internet", Description = "", Order = 8, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_ATACADO_INTERNET]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_ATACADO_INTERNET")]
        public bool EnviaAtacadoInternet
        {
            get
            {
                // One of five Envia flags (EnviaAtacadoInternet, EnviaLojaAtacado,
                // EnviaLojaVarejo, EnviaRepresentante, EnviaVarejoInternet). Each is required,
                // defaults to false and is set on its own; this class enforces no relation between
                // them.
                return _EnviaAtacadoInternet;
            }
            set
            {
                if (_EnviaAtacadoInternet != value)
                {
                    ValidateProperty("EnviaAtacadoInternet", value);
                    RaiseDataMemberChanging("EnviaAtacadoInternet");
                    _EnviaAtacadoInternet = value;
                    RaiseDataMemberChanged("EnviaAtacadoInternet");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} ENVIA_LOJA_ATACADO[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "EnviaLojaAtacado", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Envia Loja Atacado", Description = "", Order = 9, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_ATACADO]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_LOJA_ATACADO")]
        public bool EnviaLojaAtacado
        {
            get
            {
                // Independent of AtacadoVarejo and the other Envia flags. Changing this one raises
                // events only for EnviaLojaAtacado.
                return _EnviaLojaAtacado;
            }
            set
            {
                if (_EnviaLojaAtacado != value)
                {
                    ValidateProperty("EnviaLojaAtacado", value);
                    RaiseDataMemberChanging("EnviaLojaAtacado");
                    _EnviaLojaAtacado = value;
                    RaiseDataMemberChanged("EnviaLojaAtacado");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} ENVIA_LOJA_VAREJO[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Envia Loja Varejo", Description = "", Order = 10, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_VAREJO]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_LOJA_VAREJO")]
        public bool EnviaLojaVarejo
        {
            get
            {
                // Reads the backing field unchanged; false until assigned, like every bool in this
                // class.
                return _EnviaLojaVarejo;
            }
            set
            {
                if (_EnviaLojaVarejo != value)
                {
                    ValidateProperty("EnviaLojaVarejo", value);
                    RaiseDataMemberChanging("EnviaLojaVarejo");
                    _EnviaLojaVarejo = value;
                    RaiseDataMemberChanged("EnviaLojaVarejo");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} ENVIA_REPRESENTANTE[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "EnviaRepresentante", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Envia Representante", Description = "", Order = 11, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_REPRESENTANTE]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_REPRESENTANTE")]
        public bool EnviaRepresentante
        {
            get
            {
                // The FunctionalPoint declares a CheckBox object class, matching the bool type;
                // the value maps to ENVIA_REPRESENTANTE.
                return _EnviaRepresentante;
            }
            set
            {
                if (_EnviaRepresentante != value)
                {
                    ValidateProperty("EnviaRepresentante", value);
                    RaiseDataMemberChanging("EnviaRepresentante");
                    _EnviaRepresentante = value;
                    RaiseDataMemberChanged("EnviaRepresentante");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} ENVIA_VAREJO_INTERNET[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "EnviaVarejoInternet", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Envia Varejo Internet", Description = "", Order = 12, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_VAREJO_INTERNET]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.ENVIA_VAREJO_INTERNET")]
        public bool EnviaVarejoInternet
        {
            get
            {
                // Required bool with EmitDefaultValue true, so false is still written when the
                // entity is serialized through its data contract.
                return _EnviaVarejoInternet;
            }
            set
            {
                if (_EnviaVarejoInternet != value)
                {
                    ValidateProperty("EnviaVarejoInternet", value);
                    RaiseDataMemberChanging("EnviaVarejoInternet");
                    _EnviaVarejoInternet = value;
                    RaiseDataMemberChanged("EnviaVarejoInternet");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} INATIVO[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Inativo", Description = "", Order = 13, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.INATIVO]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.INATIVO")]
        public bool Inativo
        {
            get
            {
                // Independent of DataDesativacao and Status. Setting Inativo changes no other
                // property, and no setter in this class keeps these fields consistent with one
                // another.
                return _Inativo;
            }
            set
            {
                // Only a real change to Inativo reaches ValidateProperty and the two data-member
                // events.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} LANCAMENTO_TABELA[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "LancamentoTabela", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Lancamento Tabela", Description = "", Order = 14, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.LANCAMENTO_TABELA]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.LANCAMENTO_TABELA")]
        public DateTime LancamentoTabela
        {
            get
            {
                // Non-nullable. A new instance returns default(DateTime), which is
                // DateTime.MinValue, until assigned. Because EmitDefaultValue is true, that
                // default is written when serialized.
                return _LancamentoTabela;
            }
            set
            {
                // Equality ignores DateTime.Kind, as for the nullable dates, but null can never
                // occur here.
                if (_LancamentoTabela != value)
                {
                    ValidateProperty("LancamentoTabela", value);
                    RaiseDataMemberChanging("LancamentoTabela");
                    _LancamentoTabela = value;
                    RaiseDataMemberChanged("LancamentoTabela");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} MOEDA[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired = true, Name = "Moeda", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Moeda", Description = "", Order = 16, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.MOEDA]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.MOEDA")]
        public string Moeda
        {
            get
            {
                // Required, with BeltaroStringLength(6), but this getter does not normalize, so a
                // new instance returns null until Moeda is set.
                return _Moeda;
            }
            set
            {
                // Ordinal value comparison, so casing matters: changing "brl" to "BRL" counts as a
                // change and runs validation and both events.
                if (_Moeda != value)
                {
                    ValidateProperty("Moeda", value);
                    RaiseDataMemberChanging("Moeda");
                    _Moeda = value;
                    RaiseDataMemberChanged("Moeda");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} OBS[] | 
        /// </summary>
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Obs", Description = "", Order = 17, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.OBS]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.OBS")]
        public string Obs
        {
            get
            {
                // No length attribute is declared; the FunctionalPoint lists Precision[0:0] and an
                // EditBox object class, and null is allowed.
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} PORCENTAGEM_TABELA_BASE[] | 
        /// </summary>
        [DataMember(Name = "PorcentagemTabelaBase", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Porcentagem Tabela Base", Description = "", Order = 18, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.PORCENTAGEM_TABELA_BASE]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.PORCENTAGEM_TABELA_BASE")]
        public decimal? PorcentagemTabelaBase
        {
            get
            {
                // Declared with Precision[8:5] and display format N5, which formats with five
                // decimals. For example, 12.5 displays as 12.50000 under invariant culture.
                return _PorcentagemTabelaBase;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Changing 1.0m to 1.00m
                // counts as no change, so the stored value keeps its original scale of 1.0m.
                if (_PorcentagemTabelaBase != value)
                {
                    ValidateProperty("PorcentagemTabelaBase", value);
                    RaiseDataMemberChanging("PorcentagemTabelaBase");
                    _PorcentagemTabelaBase = value;
                    RaiseDataMemberChanged("PorcentagemTabelaBase");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} STATUS[] | 
        /// </summary>
        [BeltaroStringLength(1)]
        [DataMember(Name = "Status", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Status", Description = "", Order = 19, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.STATUS]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.STATUS")]
        public string Status
        {
            get
            {
                // Limited to one character by BeltaroStringLength(1); it has no Required attribute
                // and may be null.
                return _Status;
            }
            set
            {
                // A change from null to a one-character code, or between two codes, runs the full
                // validate-and-notify sequence.
                if (_Status != value)
                {
                    ValidateProperty("Status", value);
                    RaiseDataMemberChanging("Status");
                    _Status = value;
                    RaiseDataMemberChanged("Status");
                    return;
                }
            }
        }

        /// <summary>
        /// {N:LJ_ETL_PRODUTOS_PRECO,0} TABELA[] | 
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, GroupName = "", Name = "Tabela", Description = "", Order = 20, ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.TABELA]")]
        [BeltaroPublicationField(EdmKey = "TABELAS_PRECO.TABELA")]
        public string Tabela
        {
            get
            {
                // Required, with BeltaroStringLength(25). Like Moeda, it returns null on a new
                // instance until set.
                return _Tabela;
            }
            set
            {
                // Only a differing string reaches ValidateProperty, so an invalid value already
                // stored is not revalidated by assigning it again.
                if (_Tabela != value)
                {
                    ValidateProperty("Tabela", value);
                    RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                    return;
                }
            }
        }

        #endregion Primitive Properties

        #region Cadeia de Propriedades

        /// <summary>
        /// Starts from the base list, so any mapping entries produced by Entity are kept; this
        /// override adds only the POS9531.TABELAS_PRECO entry and its property maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData _EdmEntityMetaData;
            List<EdmEntityMetaData> _List = base.CreateMetaDataMaps();
            // Finds an existing entry by exact string match on QualifiedEntitySetName.
            // FirstOrDefault yields null when none exists, and if several match, only the first
            // one receives the maps below.
            _EdmEntityMetaData = _List.Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_PRECO").FirstOrDefault();
            if (_EdmEntityMetaData == null)
            {
                // CheckExistence false and EdmEntityType set to the generated TABELAS_PRECO type
                // tie this entity to the EDM class of the same name.
                _EdmEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELAS_PRECO),
                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                };
                // Added to the list before its maps are filled. The list holds this same
                // reference, so the maps appended below appear in the returned list.
                _List.Add(_EdmEntityMetaData);
            }
            // Source is the property name as written in this class, and Target is the column from
            // that property's BeltaroPublicationField EdmKey; for example, Obs pairs with OBS from
            // TABELAS_PRECO.OBS.
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Obs",
                Target = "OBS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Moeda",
                Target = "MOEDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            // Status maps to STATUS. Like every map except CodigoTabPreco's, it is neither key nor
            // foreign key.
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Status",
                Target = "STATUS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Tabela",
                Target = "TABELA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            // The map records only names, not types, so Empresa's nullability comes from its int?
            // declaration rather than from this entry.
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Empresa",
                Target = "EMPRESA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Inativo",
                Target = "INATIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CondicaoPgto",
                Target = "CONDICAO_PGTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AtacadoVarejo",
                Target = "ATACADO_VAREJO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            // The only map with IsKey true, matching the Key attribute on CodigoTabPreco and the
            // PrimaryKeys of the view. It is also the only map that sets TargetKeyName.
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoTabPreco",
                Target = "CODIGO_TAB_PRECO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataDesativacao",
                Target = "DATA_DESATIVACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EnviaLojaVarejo",
                Target = "ENVIA_LOJA_VAREJO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            // LancamentoTabela is mapped the same way as the nullable dates, even though the
            // property itself is a non-nullable DateTime.
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LancamentoTabela",
                Target = "LANCAMENTO_TABELA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EnviaLojaAtacado",
                Target = "ENVIA_LOJA_ATACADO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EnviaRepresentante",
                Target = "ENVIA_REPRESENTANTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            // Every map repeats the same QualifiedEntitySetName and RelationPropertyName, so all
            // nineteen sit under the single TABELAS_PRECO entry.
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "BloqAtualizacaoBase",
                Target = "BLOQ_ATUALIZACAO_BASE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EnviaVarejoInternet",
                Target = "ENVIA_VAREJO_INTERNET",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EnviaAtacadoInternet",
                Target = "ENVIA_ATACADO_INTERNET",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            // Last of the nineteen maps, one per primitive property. The order of maps here
            // differs from both the declaration order and the Display Order of the properties.
            _EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PorcentagemTabelaBase",
                Target = "PORCENTAGEM_TABELA_BASE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
                RelationPropertyName = "TABELAS_PRECO",
            });
            // Returns the same list the base produced, now holding this entity's entry with its
            // property maps.
            return _List;
        }

        #endregion Cadeia de Propriedades

        #region Metadados Específicos do Beltaro Studio

        /// <summary>
        /// Has an empty body, so calling it after an add does nothing for this entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty: a delete proceeds with no extra work or checks from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null. IgnoreDataMember and XmlIgnore keep the property out of both
            // data-contract and XML serialization.
            get
            {
                return null;
            }
        }

        #region Properties

        /// <summary>
        /// {N:TabelasPreco,1} AtacadoVarejoStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule AtacadoVarejoStateRule
        {
            // Returns the stored rule, or null if none has been assigned; nothing in this class
            // assigns one.
            get
            {
                return _AtacadoVarejoStateRule;
            }
            // Unlike the data properties, the StateRule setters skip ValidateProperty and
            // RaiseDataMemberChanging and raise only RaisePropertyChanged. Being excluded from
            // both serializers, they never travel with a serialized TabelasPreco.
            set
            {
                // Assigning the rule already held does nothing, and no event fires.
                if (_AtacadoVarejoStateRule != value)
                {
                    _AtacadoVarejoStateRule = value;
                    RaisePropertyChanged("AtacadoVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} BloqAtualizacaoBaseStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule BloqAtualizacaoBaseStateRule
        {
            get
            {
                return _BloqAtualizacaoBaseStateRule;
            }
            set
            {
                // Same pattern as AtacadoVarejoStateRule: store the new rule, then notify under
                // its own property name.
                if (_BloqAtualizacaoBaseStateRule != value)
                {
                    _BloqAtualizacaoBaseStateRule = value;
                    RaisePropertyChanged("BloqAtualizacaoBaseStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} CodigoTabPrecoStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                // Display rule for the key field. Setting it raises only RaisePropertyChanged, not
                // the data-member pair used by CodigoTabPreco itself.
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // A different rule instance is stored and announced; setting null on a null field
                // is silent.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} CondicaoPgtoStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule CondicaoPgtoStateRule
        {
            get
            {
                // Null until assigned; the CondicaoPgto value and its validation do not depend on
                // this rule in any shown code.
                return _CondicaoPgtoStateRule;
            }
            set
            {
                if (_CondicaoPgtoStateRule != value)
                {
                    _CondicaoPgtoStateRule = value;
                    RaisePropertyChanged("CondicaoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} DataDesativacaoStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule DataDesativacaoStateRule
        {
            get
            {
                // Holds the rule for DataDesativacao. Changing it leaves the date untouched and
                // raises no DataDesativacao event.
                return _DataDesativacaoStateRule;
            }
            set
            {
                if (_DataDesativacaoStateRule != value)
                {
                    _DataDesativacaoStateRule = value;
                    RaisePropertyChanged("DataDesativacaoStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} DataParaTransferenciaStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Change-only guard, as in every StateRule setter.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} EmpresaStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule EmpresaStateRule
        {
            get
            {
                // Rule for Empresa, starting null like every other StateRule field.
                return _EmpresaStateRule;
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} EnviaAtacadoInternetStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule EnviaAtacadoInternetStateRule
        {
            get
            {
                // Rules for the five Envia flags are kept separately, so each flag's rule can be
                // replaced without notifying the others.
                return _EnviaAtacadoInternetStateRule;
            }
            set
            {
                if (_EnviaAtacadoInternetStateRule != value)
                {
                    _EnviaAtacadoInternetStateRule = value;
                    RaisePropertyChanged("EnviaAtacadoInternetStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} EnviaLojaAtacadoStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule EnviaLojaAtacadoStateRule
        {
            get
            {
                return _EnviaLojaAtacadoStateRule;
            }
            set
            {
                if (_EnviaLojaAtacadoStateRule != value)
                {
                    _EnviaLojaAtacadoStateRule = value;
                    RaisePropertyChanged("EnviaLojaAtacadoStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} EnviaLojaVarejoStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule EnviaLojaVarejoStateRule
        {
            get
            {
                // Returns the rule for EnviaLojaVarejo as last stored.
                return _EnviaLojaVarejoStateRule;
            }
            set
            {
                if (_EnviaLojaVarejoStateRule != value)
                {
                    _EnviaLojaVarejoStateRule = value;
                    RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} EnviaRepresentanteStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule EnviaRepresentanteStateRule
        {
            get
            {
                // Reads the field directly; no default rule is built on demand.
                return _EnviaRepresentanteStateRule;
            }
            set
            {
                if (_EnviaRepresentanteStateRule != value)
                {
                    _EnviaRepresentanteStateRule = value;
                    RaisePropertyChanged("EnviaRepresentanteStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} EnviaVarejoInternetStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule EnviaVarejoInternetStateRule
        {
            get
            {
                // Same behavior as the other Envia rules.
                return _EnviaVarejoInternetStateRule;
            }
            set
            {
                if (_EnviaVarejoInternetStateRule != value)
                {
                    _EnviaVarejoInternetStateRule = value;
                    RaisePropertyChanged("EnviaVarejoInternetStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} InativoStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule InativoStateRule
        {
            get
            {
                // Rule for Inativo. Replacing it does not change the Inativo value or trigger its
                // validation.
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} LancamentoTabelaStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule LancamentoTabelaStateRule
        {
            get
            {
                // Rule for LancamentoTabela, independent of whether that date still holds
                // DateTime.MinValue.
                return _LancamentoTabelaStateRule;
            }
            set
            {
                if (_LancamentoTabelaStateRule != value)
                {
                    _LancamentoTabelaStateRule = value;
                    RaisePropertyChanged("LancamentoTabelaStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} MoedaStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule MoedaStateRule
        {
            get
            {
                // Returns the stored rule for Moeda, or null.
                return _MoedaStateRule;
            }
            set
            {
                if (_MoedaStateRule != value)
                {
                    _MoedaStateRule = value;
                    RaisePropertyChanged("MoedaStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} ObsStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule ObsStateRule
        {
            get
            {
                // Rule for Obs; like the others, it is not serialized.
                return _ObsStateRule;
            }
            set
            {
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} PorcentagemTabelaBaseStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule PorcentagemTabelaBaseStateRule
        {
            get
            {
                // Rule for PorcentagemTabelaBase. It does not affect the N5 format declared on the
                // value.
                return _PorcentagemTabelaBaseStateRule;
            }
            set
            {
                if (_PorcentagemTabelaBaseStateRule != value)
                {
                    _PorcentagemTabelaBaseStateRule = value;
                    RaisePropertyChanged("PorcentagemTabelaBaseStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} StatusStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule StatusStateRule
        {
            get
            {
                // Rule for Status, null until set.
                return _StatusStateRule;
            }
            set
            {
                if (_StatusStateRule != value)
                {
                    _StatusStateRule = value;
                    RaisePropertyChanged("StatusStateRule");
                }
            }
        }

        /// <summary>
        /// {N:TabelasPreco,1} TabelaStateRule
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]

        public VisualStateRule TabelaStateRule
        {
            get
            {
                // Last of the rules. Its setter, like the others, raises RaisePropertyChanged with
                // its own property name and nothing else.
                return _TabelaStateRule;
            }
            set
            {
                if (_TabelaStateRule != value)
                {
                    _TabelaStateRule = value;
                    RaisePropertyChanged("TabelaStateRule");
                }
            }
        }

        #endregion Properties

        #endregion Metadados Específicos do Beltaro Studio

        #region Métodos

        #endregion Métodos

        #region Fields

        /// <summary>
        /// Backing fields take C# defaults: bools false, strings and nullables null, DateTime
        /// MinValue. The constructor changes none of them.
        /// </summary>
        private bool _AtacadoVarejo;
        private bool _BloqAtualizacaoBase;
        /// <summary>
        /// Read only through the CodigoTabPreco getter, which may replace null or empty with
        /// String.Empty without raising events.
        /// </summary>
        private string _CodigoTabPreco;
        private string _CondicaoPgto;
        private DateTime? _DataDesativacao;
        private DateTime? _DataParaTransferencia;
        private int? _Empresa;
        private bool _EnviaAtacadoInternet;
        private bool _EnviaLojaAtacado;
        private bool _EnviaLojaVarejo;
        private bool _EnviaRepresentante;
        private bool _EnviaVarejoInternet;
        private bool _Inativo;
        /// <summary>
        /// Holds default(DateTime) until assigned, so LancamentoTabela reports DateTime.MinValue on
        /// a new instance.
        /// </summary>
        private DateTime _LancamentoTabela;
        private string _Moeda;
        private string _Obs;
        /// <summary>
        /// Keeps the scale of the first value stored among numerically equal decimals, because the
        /// setter treats equal values as no change.
        /// </summary>
        private decimal? _PorcentagemTabelaBase;
        private string _Status;
        private string _Tabela;
        /// <summary>
        /// One rule field per primitive property, nineteen in all, each starting null and written
        /// only through its StateRule setter.
        /// </summary>
        private VisualStateRule _AtacadoVarejoStateRule;
        private VisualStateRule _BloqAtualizacaoBaseStateRule;
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _CondicaoPgtoStateRule;
        private VisualStateRule _DataDesativacaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _EnviaAtacadoInternetStateRule;
        private VisualStateRule _EnviaLojaAtacadoStateRule;
        private VisualStateRule _EnviaLojaVarejoStateRule;
        private VisualStateRule _EnviaRepresentanteStateRule;
        private VisualStateRule _EnviaVarejoInternetStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _LancamentoTabelaStateRule;
        private VisualStateRule _MoedaStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _PorcentagemTabelaBaseStateRule;
        private VisualStateRule _StatusStateRule;
        private VisualStateRule _TabelaStateRule;

        #endregion Fields

        #region Ctor

        /// <summary>
        /// Parameterless constructor with no body; state starts at the field defaults plus whatever
        /// base Entity construction sets.
        /// </summary>
        public TabelasPreco() { }

        #endregion Ctor

    }

    #endregion Entity

}
