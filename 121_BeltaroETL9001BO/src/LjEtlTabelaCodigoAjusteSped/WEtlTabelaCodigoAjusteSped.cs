/*
 * Defines a published view entity over W_ETL_TABELA_CODIGO_AJUSTE_SPED. Each row carries twelve
 * column-backed values and two computed text values, FiltroRep and TabelaRep, that link the row to
 * entries in an ETL repository. Each data property setter follows the same sequence: compare,
 * validate, raise Changing, assign, raise Changed. A parallel set of VisualStateRule properties
 * holds per-field display state outside serialization. CreateMetaDataMaps maps the column-backed
 * properties to the entity set, with IdCodigoAjusteSped as the key, and OnAfterAdd fills that key
 * with a random non-negative number. The static OnSearching narrows a query, for non-load exports,
 * to rows named by matching repository entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped
{
    /// <summary>
    /// IsUpdatable = false and the PrimaryKeys entry mark the view as keyed on
    /// ID_CODIGO_AJUSTE_SPED but not written back through this publication. The DataContract Name
    /// fixes the serialized type name, so renaming the class does not change the wire contract.
    /// IsReference = false serializes each instance by value, without reference ids.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "WEtlTabelaCodigoAjusteSped")]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelaCodigoAjusteSpedDomainService:LxStatusRegistro];CompositionHierarchy[WEtlTabelaCodigoAjusteSped];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_TABELA_CODIGO_AJUSTE_SPED];EdmParentEntityName[];IsIQueryable[true]")]
    public class WEtlTabelaCodigoAjusteSped : Beltaro.Data.Entity
    {
        /// <summary>
        /// Entity set name that CreateMetaDataMaps uses both to find an existing metadata entry and
        /// to tag every property map it adds. If it differs from the name the base list uses, a
        /// separate entry is added instead of extending the existing one.
        /// </summary>
        private const string QualifiedEntitySet = "POS9531.W_ETL_TABELA_CODIGO_AJUSTE_SPED";
        /// <summary>
        /// Written as RelationPropertyName on each property map in CreateMetaDataMaps.
        /// </summary>
        private const string RelationProperty = "W_ETL_TABELA_CODIGO_AJUSTE_SPED";

        /// <summary>
        /// Backing fields for the data properties. Value-type fields start at their defaults: the
        /// key at 0 until OnAfterAdd runs, both required dates at DateTime.MinValue, Inativo at
        /// false and IndicadorApuracao at 0. A required date that was never set therefore looks the
        /// same as one set to DateTime.MinValue.
        /// </summary>
        private string _CodigoAjuste;
        private DateTime? _DataFim;
        private DateTime _DataInicio;
        private DateTime _DataParaTransferencia;
        private string _DescricaoAjuste;
        private long _IdCodigoAjusteSped;
        private int? _IdSubItemApuracao;
        private bool _Inativo;
        private int _IndicadorApuracao;
        private decimal? _PorcCredPresumido;
        private string _Tabela;
        private string _Uf;
        /// <summary>
        /// These two fields hold values produced by EdmKey expressions rather than table columns,
        /// and OnSearching joins on them.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Per-field display rules, one per data property. They are reachable only through the
        /// StateRule properties, which both serializers ignore, so they do not travel with the
        /// entity.
        /// </summary>
        private VisualStateRule _CodigoAjusteStateRule;
        private VisualStateRule _DataFimStateRule;
        private VisualStateRule _DataInicioStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescricaoAjusteStateRule;
        private VisualStateRule _IdCodigoAjusteSpedStateRule;
        private VisualStateRule _IdSubItemApuracaoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _IndicadorApuracaoStateRule;
        private VisualStateRule _PorcCredPresumidoStateRule;
        private VisualStateRule _TabelaStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Required, at most 15 characters per BeltaroStringLength, and first in display order.
        /// IsRequired on the DataMember makes a data-contract payload without this member fail to
        /// deserialize, while EmitDefaultValue writes it even when null.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoAjuste", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.CODIGO_AJUSTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.CODIGO_AJUSTE")]
        [Editable(true)]
        [Display(Name = "Codigo Ajuste", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        [XmlAttribute]
        public string CodigoAjuste
        {
            get { return _CodigoAjuste; }
            set
            {
                // An unchanged value makes the setter do nothing, so assigning the same text
                // raises no events and skips validation. String != compares contents ordinally:
                // another instance with equal text counts as unchanged, while a change of letter
                // case counts as a change.
                if (_CodigoAjuste != value)
                {
                    // Validation runs before any event and before the field is written, and
                    // Changing fires while the field still holds the old value. Every data setter
                    // below repeats this order, so keep it when editing any of them.
                    ValidateProperty("CodigoAjuste", value);
                    RaiseDataMemberChanging("CodigoAjuste");
                    _CodigoAjuste = value;
                    RaiseDataMemberChanged("CodigoAjuste");
                }
            }
        }

        /// <summary>
        /// Optional end date: it has no BeltaroRequired, is IsNull[true] in the metadata, and
        /// DataFormatString d shows it as a short date.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_FIM")]
        [DataMember(Name = "DataFim", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Fim", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_FIM]")]
        public DateTime? DataFim
        {
            get { return _DataFim; }
            set
            {
                // Lifted comparison on DateTime?: null to null is no change, while null to a date
                // or a date to null is a change. Clearing an already empty end date therefore
                // raises nothing.
                if (_DataFim != value)
                {
                    ValidateProperty("DataFim", value);
                    RaiseDataMemberChanging("DataFim");
                    _DataFim = value;
                    RaiseDataMemberChanged("DataFim");
                }
            }
        }

        /// <summary>
        /// Required start date shown as a short date. As a non-nullable DateTime it can never hold
        /// null, and a fresh instance carries DateTime.MinValue.
        /// </summary>
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_INICIO")]
        [DataMember(IsRequired = true, Name = "DataInicio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Inicio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_INICIO]")]
        public DateTime DataInicio
        {
            get { return _DataInicio; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind leaves both the stored value and its Kind
                // untouched.
                if (_DataInicio != value)
                {
                    ValidateProperty("DataInicio", value);
                    RaiseDataMemberChanging("DataInicio");
                    _DataInicio = value;
                    RaiseDataMemberChanged("DataInicio");
                }
            }
        }

        /// <summary>
        /// Required date shaped like DataInicio, non-nullable and shown as a short date.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_PARA_TRANSFERENCIA")]
        [DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.DATA_PARA_TRANSFERENCIA]")]
        public DateTime DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // The same Kind-insensitive tick comparison as in DataInicio decides whether
                // anything is stored or raised.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Required description with no BeltaroStringLength, unlike CodigoAjuste and Tabela, so no
        /// length limit is declared here. The metadata renders it as an EditBox.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.DESCRICAO_AJUSTE")]
        [DataMember(IsRequired = true, Name = "DescricaoAjuste", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descricao Ajuste", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.DESCRICAO_AJUSTE]")]
        public string DescricaoAjuste
        {
            get { return _DescricaoAjuste; }
            set
            {
                if (_DescricaoAjuste != value)
                {
                    ValidateProperty("DescricaoAjuste", value);
                    RaiseDataMemberChanging("DescricaoAjuste");
                    _DescricaoAjuste = value;
                    RaiseDataMemberChanged("DescricaoAjuste");
                }
            }
        }

        /// <summary>
        /// Sole key of the entity: it has [Key], IsKey = true in CreateMetaDataMaps, and appears in
        /// the view's PrimaryKeys. OnAfterAdd assigns it through this setter, so a generated key
        /// goes through the same validation and events as a manual edit.
        /// </summary>
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED]")]
        [DataMember(IsRequired = true, Name = "IdCodigoAjusteSped", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Codigo Ajuste Sped", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED")]
        public long IdCodigoAjusteSped
        {
            get { return _IdCodigoAjusteSped; }
            set
            {
                if (_IdCodigoAjusteSped != value)
                {
                    ValidateProperty("IdCodigoAjusteSped", value);
                    RaiseDataMemberChanging("IdCodigoAjusteSped");
                    _IdCodigoAjusteSped = value;
                    RaiseDataMemberChanged("IdCodigoAjusteSped");
                }
            }
        }

        /// <summary>
        /// Optional integer. Null means no value, and CreateMetaDataMaps maps it to
        /// ID_SUB_ITEM_APURACAO.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "IdSubItemApuracao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Id Sub Item Apuracao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_SUB_ITEM_APURACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_SUB_ITEM_APURACAO")]
        public int? IdSubItemApuracao
        {
            get { return _IdSubItemApuracao; }
            set
            {
                // Lifted int? comparison treats 0 and null as different values, so replacing null
                // with 0 is a real change that validates and raises events.
                if (_IdSubItemApuracao != value)
                {
                    ValidateProperty("IdSubItemApuracao", value);
                    RaiseDataMemberChanging("IdSubItemApuracao");
                    _IdSubItemApuracao = value;
                    RaiseDataMemberChanged("IdSubItemApuracao");
                }
            }
        }

        /// <summary>
        /// Required boolean shown as a CheckBox. As a bool it has no missing state and defaults to
        /// false on a fresh instance.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.INATIVO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Required integer shown in a NumericTextBox; it reads 0 until assigned.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "IndicadorApuracao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indicador Apuracao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.INDICADOR_APURACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.INDICADOR_APURACAO")]
        public int IndicadorApuracao
        {
            get { return _IndicadorApuracao; }
            set
            {
                if (_IndicadorApuracao != value)
                {
                    ValidateProperty("IndicadorApuracao", value);
                    RaiseDataMemberChanging("IndicadorApuracao");
                    _IndicadorApuracao = value;
                    RaiseDataMemberChanged("IndicadorApuracao");
                }
            }
        }

        /// <summary>
        /// Optional decimal shown with DataFormatString N10, which means ten decimal places. Under
        /// a culture with a point separator, 0.5 displays as 0.5000000000.
        /// </summary>
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Porc Cred Presumido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "PorcCredPresumido", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.PORC_CRED_PRESUMIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.PORC_CRED_PRESUMIDO")]
        public decimal? PorcCredPresumido
        {
            get { return _PorcCredPresumido; }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 is not a
                // change. The field keeps 1.0 with its original scale, and no events fire.
                if (_PorcCredPresumido != value)
                {
                    ValidateProperty("PorcCredPresumido", value);
                    RaiseDataMemberChanging("PorcCredPresumido");
                    _PorcCredPresumido = value;
                    RaiseDataMemberChanged("PorcCredPresumido");
                }
            }
        }

        /// <summary>
        /// Required text of at most 15 characters, mapped to the TABELA column. It is separate from
        /// TabelaRep, whose value comes from a constant expression rather than this column.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Tabela", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.TABELA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.TABELA")]
        public string Tabela
        {
            get { return _Tabela; }
            set
            {
                if (_Tabela != value)
                {
                    ValidateProperty("Tabela", value);
                    RaiseDataMemberChanging("Tabela");
                    _Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                }
            }
        }

        /// <summary>
        /// Required text limited to two characters by BeltaroStringLength, matching Precision[2:0]
        /// in the metadata.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_TABELA_CODIGO_AJUSTE_SPED.UF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_TABELA_CODIGO_AJUSTE_SPED.UF")]
        public string Uf
        {
            get { return _Uf; }
            set
            {
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// Computed field whose EdmKey builds text from the key: an entity with IdCodigoAjusteSped
        /// 42 yields ID_CODIGO_AJUSTE_SPED=42, with Trim removing the padding StringConvert puts
        /// around the number. IsEditable[false] and ExcludedAsFilter[true] keep it out of editing
        /// and filtering, and it has no map in CreateMetaDataMaps. OnSearching matches this text
        /// against FILTRO in the repository, so this format and the FILTRO values must agree
        /// exactly.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_CODIGO_AJUSTE_SPED=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED)).Trim()]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_CODIGO_AJUSTE_SPED=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED)).Trim()")]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Computed field whose EdmKey is the literal TABELA_CODIGO_AJUSTE_SPED, so every row of
        /// the view carries that same text. It is the value OnSearching requires in the
        /// repository's TABELA column, and the join there pairs the two.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TABELA_CODIGO_AJUSTE_SPED\"")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELA_CODIGO_AJUSTE_SPED']")]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Starts from the base class's list and looks for an entry whose QualifiedEntitySetName
        /// equals QualifiedEntitySet. When none exists, it adds one typed as
        /// W_ETL_TABELA_CODIGO_AJUSTE_SPED with CheckExistence off. Either way it appends one map
        /// per column-backed property to that entry, twelve in all, and returns the same list it
        /// received from the base.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            EdmEntityMetaData entityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == QualifiedEntitySet).FirstOrDefault();
            // Only the first matching entry is used. If the base list already holds one for this
            // set, the maps below are appended to its existing PropertiesMap rather than to a new
            // entry.
            if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(W_ETL_TABELA_CODIGO_AJUSTE_SPED),
                    QualifiedEntitySetName = QualifiedEntitySet
                };
                metaDataMaps.Add(entityMetaData);
            }

            // Each map pairs a property name (Source) with a column name (Target) as plain
            // strings, so the compiler will not catch a rename on either side. FiltroRep and
            // TabelaRep get no map because their values come from EdmKey expressions, not columns.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tabela", Target = "TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataFim", Target = "DATA_FIM", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataInicio", Target = "DATA_INICIO", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoAjuste", Target = "CODIGO_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescricaoAjuste", Target = "DESCRICAO_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicadorApuracao", Target = "INDICADOR_APURACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorcCredPresumido", Target = "PORC_CRED_PRESUMIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdSubItemApuracao", Target = "ID_SUB_ITEM_APURACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            // The only map with IsKey = true, matching the [Key] attribute on IdCodigoAjusteSped;
            // it is also the only one that sets TargetKeyName, here to empty.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCodigoAjusteSped", Target = "ID_CODIGO_AJUSTE_SPED", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = QualifiedEntitySet, RelationPropertyName = RelationProperty });
            return metaDataMaps;
        }

        /// <summary>
        /// Only forwards to the base class.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Replaces any current key with a new one through the IdCodigoAjusteSped setter. Example
        /// of the mask: if the eight bytes read as -1 (all bits set), the AND with long.MaxValue
        /// clears the top bit and gives 9223372036854775807. A positive reading passes through
        /// unchanged.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first eight bytes of a fresh Guid as a 64-bit number, and masking off the sign bit keeps the
            // result non-negative. Uniqueness rests on the randomness of the Guid, not on any
            // lookup.
            IdCodigoAjusteSped = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, and both serializers skip it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Each StateRule property stores a rule only when it differs from the current one, then
        /// raises RaisePropertyChanged with its own name. Unlike the data setters, these skip
        /// ValidateProperty and the Changing/Changed data-member events, so setting a rule runs no
        /// validation.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoAjusteStateRule
        {
            get { return _CodigoAjusteStateRule; }
            set
            {
                if (_CodigoAjusteStateRule != value)
                {
                    _CodigoAjusteStateRule = value;
                    RaisePropertyChanged("CodigoAjusteStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for DataFim. The string passed to RaisePropertyChanged is this property's
        /// own name, so a rename must update it as well.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataFimStateRule
        {
            get { return _DataFimStateRule; }
            set
            {
                if (_DataFimStateRule != value)
                {
                    _DataFimStateRule = value;
                    RaisePropertyChanged("DataFimStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for DataInicio; assigning the current rule again raises nothing.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataInicioStateRule
        {
            get { return _DataInicioStateRule; }
            set
            {
                if (_DataInicioStateRule != value)
                {
                    _DataInicioStateRule = value;
                    RaisePropertyChanged("DataInicioStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for DataParaTransferencia, following the same store-if-different pattern.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescricaoAjusteStateRule
        {
            get { return _DescricaoAjusteStateRule; }
            set
            {
                if (_DescricaoAjusteStateRule != value)
                {
                    _DescricaoAjusteStateRule = value;
                    RaisePropertyChanged("DescricaoAjusteStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the key field. It is independent of the key value, so OnAfterAdd leaves
        /// it unchanged.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdCodigoAjusteSpedStateRule
        {
            get { return _IdCodigoAjusteSpedStateRule; }
            set
            {
                if (_IdCodigoAjusteSpedStateRule != value)
                {
                    _IdCodigoAjusteSpedStateRule = value;
                    RaisePropertyChanged("IdCodigoAjusteSpedStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for IdSubItemApuracao; null is a valid rule value and is stored like any
        /// other.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdSubItemApuracaoStateRule
        {
            get { return _IdSubItemApuracaoStateRule; }
            set
            {
                if (_IdSubItemApuracaoStateRule != value)
                {
                    _IdSubItemApuracaoStateRule = value;
                    RaisePropertyChanged("IdSubItemApuracaoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IndicadorApuracaoStateRule
        {
            get { return _IndicadorApuracaoStateRule; }
            set
            {
                if (_IndicadorApuracaoStateRule != value)
                {
                    _IndicadorApuracaoStateRule = value;
                    RaisePropertyChanged("IndicadorApuracaoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for PorcCredPresumido, following the same store-if-different pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PorcCredPresumidoStateRule
        {
            get { return _PorcCredPresumidoStateRule; }
            set
            {
                if (_PorcCredPresumidoStateRule != value)
                {
                    _PorcCredPresumidoStateRule = value;
                    RaisePropertyChanged("PorcCredPresumidoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaStateRule
        {
            get { return _TabelaStateRule; }
            set
            {
                if (_TabelaStateRule != value)
                {
                    _TabelaStateRule = value;
                    RaisePropertyChanged("TabelaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UfStateRule
        {
            get { return _UfStateRule; }
            set
            {
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the computed FiltroRep field, which is itself non-editable in the
        /// metadata.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for TabelaRep, the last of the per-field rules.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Static query hook that receives the query by ref and may replace it with a filtered one,
        /// so the caller must use the updated reference. It only composes IQueryable expressions
        /// and sends nothing to the database itself. With no Exporting entry, or with CARGA true,
        /// the query is left as given; otherwise it is limited to rows that have a matching
        /// repository entry.
        /// </summary>
        public static void OnSearching(ref IQueryable<WEtlTabelaCodigoAjusteSped> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Cast with as, so this is null when the query's Context property is not an
            // ExtendedPOS9531. The filtered branch below needs it to reach LJ_ETL_REPOSITORIO.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // A null searchList gives null here instead of throwing, and only the first entry
            // named Exporting is used.
            EntitySearch exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults that apply when there is no Exporting entry: not a load, and a page size of
            // 0.
            bool carga = false;
            int paginacaoTake = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // Unboxing casts: each expression value must be present with exactly this type, or
                // the cast throws.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
                bool ctrlMultiEmpresa = (bool)exporting.GetExpressionValue("CTRL_MULTI_EMPRESA", 1);
            }

            // Filtering happens only when an Exporting entry exists and CARGA is false; with CARGA
            // true, every row of the view stays in the query.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // Cut-off time and version come from the Exporting entry, with the same throwing
                // casts. Entries created exactly at the cut-off are included, because the
                // comparison is <=.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exporting.GetExpressionValue("VERSAO", 1);

                // Builds the set of repository entries for this table. Grouping by filter and
                // table collapses repeated records of the same change into one entry.
                // Take is applied after the grouping, so PAGINACAO_TAKE limits distinct entries,
                // not raw repository rows, and a value of 0 gives an empty result. Ordering by ID
                // before grouping sets the order in which entries are taken.
                var repositorio = (from entityA0 in context.LJ_ETL_REPOSITORIO
                                   where entityA0.TABELA == "TABELA_CODIGO_AJUSTE_SPED"
                                         && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                         && entityA0.VERSAO == versao
                                   orderby entityA0.ID
                                   group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                   select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacaoTake);

                // Inner join on the pair (FiltroRep, TabelaRep): a row survives only if some
                // repository entry has FILTRO equal to its ID_CODIGO_AJUSTE_SPED=<id> text and
                // TABELA equal to TABELA_CODIGO_AJUSTE_SPED. Example: an entry with FILTRO
                // ID_CODIGO_AJUSTE_SPED=42 keeps the row whose key is 42, and a row with no entry
                // is dropped. The grouping made the pairs distinct and each key yields a single
                // FiltroRep, so each row appears at most once.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in repositorio
                                       on new { entity0.FiltroRep, entity0.TabelaRep }
                                       equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }
    }
}
