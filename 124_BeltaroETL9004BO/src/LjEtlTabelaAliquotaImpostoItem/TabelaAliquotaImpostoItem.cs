/*
 * Defines a data entity that mirrors the TABELA_ALIQUOTA_IMPOSTO_ITEM table: four decimal rates,
 * three optional dates, a few text and number columns, and a four-part key made of state, NCM/NBS
 * code, exception-table number and version. Each property setter skips equal values, validates,
 * then raises a changing and a changed notification around the assignment. CreateMetaDataMaps ties
 * every persisted property to its column, and OnAfterAdd gives new items a random exception-table
 * number. FiltroRep and TabelaRep are computed from the key by the publication attributes.
 * OnSearching cuts that same FiltroRep text apart by position to limit an export query to keys
 * listed in the repository table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Objects.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    /// <summary>
    /// The view's PrimaryKeys list names the same four columns that carry [Key] on their properties
    /// and IsKey = true in CreateMetaDataMaps, so a key change has to be made in all three places.
    /// IsUpdatable is false for the published view. The injected GetIdentity snippet sets the three
    /// string key parts to String.Empty when they are null, the same defaulting the server-side
    /// getters perform on read.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "TabelaAliquotaImpostoItem")]
    [BeltaroPublicationView(PrimaryKeys = "TABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA,TABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS,TABELA_ALIQUOTA_IMPOSTO_ITEM.UF,TABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_ncmNbs == null) _ncmNbs =  String.Empty;
            if (_uf_Fk == null) _uf_Fk =  String.Empty;
            if (_versao == null) _versao =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelaAliquotaImpostoItemDomainService:LxStatusRegistro];CompositionHierarchy[TabelaAliquotaImpostoItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELA_ALIQUOTA_IMPOSTO_ITEM];EdmParentEntityName[];IsIQueryable[true]")]
    public class TabelaAliquotaImpostoItem : Entity
    {
        #region Atributos
        /// <summary>
        /// Backing fields for the published columns. The four decimal rates and the two short
        /// numbers start at zero, and the dates and strings start as null, until loaded data or a
        /// setter fills them.
        /// </summary>
        private decimal _AliqEstadual;
        private decimal _AliqimpFederal;
        private decimal _AliqMunicipal;
        private decimal _AliqnacFederal;
        private string _Chave;
        private DateTime?  _DataParaTransferencia;
        private short _ExcessaoFiscalTabela;
        private DateTime?  _FimVigencia;
        private string _Fonte;
        private DateTime?  _InicioVigencia;
        /// <summary>
        /// _NcmNbs, _Uf_Fk and _Versao are string key parts whose getters overwrite a null-or-empty
        /// value with String.Empty on read.
        /// </summary>
        private string _NcmNbs;
        private short _Tabela;
        private string _Uf_Fk;
        private string _Versao;
        /// <summary>
        /// _FiltroRep and _TabelaRep hold text that the publication attributes compute from the
        /// key. No column map in CreateMetaDataMaps targets them.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// UI state-rule fields behind the StateRules properties. They are excluded from
        /// serialization, are never validated, and raise only plain property-changed events.
        /// </summary>
        private VisualStateRule _AliqEstadualStateRule;
        private VisualStateRule _AliqimpFederalStateRule;
        private VisualStateRule _AliqMunicipalStateRule;
        private VisualStateRule _AliqnacFederalStateRule;
        private VisualStateRule _ChaveStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _ExcessaoFiscalTabelaStateRule;
        private VisualStateRule _FimVigenciaStateRule;
        private VisualStateRule _FonteStateRule;
        private VisualStateRule _InicioVigenciaStateRule;
        private VisualStateRule _NcmNbsStateRule;
        private VisualStateRule _TabelaStateRule;
        private VisualStateRule _Uf_FkStateRule;
        private VisualStateRule _VersaoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        #endregion
        #region Properties
        /// <summary>
        /// Required rate stored as a non-nullable decimal, so a rate that was never set reads as 0
        /// rather than as missing.
        /// </summary>
        [DataMember(IsRequired = true, Name = "AliqEstadual", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQ_ESTADUAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Aliq Estadual", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQ_ESTADUAL]")]
        public decimal AliqEstadual
        {
            get { return _AliqEstadual; }
            set
            {
                // An equal value returns at once, so setting the value a property already holds
                // runs no validation and raises no notification.
                if (_AliqEstadual != value)
                {
                    // Validation runs before the changing notification and before the assignment.
                    // If it throws, the field keeps its old value and neither notification is
                    // raised.
                    ValidateProperty("AliqEstadual", value);
                    // Changing fires while the field still holds the old value, and Changed fires
                    // after it holds the new one, so listeners see the before and after states in
                    // that order.
                    RaiseDataMemberChanging("AliqEstadual");
                    _AliqEstadual = value;
                    RaiseDataMemberChanged("AliqEstadual");
                }
            }
        }

        /// <summary>
        /// Same compare, validate, changing, assign, changed sequence as AliqEstadual. Only the
        /// property name passed to each call differs, and that name must match the property for
        /// validation and notifications to reach the right member.
        /// </summary>
        [DataMember(IsRequired = true, Name = "AliqimpFederal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQIMP_FEDERAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Aliqimp Federal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQIMP_FEDERAL]")]
        public decimal AliqimpFederal
        {
            get { return _AliqimpFederal; }
            set
            {
                if (_AliqimpFederal != value)
                {
                    ValidateProperty("AliqimpFederal", value);
                    RaiseDataMemberChanging("AliqimpFederal");
                    _AliqimpFederal = value;
                    RaiseDataMemberChanged("AliqimpFederal");
                }
            }
        }

        /// <summary>
        /// Required municipal rate with the same setter sequence. Its name string appears three
        /// times in the setter and once in the column map, and all four must stay in step.
        /// </summary>
        [DataMember(IsRequired = true, Name = "AliqMunicipal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQ_MUNICIPAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Aliq Municipal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQ_MUNICIPAL]")]
        public decimal AliqMunicipal
        {
            get { return _AliqMunicipal; }
            set
            {
                if (_AliqMunicipal != value)
                {
                    ValidateProperty("AliqMunicipal", value);
                    RaiseDataMemberChanging("AliqMunicipal");
                    _AliqMunicipal = value;
                    RaiseDataMemberChanged("AliqMunicipal");
                }
            }
        }

        /// <summary>
        /// Required rate mapped to ALIQNAC_FEDERAL. It follows the same setter sequence as the
        /// other three rates.
        /// </summary>
        [DataMember(IsRequired = true, Name = "AliqnacFederal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQNAC_FEDERAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Aliqnac Federal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQNAC_FEDERAL]")]
        public decimal AliqnacFederal
        {
            get { return _AliqnacFederal; }
            set
            {
                if (_AliqnacFederal != value)
                {
                    ValidateProperty("AliqnacFederal", value);
                    RaiseDataMemberChanging("AliqnacFederal");
                    _AliqnacFederal = value;
                    RaiseDataMemberChanged("AliqnacFederal");
                }
            }
        }

        /// <summary>
        /// Optional text of at most six characters. It has no required attribute, so null is
        /// accepted and is stored as null.
        /// </summary>
        [DataMember(Name = "Chave", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.CHAVE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Chave", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.CHAVE]")]
        public string Chave
        {
            get { return _Chave; }
            set
            {
                // String != compares contents, so assigning a different instance holding the same
                // characters raises nothing.
                if (_Chave != value)
                {
                    ValidateProperty("Chave", value);
                    RaiseDataMemberChanging("Chave");
                    _Chave = value;
                    RaiseDataMemberChanged("Chave");
                }
            }
        }

        /// <summary>
        /// Nullable date. The lifted != treats two nulls as equal, so null to null is silent, while
        /// null to a date, or a date to null, validates and notifies.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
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
        /// First key part, as a short. OnAfterAdd fills it with a value from 0 to 32767.
        /// OnSearching renders it as ten-character text with StringConvert so that it can be
        /// compared with the repository filter slice.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ExcessaoFiscalTabela", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA")]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Excessao Fiscal Tabela", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[3];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA]")]
        public short ExcessaoFiscalTabela
        {
            // A plain getter, unlike the string key parts: a short cannot be null, so there is
            // nothing to default.
            get { return _ExcessaoFiscalTabela; }
            set
            {
                if (_ExcessaoFiscalTabela != value)
                {
                    ValidateProperty("ExcessaoFiscalTabela", value);
                    RaiseDataMemberChanging("ExcessaoFiscalTabela");
                    _ExcessaoFiscalTabela = value;
                    RaiseDataMemberChanged("ExcessaoFiscalTabela");
                }
            }
        }

        /// <summary>
        /// Optional end of validity. The setter does not compare it with InicioVigencia, so an end
        /// before the start is stored as given.
        /// </summary>
        [DataMember(Name = "FimVigencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.FIM_VIGENCIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fim Vigencia", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.FIM_VIGENCIA]")]
        public DateTime? FimVigencia
        {
            get { return _FimVigencia; }
            set
            {
                if (_FimVigencia != value)
                {
                    ValidateProperty("FimVigencia", value);
                    RaiseDataMemberChanging("FimVigencia");
                    _FimVigencia = value;
                    RaiseDataMemberChanged("FimVigencia");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 34 characters. It has no getter defaulting, so null reads back
        /// as null.
        /// </summary>
        [DataMember(Name = "Fonte", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.FONTE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fonte", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(34)]
        [FunctionalPoint("Precision[34:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.FONTE]")]
        public string Fonte
        {
            get { return _Fonte; }
            set
            {
                if (_Fonte != value)
                {
                    ValidateProperty("Fonte", value);
                    RaiseDataMemberChanging("Fonte");
                    _Fonte = value;
                    RaiseDataMemberChanged("Fonte");
                }
            }
        }

        /// <summary>
        /// Optional start of validity, with the same nullable comparison rules as the other dates.
        /// </summary>
        [DataMember(Name = "InicioVigencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.INICIO_VIGENCIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inicio Vigencia", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.INICIO_VIGENCIA]")]
        public DateTime? InicioVigencia
        {
            get { return _InicioVigencia; }
            set
            {
                if (_InicioVigencia != value)
                {
                    ValidateProperty("InicioVigencia", value);
                    RaiseDataMemberChanging("InicioVigencia");
                    _InicioVigencia = value;
                    RaiseDataMemberChanged("InicioVigencia");
                }
            }
        }

        /// <summary>
        /// Required key part of at most ten characters. OnSearching reads its counterpart from
        /// repository FILTRO text at offset 16 with length 10.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NcmNbs", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ncm Nbs", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS]")]
        public string NcmNbs
        {
            get
            {
                // Filling the field here goes straight to the backing field, so no validation runs
                // and no changing or changed event is raised for this defaulting.
                if (_NcmNbs.IsNullOrEmpty()) _NcmNbs = String.Empty;
                return _NcmNbs;
            }
            set
            {
                // Once the getter has defaulted the field to String.Empty, assigning an empty
                // string is treated as no change and raises nothing.
                if (_NcmNbs != value)
                {
                    ValidateProperty("NcmNbs", value);
                    RaiseDataMemberChanging("NcmNbs");
                    _NcmNbs = value;
                    RaiseDataMemberChanged("NcmNbs");
                }
            }
        }

        /// <summary>
        /// Required short that is not part of the key. It is mapped to the TABELA column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.TABELA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tabela", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.TABELA]")]
        public short Tabela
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
        /// Required key part of at most two characters, mapped to the UF column as a key with IsFK
        /// false. OnSearching reads it from FILTRO at offset 3 with length 2.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Uf_Fk", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.UF")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.UF]")]
        public string Uf_Fk
        {
            get
            {
                // Defaults the field to String.Empty in place, bypassing validation and
                // notifications, exactly as the NcmNbs getter does.
                if (_Uf_Fk.IsNullOrEmpty()) _Uf_Fk = String.Empty;
                return _Uf_Fk;
            }
            set
            {
                if (_Uf_Fk != value)
                {
                    ValidateProperty("Uf_Fk", value);
                    RaiseDataMemberChanging("Uf_Fk");
                    _Uf_Fk = value;
                    RaiseDataMemberChanged("Uf_Fk");
                }
            }
        }

        /// <summary>
        /// Required key part of at most six characters. OnSearching reads it from FILTRO at offset
        /// 72 with length 6.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Versao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Versao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO]")]
        public string Versao
        {
            get
            {
                // Same in-place defaulting of the field as the other two string key parts.
                if (_Versao.IsNullOrEmpty()) _Versao = String.Empty;
                return _Versao;
            }
            set
            {
                if (_Versao != value)
                {
                    ValidateProperty("Versao", value);
                    RaiseDataMemberChanging("Versao");
                    _Versao = value;
                    RaiseDataMemberChanged("Versao");
                }
            }
        }

        /// <summary>
        /// The EdmKey expression joins the key into one text with {#} separators and StringConvert
        /// the exception number to width 10. For example, UF XY, NCM 1234567890, exception 7 and
        /// version V00001 give "UF=XY{#}NCM_NBS=1234567890{#}EXCESSAO_FISCAL_TABELA=
        /// 7{#}VERSAO=V00001". In that text the UF starts at offset 3, the NCM at 16, the padded
        /// number at 52 and the version at 72, which are the offsets OnSearching cuts.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"UF=\" + TABELA_ALIQUOTA_IMPOSTO_ITEM.UF + \"{#}NCM_NBS=\" + TABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS + \"{#}EXCESSAO_FISCAL_TABELA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA,10,0)) + \"{#}VERSAO=\" + TABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO")]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UF=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.UF + '{#}NCM_NBS=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS + '{#}EXCESSAO_FISCAL_TABELA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA,10,0)) + '{#}VERSAO=' + TABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO]")]
        public string FiltroRep
        {
            // Returns whatever the publication layer filled in. No key-style defaulting applies,
            // so it stays null until set.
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
        /// The EdmKey is the constant table name, which is the same text OnSearching uses to pick
        /// this table's rows from LJ_ETL_REPOSITORIO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TABELA_ALIQUOTA_IMPOSTO_ITEM\"")]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELA_ALIQUOTA_IMPOSTO_ITEM']")]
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

        #endregion
        #region Methods
        /// <summary>
        ///     Metodo que implementa a criacao dos mapas entre os campos logicos da entidade e o nome nas tabelas reais do banco de dados.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData;

            // Starts from the base class's list, so entries the base adds are kept and this
            // entity's entry is added or extended within it.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

            // Looks up the entry by its qualified set name. If one is already present, the
            // property maps below are appended to the maps it already holds.
            edmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // Creates the entry when it is absent, with CheckExistence true and the EDM type
                // that backs the table.
                edmEntityMetaData = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELA_ALIQUOTA_IMPOSTO_ITEM), QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM" };
                result.Add(edmEntityMetaData);
            }

            // Each map pairs a Source, which must equal a property name here, with a Target
            // column. Four maps carry IsKey true (Uf_Fk, Versao, NcmNbs and ExcessaoFiscalTabela),
            // matching the [Key] properties.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Uf_Fk", Target = "UF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Chave", Target = "CHAVE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fonte", Target = "FONTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tabela", Target = "TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Versao", Target = "VERSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NcmNbs", Target = "NCM_NBS", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimVigencia", Target = "FIM_VIGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            // The rate, date and text maps all carry IsKey and IsFK false. Renaming a property
            // without updating its Source string breaks its mapping.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AliqEstadual", Target = "ALIQ_ESTADUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AliqMunicipal", Target = "ALIQ_MUNICIPAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AliqimpFederal", Target = "ALIQIMP_FEDERAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AliqnacFederal", Target = "ALIQNAC_FEDERAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioVigencia", Target = "INICIO_VIGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            // The exception-table number is the fourth key map. Its TargetKeyName is empty like
            // the other three key maps.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ExcessaoFiscalTabela", Target = "EXCESSAO_FISCAL_TABELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_ALIQUOTA_IMPOSTO_ITEM", RelationPropertyName = "TABELA_ALIQUOTA_IMPOSTO_ITEM" });

            // Returns the base list with this entity's entry in it. Fourteen column maps are
            // added, and FiltroRep and TabelaRep are not among them.
            return result;
        }

        /// <summary>
        ///     Notifica as alterações no valor de propriedades
        /// </summary>
        /// <param name="e">Argumento de evento amazenando o nome da propriedade ao invocar o evento.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base class, so property notifications behave exactly as the
            // base defines them.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        ///     Metodo chamado após a execução do metodo add.
        /// </summary>
        public void OnAfterAdd()
        {
            // The table key gets a pseudo-random value taken from the first two bytes of a new
            // Guid. Masking off the sign bit keeps it non-negative, so the result falls in 0 to 32767. Being
            // random, two new items can get the same number.
            ExcessaoFiscalTabela = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <summary>
        ///     Metodo chamado antes da execução do método delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always yields null and is excluded from both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion
        #region StateRules
        /// <summary>
        /// State-rule setters skip equal values and then raise RaisePropertyChanged. They do not
        /// validate and do not raise the data-member changing or changed events, so swapping a rule
        /// does not count as a data change.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AliqEstadualStateRule
        {
            get { return _AliqEstadualStateRule; }
            set
            {
                // Uses the != operator on VisualStateRule, so assigning the same rule again raises
                // nothing.
                if (_AliqEstadualStateRule != value)
                {
                    _AliqEstadualStateRule = value;
                    RaisePropertyChanged("AliqEstadualStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AliqimpFederalStateRule
        {
            get { return _AliqimpFederalStateRule; }
            set
            {
                if (_AliqimpFederalStateRule != value)
                {
                    _AliqimpFederalStateRule = value;
                    RaisePropertyChanged("AliqimpFederalStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the municipal-rate field. It has the same compare, assign and notify steps as
        /// the other state rules.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AliqMunicipalStateRule
        {
            get { return _AliqMunicipalStateRule; }
            set
            {
                if (_AliqMunicipalStateRule != value)
                {
                    _AliqMunicipalStateRule = value;
                    RaisePropertyChanged("AliqMunicipalStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AliqnacFederalStateRule
        {
            get { return _AliqnacFederalStateRule; }
            set
            {
                if (_AliqnacFederalStateRule != value)
                {
                    _AliqnacFederalStateRule = value;
                    RaisePropertyChanged("AliqnacFederalStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChaveStateRule
        {
            get { return _ChaveStateRule; }
            set
            {
                if (_ChaveStateRule != value)
                {
                    _ChaveStateRule = value;
                    RaisePropertyChanged("ChaveStateRule");
                }
            }
        }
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
        /// <summary>
        /// Rule for the key part's UI state. Setting it leaves ExcessaoFiscalTabela itself
        /// untouched.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ExcessaoFiscalTabelaStateRule
        {
            get { return _ExcessaoFiscalTabelaStateRule; }
            set
            {
                if (_ExcessaoFiscalTabelaStateRule != value)
                {
                    _ExcessaoFiscalTabelaStateRule = value;
                    RaisePropertyChanged("ExcessaoFiscalTabelaStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FimVigenciaStateRule
        {
            get { return _FimVigenciaStateRule; }
            set
            {
                if (_FimVigenciaStateRule != value)
                {
                    _FimVigenciaStateRule = value;
                    RaisePropertyChanged("FimVigenciaStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FonteStateRule
        {
            get { return _FonteStateRule; }
            set
            {
                if (_FonteStateRule != value)
                {
                    _FonteStateRule = value;
                    RaisePropertyChanged("FonteStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InicioVigenciaStateRule
        {
            get { return _InicioVigenciaStateRule; }
            set
            {
                if (_InicioVigenciaStateRule != value)
                {
                    _InicioVigenciaStateRule = value;
                    RaisePropertyChanged("InicioVigenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the NCM/NBS field's UI state. It does not trigger the key getter's empty-string
        /// defaulting.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NcmNbsStateRule
        {
            get { return _NcmNbsStateRule; }
            set
            {
                if (_NcmNbsStateRule != value)
                {
                    _NcmNbsStateRule = value;
                    RaisePropertyChanged("NcmNbsStateRule");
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
        /// <summary>
        /// Rule for the state key part's UI state. It has the same pattern as the other state
        /// rules.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Uf_FkStateRule
        {
            get { return _Uf_FkStateRule; }
            set
            {
                if (_Uf_FkStateRule != value)
                {
                    _Uf_FkStateRule = value;
                    RaisePropertyChanged("Uf_FkStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the version key part's UI state.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VersaoStateRule
        {
            get { return _VersaoStateRule; }
            set
            {
                if (_VersaoStateRule != value)
                {
                    _VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the computed FiltroRep field. It does not change the filter text.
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
        /// Last state rule. It has the same equality check and property-changed notification as the
        /// rest.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
        #endregion

        /// <summary>
        /// Receives the query by reference and, on the export path, replaces it with a narrowed
        /// query. In every other case the caller's query comes back unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<TabelaAliquotaImpostoItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
	        // The data context is read from the query's Context property by name. The as cast
	        // yields null when that value is not an ExtendedPOS9531, and the repository query
	        // below reads from it.
	        var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

            // A null searchList counts as an empty list, and only the first entry named Exporting
            // is used.
            var exportando = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // With no Exporting entry, carga stays false and take stays 0, and the filtering block
            // is skipped because it requires that entry.
            bool carga = false;
            int take = 0;

            if (!exportando.IsNullOrEmpty())
            {
                // These are unboxing casts, so CARGA must hold a bool and PAGINACAO_TAKE an int; a
                // null or any other type throws. When CARGA is true the query is returned
                // unchanged, so a full load sees every row.
                carga = (bool)exportando.GetExpressionValue("CARGA");
                take = (int)exportando.GetExpressionValue("PAGINACAO_TAKE");
            }
            /*
            rotina que garante que o retorno da consulta será apenas o último item na repositorio para um UF, NCM_NBS, VERSAO
            para remover a rotina deve-se remover o parametro  "exportando" da importação
            porém tera de ter uma limpeza das tabelas de destino antes de cada importação
            */
            if (!exportando.IsNullOrEmpty() && !carga)
            {
                
                // The read timestamp and version from the export entry bound which repository rows
                // count. Only rows created at or before that moment, with that VERSAO, are
                // considered.
                var dtHrLeituraRepositorio = (DateTime)exportando.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exportando.GetExpressionValue("VERSAO");

                //PEGA OS ITENS DE TODA REPOSITORIO
                var consultaRepositorio = from itemRepositorio in context.LJ_ETL_REPOSITORIO.Where(e => e.TABELA == "TABELA_ALIQUOTA_IMPOSTO_ITEM" && e.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && e.VERSAO == versao).OrderBy(e => e.ID)
                            group itemRepositorio by new
                            {
                                // Groups this table's repository rows by key parts cut from FILTRO
                                // at fixed positions: UF at 3 for 2, NCM_NBS at 16 for 10, the
                                // padded number at 52 for 10, and VERSAO at 72 for 6. The offsets
                                // line up only when UF fills two characters and NCM_NBS fills ten.
                                // Grouping collapses repeated rows for one key into a single key.
                                UF = itemRepositorio.FILTRO.Substring(3, 2),
                                NCM_NBS = itemRepositorio.FILTRO.Substring(16, 10),
                                EXCESSAO_FISCAL_TABELA = itemRepositorio.FILTRO.Substring(52,10),
                                VERSAO = itemRepositorio.FILTRO.Substring(72,6),
                                TabelaRep = itemRepositorio.TABELA
                            }
                                into rg
                                select new
                                {
                                    // The projection keeps only the key text and the table name,
                                    // and TABELA is not used in the join. The Take that follows
                                    // caps the number of distinct keys at PAGINACAO_TAKE, so a
                                    // value of 0 yields no keys and therefore no entities.
                                    UF = rg.Key.UF,
                                    NCM_NBS = rg.Key.NCM_NBS,
                                    EXCESSAO_FISCAL_TABELA = rg.Key.EXCESSAO_FISCAL_TABELA,
                                    VERSAO = rg.Key.VERSAO,
                                    TABELA = rg.Key.TabelaRep

                                };
                    //FAZ O TAKE PARA VER SE NÃO ESTOUROU O LIMITE DE RETORNO
                    var consultaRepositorioTake = consultaRepositorio.Take(take);

                //BUSCA OS ITENS JOIN NA ENTIDADE
                searchDefinition = from entity in searchDefinition
                                   join itemRepositorio in consultaRepositorioTake
                                   on new
                                   {
                                       // Both sides are anonymous types with the same member
                                       // names, order and string types, which the join requires.
                                       // The number is converted with StringConvert to width 10 so
                                       // it matches the padded FILTRO slice. Entities with no
                                       // matching repository key are dropped, and because the keys
                                       // are grouped each entity is returned at most once.
                                       UF = entity.Uf_Fk,
                                       NCM_NBS = entity.NcmNbs,
                                       EXCESSAO_FISCAL_TABELA = SqlFunctions.StringConvert((Decimal)entity.ExcessaoFiscalTabela, 10, 0),
                                       VERSAO = entity.Versao
                                   } equals
                                   new { itemRepositorio.UF, itemRepositorio.NCM_NBS, itemRepositorio.EXCESSAO_FISCAL_TABELA, itemRepositorio.VERSAO }
                                   select entity;
                                  
            }
        } 
    }
}
