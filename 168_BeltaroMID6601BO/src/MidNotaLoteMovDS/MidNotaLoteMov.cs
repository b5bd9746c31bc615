/*
 * Holds MidNotaLoteMov as a serializable entity. Each scalar property sends a write through an
 * inequality guard, ValidateProperty and a RaiseDataMemberChanging/RaiseDataMemberChanged pair
 * inherited from Entity. The VisualStateRule properties hold view state only: they use
 * RaisePropertyChanged and are left out of data-contract and XML serialization. Child
 * MidNotaLoteMovEmail entities hang off MidNotaLoteMovEmailList, which FillDetails loads through a
 * MidNotaLoteMovDSDomainService and AdjustHierarchyForSaving rebuilds from a flat ChangeSet by
 * writing association indexes on both sides. CreateMetaDataMaps lists which properties map to
 * columns of MID_NOTA_LOTE_MOV and which are foreign keys to three related sets. IdNotaLoteMov is
 * the shared thread: OnAfterAdd seeds it, TemporaryIdNotaLoteMov copies it on read, and both child
 * paths filter on its current value.
 */
namespace Beltaro.MID6601.BO.MidNotaLoteMovDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Linq;
    using System.Runtime;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.Resources.Localization;
    using Beltaro.Tools;

    /// <summary>
    /// Classe de entidade de negócio MidNotaLoteMov
    /// [ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteMov,MidNotaLoteMov.MidNotaLoteMovEmail];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMov];ReadOnly[false];Entities[MID_NOTA_LOTE_MOV:IdNotaLoteMov|TBC_GRUPO_ECONOMICO:IdGpecon|MID_NOTA_LOTE:IdNotaLote|MID_PRODUTO:IdProduto];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE_MOV];EdmParentEntityName[];IsIQueryable[true]
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaLoteMov")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteMov,MidNotaLoteMov.MidNotaLoteMovEmail];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMov];ReadOnly[false];Entities[MID_NOTA_LOTE_MOV:IdNotaLoteMov|TBC_GRUPO_ECONOMICO:IdGpecon|MID_NOTA_LOTE:IdNotaLote|MID_PRODUTO:IdProduto];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE_MOV];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaLoteMov : Entity
    {
        #region Campos e Propriedades

        #region Propriedades Escalares

        /// <summary>
        /// Valor para a propriedade CodStatus
        /// </summary>
        private string _CodStatus;
        /// <summary>
        /// Campo texto maior
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Status Sefaz - Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.COD_STATUS")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodStatus", EmitDefaultValue = true)]
        public string CodStatus
        {
            // Returns the backing field as it stands, with no lazy load and no default
            // substitution, so an instance that was never assigned yields null.
            get
            {
                return _CodStatus;
            }
            // Every scalar setter in this class follows one fixed order: inequality guard,
            // ValidateProperty, RaiseDataMemberChanging, store, RaiseDataMemberChanged. An
            // assignment equal to the stored value does none of these steps.
            set
            {
                // String inequality compares content, not references. Assigning a different string
                // instance that holds the same characters skips everything below. Null and an
                // empty string count as different, so swapping one for the other still validates
                // and raises both notifications.
                if (_CodStatus != value)
                {
                    // Validation runs on the incoming value before the field is touched. Whatever
                    // ValidateProperty does, it sees the old value still stored and the new one
                    // only as its argument.
                    ValidateProperty("CodStatus", value);
                    // Raised before the assignment, so handlers of the changing notification still
                    // read the previous code through the getter. Moving this below the store would
                    // hand them the new value instead.
                    RaiseDataMemberChanging("CodStatus");
                    _CodStatus = value;
                    // Raised only after the store, so handlers that read CodStatus see the new
                    // value. CreateMetaDataMaps pairs this property with column COD_STATUS.
                    RaiseDataMemberChanged("CodStatus");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade CodStatusNota
        /// </summary>
        private string _CodStatusNota;
        /// <summary>
        /// Campo texto maior
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS_NOTA]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Status Sefaz - Nota", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.COD_STATUS_NOTA")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodStatusNota", EmitDefaultValue = true)]
        public string CodStatusNota
        {
            get
            {
                // Plain read of the field; null until assigned, like the other reference-typed
                // properties here.
                return _CodStatusNota;
            }
            set
            {
                // Uses the same content-based guard as CodStatus. Nothing here touches
                // DescrStatusNota, even though that field's FunctionalPoint metadata names
                // CodStatusNota as its ConnectedField. The description keeps its old text until it
                // is assigned separately.
                if (_CodStatusNota != value)
                {
                    ValidateProperty("CodStatusNota", value);
                    RaiseDataMemberChanging("CodStatusNota");
                    _CodStatusNota = value;
                    // Last step of the fixed order. CreateMetaDataMaps maps this property to
                    // column COD_STATUS_NOTA.
                    RaiseDataMemberChanged("CodStatusNota");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DataEnvio
        /// </summary>
        private System.DateTime _DataEnvio;
        /// <summary>
        /// Data
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_ENVIO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Data Envio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.DATA_ENVIO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "DataEnvio", EmitDefaultValue = true)]
        public System.DateTime DataEnvio
        {
            get
            {
                // The field is a non-nullable DateTime, so an instance that was never assigned
                // returns DateTime.MinValue rather than an empty value.
                return _DataEnvio;
            }
            set
            {
                // DateTime inequality compares tick counts only and ignores Kind. Setting the same
                // tick count with Kind switched from Unspecified to Local counts as unchanged, and
                // the stored Kind stays the old one.
                if (_DataEnvio != value)
                {
                    ValidateProperty("DataEnvio", value);
                    RaiseDataMemberChanging("DataEnvio");
                    _DataEnvio = value;
                    // Maps to DATA_ENVIO in CreateMetaDataMaps. Being a struct, the value handed
                    // to handlers is whatever the field now holds; no other date in the class is
                    // adjusted alongside it.
                    RaiseDataMemberChanged("DataEnvio");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DataLote
        /// </summary>
        private System.DateTime _DataLote;
        /// <summary>
        /// Data
        /// Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.DATA_LOTE]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Data do Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.DATA_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataLote#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.DATA_LOTE")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "DataLote", EmitDefaultValue = true)]
        public System.DateTime DataLote
        {
            get
            {
                // Returns the stored date unchanged; a never-assigned instance yields
                // DateTime.MinValue.
                return _DataLote;
            }
            set
            {
                // Tick comparison, as in DataEnvio. DataLote's EdmKey path runs through
                // MNOTA_LOTE, and CreateMetaDataMaps gives it no property entry, unlike the
                // columns of MID_NOTA_LOTE_MOV itself.
                if (_DataLote != value)
                {
                    ValidateProperty("DataLote", value);
                    RaiseDataMemberChanging("DataLote");
                    _DataLote = value;
                    RaiseDataMemberChanged("DataLote");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade QtdeEnvio
        /// </summary>
        private int _QtdeEnvio;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.QTDE_ENVIO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Quantidade de Envios", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.QTDE_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.QTDE_ENVIO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "QtdeEnvio", EmitDefaultValue = true)]
        public int QtdeEnvio
        {
            get
            {
                // Returns the stored count; a fresh instance holds 0.
                return _QtdeEnvio;
            }
            set
            {
                // Plain int comparison. On a fresh instance the field is 0, so a first assignment
                // of 0 skips validation and both notifications, while assigning 1 runs the full
                // sequence.
                if (_QtdeEnvio != value)
                {
                    ValidateProperty("QtdeEnvio", value);
                    RaiseDataMemberChanging("QtdeEnvio");
                    _QtdeEnvio = value;
                    // Maps to QTDE_ENVIO. The setter only stores what it is given; no code in this
                    // class increments the count.
                    RaiseDataMemberChanged("QtdeEnvio");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade XmlRetorno
        /// </summary>
        private string _XmlRetorno;
        /// <summary>
        /// Campo texto maior
        /// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.XML_RETORNO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Xml Retorno", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.XML_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.XML_RETORNO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [DataMember(Name = "XmlRetorno", EmitDefaultValue = true)]
        public string XmlRetorno
        {
            get
            {
                // Returns the stored text, possibly null; no parsing happens here despite the
                // content presumably being markup.
                return _XmlRetorno;
            }
            set
            {
                // String equality checks reference and length first, then compares characters.
                // Reassigning an identical long payload therefore scans it but raises nothing; a
                // payload that differs in a single character runs the full sequence.
                if (_XmlRetorno != value)
                {
                    ValidateProperty("XmlRetorno", value);
                    RaiseDataMemberChanging("XmlRetorno");
                    _XmlRetorno = value;
                    // Maps to XML_RETORNO. Unlike the other free-text fields, it carries no
                    // BeltaroStringLength attribute.
                    RaiseDataMemberChanged("XmlRetorno");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DataRetorno
        /// </summary>
        private System.Nullable<System.DateTime> _DataRetorno;
        /// <summary>
        /// Data
        /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_RETORNO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Data Retorno", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.DATA_RETORNO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [DataMember(Name = "DataRetorno", EmitDefaultValue = true)]
        public Nullable<System.DateTime> DataRetorno
        {
            get
            {
                // The backing field is Nullable<DateTime>, so an unassigned instance returns null
                // rather than DateTime.MinValue as the non-nullable dates do.
                return _DataRetorno;
            }
            set
            {
                // Lifted comparison: null against null is equal and skipped, null against any date
                // differs, and two dates compare by ticks. Clearing a stored date by assigning
                // null therefore validates null and raises both notifications.
                if (_DataRetorno != value)
                {
                    ValidateProperty("DataRetorno", value);
                    RaiseDataMemberChanging("DataRetorno");
                    _DataRetorno = value;
                    // Maps to DATA_RETORNO in CreateMetaDataMaps. Nothing ties it to DataEnvio, so
                    // no ordering between the two dates is enforced here.
                    RaiseDataMemberChanged("DataRetorno");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DescrStatus
        /// </summary>
        private string _DescrStatus;
        /// <summary>
        /// Campo texto maior
        /// Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatus];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Descr Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatus];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.DESCR_STATUS")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(3500)]
        [DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
        public string DescrStatus
        {
            get
            {
                // Returns the stored description, null until assigned.
                return _DescrStatus;
            }
            set
            {
                // Content comparison, as in CodStatus. Its metadata names CodStatus as
                // ConnectedField, but this setter neither reads nor changes CodStatus, so the two
                // can disagree until both are assigned.
                if (_DescrStatus != value)
                {
                    ValidateProperty("DescrStatus", value);
                    RaiseDataMemberChanging("DescrStatus");
                    _DescrStatus = value;
                    // Maps to DESCR_STATUS. Its BeltaroStringLength argument is 3500, the largest
                    // of the string fields in this class.
                    RaiseDataMemberChanged("DescrStatus");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DescrStatusNota
        /// </summary>
        private string _DescrStatusNota;
        /// <summary>
        /// Campo texto maior
        /// Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusNota];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Descr Status Nota", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusNota];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(250)]
        [DataMember(Name = "DescrStatusNota", EmitDefaultValue = true)]
        public string DescrStatusNota
        {
            get
            {
                // Returns the stored text, null until assigned.
                return _DescrStatusNota;
            }
            set
            {
                // Same guard as the other string setters. In this class the value is never derived
                // from CodStatusNota.
                if (_DescrStatusNota != value)
                {
                    ValidateProperty("DescrStatusNota", value);
                    RaiseDataMemberChanging("DescrStatusNota");
                    _DescrStatusNota = value;
                    // Maps to DESCR_STATUS_NOTA in CreateMetaDataMaps.
                    RaiseDataMemberChanged("DescrStatusNota");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade IdGpecon
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.TBC_GRUPO_ECONOMICO.ID_GPECON]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        public int IdGpecon
        {
            get
            {
                // Returns the stored id; a fresh instance holds 0.
                return _IdGpecon;
            }
            set
            {
                // Int comparison. Changing the id does not refresh DescGrupoEconomico, whose
                // metadata names IdGpecon as ConnectedField, so the description keeps its previous
                // text.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    // CreateMetaDataMaps registers IdGpecon as a foreign key (IsFK true) against
                    // entity set TBC_GRUPO_ECONOMICO through relation TBC_GRUPO_ECONOMICO.
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade IdNotaFk
        /// </summary>
        private int _IdNotaFk;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.ID_NOTA_FK]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id, Nota", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.ID_NOTA_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNotaFk#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.ID_NOTA_FK")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "IdNotaFk", EmitDefaultValue = true)]
        public int IdNotaFk
        {
            get
            {
                // Returns the stored id; 0 on a fresh instance.
                return _IdNotaFk;
            }
            set
            {
                // Int guard as elsewhere. This property has no entry in CreateMetaDataMaps, and
                // its EdmKey path goes through MNOTA_LOTE.
                if (_IdNotaFk != value)
                {
                    ValidateProperty("IdNotaFk", value);
                    RaiseDataMemberChanging("IdNotaFk");
                    _IdNotaFk = value;
                    RaiseDataMemberChanged("IdNotaFk");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade IdNotaLote
        /// </summary>
        private int _IdNotaLote;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.ID_NOTA_LOTE]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id. Lote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.ID_NOTA_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNotaLote#true#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.ID_NOTA_LOTE")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "IdNotaLote", EmitDefaultValue = true)]
        public int IdNotaLote
        {
            get
            {
                // Returns the stored lot id; 0 on a fresh instance.
                return _IdNotaLote;
            }
            set
            {
                // Int guard as elsewhere. This is the foreign key registered against
                // MID6601.MID_NOTA_LOTE through relation MNOTA_LOTE. Properties whose EdmKey runs
                // through that relation, such as DataLote, NrRecibo and LxStatusLote, are not
                // updated when it changes.
                if (_IdNotaLote != value)
                {
                    ValidateProperty("IdNotaLote", value);
                    RaiseDataMemberChanging("IdNotaLote");
                    _IdNotaLote = value;
                    // Only this field changes; the lot-derived properties listed above keep their
                    // values until assigned themselves.
                    RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade IdNotaLoteMov
        /// </summary>
        private int _IdNotaLoteMov;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]
        /// </summary>
        [Key]
        [Editable(true)]
        [Display(Name = "Id. Movimentação Lote", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "IdNotaLoteMov", EmitDefaultValue = true)]
        public int IdNotaLoteMov
        {
            get
            {
                // This is the primary key ([Key]). FillDetails and AdjustHierarchyForSaving
                // compare each child's IdNotaLoteMov against it, and TemporaryIdNotaLoteMov copies
                // it on a qualifying read.
                return _IdNotaLoteMov;
            }
            set
            {
                // OnAfterAdd assigns this property rather than the field, so a freshly added
                // entity goes through this guard, validation and both notifications with its
                // random key. The setter changes only this entity: children already in
                // MidNotaLoteMovEmailList keep their own IdNotaLoteMov.
                if (_IdNotaLoteMov != value)
                {
                    ValidateProperty("IdNotaLoteMov", value);
                    RaiseDataMemberChanging("IdNotaLoteMov");
                    _IdNotaLoteMov = value;
                    // Maps to ID_NOTA_LOTE_MOV with IsKey true. After a key change, FillDetails
                    // filters on the new value, so children stored under the old value no longer
                    // match.
                    RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade IdProduto
        /// </summary>
        private int _IdProduto;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MPRODUTO.ID_PRODUTO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MPRODUTO.ID_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MPRODUTO.ID_PRODUTO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
        public int IdProduto
        {
            get
            {
                // Returns the stored product id; 0 on a fresh instance.
                return _IdProduto;
            }
            set
            {
                // Int guard. DescrProduto, whose metadata lists IdProduto as ConnectedField, is
                // not touched here.
                if (_IdProduto != value)
                {
                    ValidateProperty("IdProduto", value);
                    RaiseDataMemberChanging("IdProduto");
                    _IdProduto = value;
                    // Registered in CreateMetaDataMaps as a foreign key to MID6601.MID_PRODUTO
                    // through relation MPRODUTO.
                    RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade IdServico
        /// </summary>
        private int _IdServico;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.ID_SERVICO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Servico", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.ID_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServico#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.ID_SERVICO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "IdServico", EmitDefaultValue = true)]
        public int IdServico
        {
            get
            {
                // Returns the stored id; 0 on a fresh instance.
                return _IdServico;
            }
            set
            {
                // Int guard as elsewhere. Its EdmKey path goes MNOTA_LOTE, MSERVICO_DETALHE,
                // MSERVICO, two relations below the lot, and CreateMetaDataMaps gives it no entry.
                if (_IdServico != value)
                {
                    ValidateProperty("IdServico", value);
                    RaiseDataMemberChanging("IdServico");
                    _IdServico = value;
                    RaiseDataMemberChanged("IdServico");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade IdServicoDetalhe
        /// </summary>
        private int _IdServicoDetalhe;
        /// <summary>
        /// Campo numérico inteiro
        /// Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE]
        /// </summary>
        [Editable(true)]
        [Display(Name = "WebService", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServicoDetalhe#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
        public int IdServicoDetalhe
        {
            get
            {
                // Returns the stored id; 0 on a fresh instance.
                return _IdServicoDetalhe;
            }
            set
            {
                // Int guard. DescrServico names this property as its ConnectedField, yet no code
                // here keeps the two in step, and neither has an entry in CreateMetaDataMaps.
                if (_IdServicoDetalhe != value)
                {
                    ValidateProperty("IdServicoDetalhe", value);
                    RaiseDataMemberChanging("IdServicoDetalhe");
                    _IdServicoDetalhe = value;
                    RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade LxGrupoServico
        /// </summary>
        private byte _LxGrupoServico;
        /// <summary>
        /// Campo numérico byte
        /// Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Tipo de WebService", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [DataMember(IsRequired = true, Name = "LxGrupoServico", EmitDefaultValue = true)]
        public byte LxGrupoServico
        {
            get
            {
                // Returns the stored byte, so values range from 0 to 255. A fresh instance holds
                // 0, whether or not 0 appears among the entries GetLxGrupoServicoValues reports.
                return _LxGrupoServico;
            }
            set
            {
                // Byte comparison. The setter does not look the value up in dmvLxGrupoServico;
                // whatever ValidateProperty does is the only check applied before the store.
                if (_LxGrupoServico != value)
                {
                    ValidateProperty("LxGrupoServico", value);
                    RaiseDataMemberChanging("LxGrupoServico");
                    _LxGrupoServico = value;
                    // Not mapped in CreateMetaDataMaps; its EdmKey path reaches MSERVICO_TIPO
                    // through the lot and the service detail.
                    RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade LxStatusLote
        /// </summary>
        private Nullable<byte> _LxStatusLote;
        /// <summary>
        /// Campo numérico byte
        /// Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxStatusLote];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.LX_STATUS_LOTE]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Status do Lote", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxStatusLote];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.LX_STATUS_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Byte>#LxStatusLote#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.LX_STATUS_LOTE")]
        [XmlAttribute]
        [RoundtripOriginal]
        [DataMember(Name = "LxStatusLote", EmitDefaultValue = true)]
        public Nullable<byte> LxStatusLote
        {
            get
            {
                // The field is Nullable<byte>, so an unassigned instance returns null, unlike
                // LxStatusLoteMov, which is a plain byte and starts at 0.
                return _LxStatusLote;
            }
            set
            {
                // Lifted comparison: null to null is skipped, and null to 0 counts as a change.
                // Assigning 0 to a fresh instance therefore validates and raises both
                // notifications, while the same assignment to LxStatusLoteMov does nothing.
                if (_LxStatusLote != value)
                {
                    ValidateProperty("LxStatusLote", value);
                    RaiseDataMemberChanging("LxStatusLote");
                    _LxStatusLote = value;
                    // Not mapped in CreateMetaDataMaps. Its value domain, dmvLxStatusLote, is
                    // exposed through GetLxStatusLoteValues.
                    RaiseDataMemberChanged("LxStatusLote");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade LxStatusLoteMov
        /// </summary>
        private byte _LxStatusLoteMov;
        /// <summary>
        /// Campo numérico byte
        /// Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Lx Status Lote Mov", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "LxStatusLoteMov", EmitDefaultValue = true)]
        public byte LxStatusLoteMov
        {
            get
            {
                // Returns the stored byte; 0 on a fresh instance.
                return _LxStatusLoteMov;
            }
            set
            {
                // Byte guard. This is the only status byte that CreateMetaDataMaps maps to a
                // column of MID_NOTA_LOTE_MOV (LX_STATUS_LOTE_MOV). Its metadata names no domain,
                // and the class offers no value map for it beside the two domain lookups.
                if (_LxStatusLoteMov != value)
                {
                    ValidateProperty("LxStatusLoteMov", value);
                    RaiseDataMemberChanging("LxStatusLoteMov");
                    _LxStatusLoteMov = value;
                    RaiseDataMemberChanged("LxStatusLoteMov");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade NrRecibo
        /// </summary>
        private string _NrRecibo;
        /// <summary>
        /// Campo texto curto
        /// Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.NR_RECIBO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Número Recibo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.NR_RECIBO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NrRecibo#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.NR_RECIBO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [DataMember(Name = "NrRecibo", EmitDefaultValue = true)]
        public string NrRecibo
        {
            get
            {
                // Returns the stored receipt text, null until assigned.
                return _NrRecibo;
            }
            set
            {
                // String guard as elsewhere. NrRecibo has no entry in CreateMetaDataMaps, and its
                // EdmKey path runs through MNOTA_LOTE.
                if (_NrRecibo != value)
                {
                    ValidateProperty("NrRecibo", value);
                    RaiseDataMemberChanging("NrRecibo");
                    _NrRecibo = value;
                    RaiseDataMemberChanged("NrRecibo");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DescGrupoEconomico
        /// </summary>
        private string _DescGrupoEconomico;
        /// <summary>
        /// Campo texto com tamanho igual ou inferior a 60 caracteres
        /// Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(60)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        public string DescGrupoEconomico
        {
            get
            {
                // Returns the stored description, null until assigned even though it carries
                // BeltaroRequired.
                return _DescGrupoEconomico;
            }
            set
            {
                // Content comparison, as in the other string setters. Although its metadata names
                // IdGpecon as ConnectedField, assigning it leaves IdGpecon unchanged.
                if (_DescGrupoEconomico != value)
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DescrProduto
        /// </summary>
        private string _DescrProduto;
        /// <summary>
        /// Campo texto com tamanho igual ou inferior a 90 caracteres
        /// Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MPRODUTO.DESCR_PRODUTO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Descr Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MPRODUTO.DESCR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MPRODUTO.DESCR_PRODUTO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(90)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "DescrProduto", EmitDefaultValue = true)]
        public string DescrProduto
        {
            get
            {
                // Returns the stored text, null until assigned.
                return _DescrProduto;
            }
            set
            {
                // String guard. It is paired with IdProduto only through metadata and is absent
                // from CreateMetaDataMaps.
                if (_DescrProduto != value)
                {
                    ValidateProperty("DescrProduto", value);
                    RaiseDataMemberChanging("DescrProduto");
                    _DescrProduto = value;
                    RaiseDataMemberChanged("DescrProduto");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade DescrServico
        /// </summary>
        private string _DescrServico;
        /// <summary>
        /// Campo texto com tamanho igual ou inferior a 90 caracteres
        /// Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdServicoDetalhe];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]
        /// </summary>
        [Editable(true)]
        [Display(Name = "Descr Servico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdServicoDetalhe];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrServico#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO")]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroStringLength(90)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "DescrServico", EmitDefaultValue = true)]
        public string DescrServico
        {
            get
            {
                // Returns the stored text, null until assigned.
                return _DescrServico;
            }
            set
            {
                // String guard. Its EdmKey path runs three relations deep (MNOTA_LOTE,
                // MSERVICO_DETALHE, MSERVICO), and no property map entry exists for it.
                if (_DescrServico != value)
                {
                    ValidateProperty("DescrServico", value);
                    RaiseDataMemberChanging("DescrServico");
                    _DescrServico = value;
                    RaiseDataMemberChanged("DescrServico");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade TemporaryIdNotaLoteMov
        /// </summary>
        private int _TemporaryIdNotaLoteMov;
        /// <summary>
        /// Chave temporária da entidade. Assume o valor de IdNotaLoteMov enquanto não informada
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id. Movimentação Lote (Tmp)", Description = "Temporary Key", Order = 9, AutoGenerateField = false, GroupName = "")]
        [XmlAttribute]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        public int TemporaryIdNotaLoteMov
        {
            // Reading has a side effect. When the IsNullOrEmpty extension reports the stored
            // temporary key as empty, the getter copies IdNotaLoteMov into it before returning.
            // The first qualifying read therefore fixes the temporary key to whatever key the
            // entity holds at that moment.
            get
            {
                if (_TemporaryIdNotaLoteMov.IsNullOrEmpty())
                {
                    // Copies the key as it stands now; once this field holds a value the extension
                    // does not treat as empty, later changes to IdNotaLoteMov no longer reach it.
                    // The property is serialized under the DataMember name EntityKeyLocalRelation,
                    // not under its own name.
                    _TemporaryIdNotaLoteMov = _IdNotaLoteMov;
                }
                return _TemporaryIdNotaLoteMov;
            }
            set
            {
                // Unlike the scalar setters, this one calls neither ValidateProperty nor any
                // change notification, so bindings are not told when the temporary key is
                // replaced.
                if (_TemporaryIdNotaLoteMov != value)
                {
                    _TemporaryIdNotaLoteMov = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Entidades Mid Nota Lote Mov Email relacionadas por composição
        /// </summary>
        [Include]
        [DataMember(EmitDefaultValue = true)]
        [Association("FK_MidNotaLoteMov_MidNotaLoteMovEmail", "IdNotaLoteMov", "IdNotaLoteMov", IsForeignKey = false)]
        [Display(AutoGenerateField = false)]
        [Composition]
        [XmlIgnore]
        [SoapIgnore]
        [XmlAttribute]
        public IEnumerable<MidNotaLoteMovEmail> MidNotaLoteMovEmailList
        {
            get
            {
                // Replaces a null field with an empty List, so callers such as
                // AdjustHierarchyForSaving can call Count() without a null check. Assigning null
                // through the setter and then reading gives a new empty list, not null.
                if (_MidNotaLoteMovEmailList == null)
                {
                    _MidNotaLoteMovEmailList = new List<MidNotaLoteMovEmail>();
                }
                return _MidNotaLoteMovEmailList;
            }
            set
            {
                // Compares references, since an IEnumerable has no equality operator of its own.
                // Assigning a new collection with the same children still counts as a change;
                // assigning the same instance does not.
                if (_MidNotaLoteMovEmailList != value)
                {
                    _MidNotaLoteMovEmailList = value;
                    // Uses RaisePropertyChanged rather than the DataMember pair and skips
                    // ValidateProperty, so replacing the collection is announced but not
                    // validated.
                    RaisePropertyChanged("MidNotaLoteMovEmailList");
                }
            }
        }

        /// <summary>
        /// Valor para a propriedade MidNotaLoteMovEmailList
        /// </summary>
        private IEnumerable<MidNotaLoteMovEmail> _MidNotaLoteMovEmailList;

        /// <summary>
        /// Chama o método GetMidNotaLoteMovEmailByEntitySearchNoAssociations que retorna entidades Mid Nota Lote Mov Email  por uma busca serializada com propriedades excluídas
        /// </summary>
        /// <param name="context">Serviço de domínio fonte</param>
        /// <param name="serializedEntitySearch">Filtro de busca serializado</param>
        public virtual void FillDetails(MidNotaLoteMovDSDomainService context, string serializedEntitySearch = null)
        {
            // Fetches email entities through the domain service with the serialized search, passed
            // on unchanged even when null, and keeps only those whose IdNotaLoteMov equals this
            // entity's current key. ToArray materializes the result at once, so the list is a
            // snapshot that later key or data changes do not refilter. A new array is always a new
            // reference, so the setter always raises its notification. Example: rows with keys 5,
            // 7 and 7 and a key of 7 leave two entries.
            MidNotaLoteMovEmailList = context.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaLoteMov == IdNotaLoteMov).ToArray();
        }

        /// <summary>
        /// Método responsável pelo ajuste da hierarquia de entidades para gravação.
        /// </summary>
        /// <param name="entity">Entidade a ser alterada.</param>
        /// <param name="changeSet">Conjunto de alterações atual</param>
        /// <returns>Indicativo de alteração ocorrida.</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless the single adjusting branch below runs, so the caller can tell
            // whether this call rewired anything.
            bool wasAdjusted = false;

            // Collects change-set entries that are MidNotaLoteMovEmail entities not yet linked to
            // a parent object, carrying neither Associations nor OriginalAssociations, and whose
            // IdNotaLoteMov equals this key. The three unlinked tests keep entries the change set
            // already relates from being rewired; the key test keeps emails of other
            // MidNotaLoteMov entities out. Example: entries 0 parent key 7, 1 email key 7, 2 email
            // key 9 and 3 email key 7 give entries 1 and 3.
            List<ChangeSetEntry> childEntries =
                changeSet.ChangeSetEntries.Where(
                e => e.Entity is MidNotaLoteMovEmail && ((MidNotaLoteMovEmail)e.Entity).MidNotaLoteMov == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaLoteMovEmail)e.Entity).IdNotaLoteMov == this.IdNotaLoteMov).ToList();

            // Adjusts only when matching children exist and this entity's own list is still empty;
            // the getter never returns null, so Count() is safe. After one successful run the list
            // is non-empty and the children are linked, so a repeated call returns false without
            // touching anything.
            if (childEntries.Count > 0 && this.MidNotaLoteMovEmailList.Count() == 0)
            {
                // Replaces the child collection with the matched email entities in change-set
                // order, which raises the MidNotaLoteMovEmailList notification through the setter.
                this.MidNotaLoteMovEmailList = childEntries.Select(e => (MidNotaLoteMovEmail)e.Entity).ToList();
                // Collects the children's change-set positions, filled in the same loop that links
                // them.
                List<int> associationIndexes = new List<int>();
                // Position of this entity's own entry in the change set; every child points back
                // to it by this index. In the example above it is 0.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                // Visits children in the same order they were placed into MidNotaLoteMovEmailList,
                // so the parent's index array lines up with that list position by position.
                foreach (ChangeSetEntry child in childEntries)
                {
                    // Records each child's change-set position, which becomes the parent's
                    // MidNotaLoteMovEmailList association array. In the example the result is [1,
                    // 3].
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((MidNotaLoteMovEmail)child.Entity).MidNotaLoteMov = this;
                    // A fresh dictionary is safe here because the filter admitted only entries
                    // whose Associations was null. Nothing earlier is overwritten, and the Add
                    // below cannot collide.
                    child.Associations = new Dictionary<string, int[]>();
                    // Links the child back to its parent under the key MidNotaLoteMov, with a
                    // one-element array holding the parent's index, for example [0].
                    child.Associations.Add("MidNotaLoteMov", new int[] { parentIndex });
                }

                // Set once all children are linked; the parent's own association is still written
                // below before returning.
                wasAdjusted = true;

                // The parent entry may already carry associations for other relations, so the
                // dictionary is created only when absent and existing keys are kept.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws when the key already exists, so the parent entry must not
                // already carry MidNotaLoteMovEmailList. With the sample change set this writes
                // [1, 3].
                entity.Associations.Add("MidNotaLoteMovEmailList", associationIndexes.ToArray());
            }

            // True only when children were matched and the list was empty. A change set that holds
            // matching children while the list is already populated also returns false, and then
            // nothing is linked.
            return wasAdjusted;
        }

        #endregion

        #region Metadados

        /// <summary>
        /// Implementação do método para definir o mapa de metadados das entidades simple query
        /// </summary>
        /// <returns>Uma lista dos mapas definidos para as entidades simple query desta entidade. Nulo se não existirem</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list and only extends it, so maps the base class produced for
            // other entity sets pass through untouched.
            var ret = base.CreateMetaDataMaps();
            // Looks for an existing map of MID6601.MID_NOTA_LOTE_MOV by exact, case-sensitive
            // string match; FirstOrDefault gives null when there is none.
            var currentMap = ret.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE_MOV").FirstOrDefault();
            // Creates the map only when the base list lacks one, so the entries below are never
            // split across two maps for the same set.
            if (currentMap == null)
            {
                // The new map ties the set name to the EDM type MID_NOTA_LOTE_MOV with
                // CheckExistence false. When the base already supplied a map, its own
                // CheckExistence value is kept as it is.
                currentMap = new Beltaro.Data.EdmEntityMetaData
                {
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE_MOV),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                    CheckExistence = false
                };
                // Added before the property entries are filled in. Because the list holds the same
                // object, entries added to currentMap afterwards appear in the returned list too.
                ret.Add(currentMap);
            }

            // Each plain column entry uses Source for the entity property name and Target for the
            // column name, carries set MID6601.MID_NOTA_LOTE_MOV and relation MID_NOTA_LOTE_MOV,
            // and is flagged neither key nor foreign key.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "CodStatus",
                Target = "COD_STATUS",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DataEnvio",
                Target = "DATA_ENVIO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "QtdeEnvio",
                Target = "QTDE_ENVIO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            // XmlRetorno gets an ordinary column entry like the short fields; nothing in the map
            // records its size.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "XmlRetorno",
                Target = "XML_RETORNO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DataRetorno",
                Target = "DATA_RETORNO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DescrStatus",
                Target = "DESCR_STATUS",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            // Entry order here differs from property declaration order; each entry is matched by
            // its Source name, not by position.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "CodStatusNota",
                Target = "COD_STATUS_NOTA",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            // The only entry with IsKey true. It sets TargetKeyName to an empty string explicitly,
            // as the three foreign-key entries do, while the plain column entries leave it unset.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdNotaLoteMov",
                Target = "ID_NOTA_LOTE_MOV",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = true,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DescrStatusNota",
                Target = "DESCR_STATUS_NOTA",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            // LxStatusLoteMov is the only byte mapped here; LxGrupoServico and LxStatusLote have
            // no entry.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "LxStatusLoteMov",
                Target = "LX_STATUS_LOTE_MOV",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            // From here on the entries are foreign keys. The property still sits on this map, but
            // QualifiedEntitySetName names the related set and RelationPropertyName the
            // navigation, here MID_PRODUTO via MPRODUTO.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdProduto",
                Target = "ID_PRODUTO",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.MID_PRODUTO",
                RelationPropertyName = "MPRODUTO",
                IsKey = false,
                IsFK = true
            });
            // IdNotaLote links to MID_NOTA_LOTE via MNOTA_LOTE. The properties reached through
            // that relation, such as DataLote or NrRecibo, are not listed themselves.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdNotaLote",
                Target = "ID_NOTA_LOTE",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MNOTA_LOTE",
                IsKey = false,
                IsFK = true
            });
            // Last of the three foreign keys, IdGpecon to TBC_GRUPO_ECONOMICO. In total the method
            // adds thirteen entries: nine plain columns, one key and three foreign keys.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO",
                IsKey = false,
                IsFK = true
            });
            // Returns the base list object itself, extended, not a copy.
            return ret;
        }

        #endregion Metadados

        #region Metodos Genéricos

        /// <summary>
        /// Procedimento a ser exercutado apois da inicialização de um novo objeto no cliente.
        /// Inicializa campos da entidade
        /// </summary>
        public void OnAfterAdd()
        {
            // The new key is the first four bytes of a fresh Guid read as an Int32, with the sign
            // bit masked off so the key is never negative. For example, bytes 0A 00 00 00 give 10,
            // and FF FF FF FF give -1, which becomes int.MaxValue. The value is random rather than
            // sequential, and it serves as the key until the entity is stored.
            IdNotaLoteMov = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        /// <summary>
        /// Procedimento a ser exercutado no serve antes do começo da ação de deleção da entidade
        /// Usar este método para customizar validações de delete ou fazer alterações na entidade que será deletada
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Propriedade de classe que armazena a implementação de IBusinessContextControl derivado da entidade.
        /// Se nenhum valor for informado pela BO originalmente, a implementação padrão será usada
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Read-only and constant: every read yields null, and there is no setter, so this
            // class supplies no IBusinessContextControl of its own.
            get { return null; }
        }

        #endregion

        #region Object State Rule

        /// <summary>
        /// Campo de armazenamento para a propriedade CodStatusStateRule
        /// </summary>
        private VisualStateRule _CodStatusStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodStatusStateRule
        {
            // Plain accessor over the rule field, null until a caller assigns a rule. Rules are
            // marked IgnoreDataMember and XmlIgnore, so they are left out of data-contract and XML
            // serialization.
            get { return _CodStatusStateRule; }
            set
            {
                // Skips the event when the incoming rule compares equal to the stored one.
                // Otherwise it stores the rule and raises PropertyChanged via
                // RaisePropertyChanged, bypassing ValidateProperty and the DataMember pair the
                // data properties use.
                if (_CodStatusStateRule != value)
                {
                    _CodStatusStateRule = value;
                    // The event carries the rule's own name, CodStatusStateRule, not CodStatus, so
                    // bindings to the data value itself are not notified.
                    RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade CodStatusNotaStateRule
        /// </summary>
        private VisualStateRule _CodStatusNotaStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodStatusNotaStateRule
        {
            // Null until assigned; view state for CodStatusNota only.
            get { return _CodStatusNotaStateRule; }
            set
            {
                // Same guard as CodStatusStateRule. Setting a rule goes through
                // RaisePropertyChanged, never through the DataMember notifications.
                if (_CodStatusNotaStateRule != value)
                {
                    _CodStatusNotaStateRule = value;
                    RaisePropertyChanged("CodStatusNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DataEnvioStateRule
        /// </summary>
        private VisualStateRule _DataEnvioStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataEnvioStateRule
        {
            // Null until assigned; holds the view rule for DataEnvio, separate from the date's
            // value.
            get { return _DataEnvioStateRule; }
            set
            {
                // Equal rules are skipped; a new rule raises PropertyChanged under
                // DataEnvioStateRule, leaving listeners of DataEnvio itself unnotified.
                if (_DataEnvioStateRule != value)
                {
                    _DataEnvioStateRule = value;
                    RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DataLoteStateRule
        /// </summary>
        private VisualStateRule _DataLoteStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataLoteStateRule
        {
            // Null until assigned; view rule for DataLote.
            get { return _DataLoteStateRule; }
            set
            {
                // Same equality guard and RaisePropertyChanged path as the other rule holders.
                if (_DataLoteStateRule != value)
                {
                    _DataLoteStateRule = value;
                    RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade QtdeEnvioStateRule
        /// </summary>
        private VisualStateRule _QtdeEnvioStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeEnvioStateRule
        {
            // Null until assigned; view rule for QtdeEnvio.
            get { return _QtdeEnvioStateRule; }
            set
            {
                // A changed rule raises QtdeEnvioStateRule only; the count itself is neither
                // validated nor reported.
                if (_QtdeEnvioStateRule != value)
                {
                    _QtdeEnvioStateRule = value;
                    RaisePropertyChanged("QtdeEnvioStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade XmlRetornoStateRule
        /// </summary>
        private VisualStateRule _XmlRetornoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule XmlRetornoStateRule
        {
            // Null until assigned; view rule for XmlRetorno.
            get { return _XmlRetornoStateRule; }
            set
            {
                // Same guard; replacing the rule with an equal one raises nothing.
                if (_XmlRetornoStateRule != value)
                {
                    _XmlRetornoStateRule = value;
                    RaisePropertyChanged("XmlRetornoStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DataRetornoStateRule
        /// </summary>
        private VisualStateRule _DataRetornoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataRetornoStateRule
        {
            // Null until assigned; view rule for the nullable DataRetorno.
            get { return _DataRetornoStateRule; }
            set
            {
                // Same guard and event path as the other rule properties.
                if (_DataRetornoStateRule != value)
                {
                    _DataRetornoStateRule = value;
                    RaisePropertyChanged("DataRetornoStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DescrStatusStateRule
        /// </summary>
        private VisualStateRule _DescrStatusStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescrStatusStateRule
        {
            // Null until assigned; view rule for DescrStatus, independent of the rule for
            // CodStatus despite the metadata link between the two fields.
            get { return _DescrStatusStateRule; }
            set
            {
                // A change raises DescrStatusStateRule only.
                if (_DescrStatusStateRule != value)
                {
                    _DescrStatusStateRule = value;
                    RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DescrStatusNotaStateRule
        /// </summary>
        private VisualStateRule _DescrStatusNotaStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescrStatusNotaStateRule
        {
            // Null until assigned; view rule for DescrStatusNota.
            get { return _DescrStatusNotaStateRule; }
            set
            {
                if (_DescrStatusNotaStateRule != value)
                {
                    _DescrStatusNotaStateRule = value;
                    RaisePropertyChanged("DescrStatusNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade IdGpeconStateRule
        /// </summary>
        private VisualStateRule _IdGpeconStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdGpeconStateRule
        {
            // Null until assigned; view rule for the IdGpecon lookup field.
            get { return _IdGpeconStateRule; }
            set
            {
                // Setting this rule does not touch DescGrupoEconomicoStateRule; each field's rule
                // is held and raised separately.
                if (_IdGpeconStateRule != value)
                {
                    _IdGpeconStateRule = value;
                    RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade IdNotaFkStateRule
        /// </summary>
        private VisualStateRule _IdNotaFkStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdNotaFkStateRule
        {
            // Null until assigned; view rule for IdNotaFk.
            get { return _IdNotaFkStateRule; }
            set
            {
                if (_IdNotaFkStateRule != value)
                {
                    _IdNotaFkStateRule = value;
                    RaisePropertyChanged("IdNotaFkStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade IdNotaLoteStateRule
        /// </summary>
        private VisualStateRule _IdNotaLoteStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdNotaLoteStateRule
        {
            // Null until assigned; view rule for IdNotaLote.
            get { return _IdNotaLoteStateRule; }
            set
            {
                if (_IdNotaLoteStateRule != value)
                {
                    _IdNotaLoteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade IdNotaLoteMovStateRule
        /// </summary>
        private VisualStateRule _IdNotaLoteMovStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            // Null until assigned; view rule for the key field IdNotaLoteMov. It is unrelated to
            // MidNotaLoteMovEmailListStateRule's own IdNotaLoteMov rule, which applies to the
            // child column.
            get { return _IdNotaLoteMovStateRule; }
            set
            {
                if (_IdNotaLoteMovStateRule != value)
                {
                    _IdNotaLoteMovStateRule = value;
                    RaisePropertyChanged("IdNotaLoteMovStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade IdProdutoStateRule
        /// </summary>
        private VisualStateRule _IdProdutoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdProdutoStateRule
        {
            // Null until assigned; view rule for IdProduto.
            get { return _IdProdutoStateRule; }
            set
            {
                if (_IdProdutoStateRule != value)
                {
                    _IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade IdServicoStateRule
        /// </summary>
        private VisualStateRule _IdServicoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdServicoStateRule
        {
            // Null until assigned; view rule for IdServico.
            get { return _IdServicoStateRule; }
            set
            {
                if (_IdServicoStateRule != value)
                {
                    _IdServicoStateRule = value;
                    RaisePropertyChanged("IdServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade IdServicoDetalheStateRule
        /// </summary>
        private VisualStateRule _IdServicoDetalheStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdServicoDetalheStateRule
        {
            // Null until assigned; view rule for IdServicoDetalhe.
            get { return _IdServicoDetalheStateRule; }
            set
            {
                if (_IdServicoDetalheStateRule != value)
                {
                    _IdServicoDetalheStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade LxGrupoServicoStateRule
        /// </summary>
        private VisualStateRule _LxGrupoServicoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LxGrupoServicoStateRule
        {
            // Null until assigned; view rule for the LxGrupoServico combo field.
            get { return _LxGrupoServicoStateRule; }
            set
            {
                // Same guard; the value map for the combo comes from GetLxGrupoServicoValues, not
                // from the rule.
                if (_LxGrupoServicoStateRule != value)
                {
                    _LxGrupoServicoStateRule = value;
                    RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Recupera um mapa para os valores do campo Lx Grupo Servico. Utilizado na View
        /// </summary>
        public Dictionary<string, string> GetLxGrupoServicoValues()
        {
            // Stateless pass-through to dmvLxGrupoServico.GetValues, the domain named as
            // DomainName in LxGrupoServico's metadata. Nothing is cached on the entity, and the
            // LxGrupoServico setter does not consult this map.
            return dmvLxGrupoServico.GetValues();
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade LxStatusLoteStateRule
        /// </summary>
        private VisualStateRule _LxStatusLoteStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LxStatusLoteStateRule
        {
            // Null until assigned; view rule for LxStatusLote.
            get { return _LxStatusLoteStateRule; }
            set
            {
                if (_LxStatusLoteStateRule != value)
                {
                    _LxStatusLoteStateRule = value;
                    RaisePropertyChanged("LxStatusLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Recupera um mapa para os valores do campo Lx Status Lote. Utilizado na View
        /// </summary>
        public Dictionary<string, string> GetLxStatusLoteValues()
        {
            // Same pass-through for dmvLxStatusLote, the domain of the nullable LxStatusLote.
            // Nothing ties the returned map to the current LxStatusLote value; callers match the
            // two themselves.
            return dmvLxStatusLote.GetValues();
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade LxStatusLoteMovStateRule
        /// </summary>
        private VisualStateRule _LxStatusLoteMovStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LxStatusLoteMovStateRule
        {
            // Null until assigned; view rule for LxStatusLoteMov, which has no domain lookup of
            // its own.
            get { return _LxStatusLoteMovStateRule; }
            set
            {
                if (_LxStatusLoteMovStateRule != value)
                {
                    _LxStatusLoteMovStateRule = value;
                    RaisePropertyChanged("LxStatusLoteMovStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade NrReciboStateRule
        /// </summary>
        private VisualStateRule _NrReciboStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NrReciboStateRule
        {
            // Null until assigned; view rule for NrRecibo.
            get { return _NrReciboStateRule; }
            set
            {
                if (_NrReciboStateRule != value)
                {
                    _NrReciboStateRule = value;
                    RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DescGrupoEconomicoStateRule
        /// </summary>
        private VisualStateRule _DescGrupoEconomicoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescGrupoEconomicoStateRule
        {
            // Null until assigned; view rule for DescGrupoEconomico.
            get { return _DescGrupoEconomicoStateRule; }
            set
            {
                if (_DescGrupoEconomicoStateRule != value)
                {
                    _DescGrupoEconomicoStateRule = value;
                    RaisePropertyChanged("DescGrupoEconomicoStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DescrProdutoStateRule
        /// </summary>
        private VisualStateRule _DescrProdutoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescrProdutoStateRule
        {
            // Null until assigned; view rule for DescrProduto.
            get { return _DescrProdutoStateRule; }
            set
            {
                if (_DescrProdutoStateRule != value)
                {
                    _DescrProdutoStateRule = value;
                    RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade DescrServicoStateRule
        /// </summary>
        private VisualStateRule _DescrServicoStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescrServicoStateRule
        {
            // Null until assigned; view rule for DescrServico, the last of the per-field rules on
            // the parent entity.
            get { return _DescrServicoStateRule; }
            set
            {
                // Same guard and RaisePropertyChanged path as every other rule property in this
                // region.
                if (_DescrServicoStateRule != value)
                {
                    _DescrServicoStateRule = value;
                    RaisePropertyChanged("DescrServicoStateRule");
                }
            }
        }

        #endregion
        #region Campos das relações

        /// <summary>
        /// Objeto com os campos de Regras de Visualizacao de uma entidade Mid Nota Lote Mov Email
        /// </summary>
        public class MidNotaLoteMovEmailVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Campo de armazenamento para a propriedade AllStateRule
            /// </summary>
            private VisualStateRule _All;

            /// <summary>
            /// Regra para a coleção completa das entidades relacionadas
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                // Rule for the whole child collection, stored alongside the per-field rules below,
                // which apply to single columns of the email entities.
                get { return _All; }
                set
                {
                    // Same equality guard as the entity's own rule properties. The event goes
                    // through this class's own RaisePropertyChanged, since the holder is not an
                    // Entity.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Campo de armazenamento para a propriedade _DataEnvioStateRule
            /// </summary>
            private VisualStateRule _DataEnvio;

            /// <summary>
            /// Regras de visualização da entidade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataEnvio
            {
                // The name DataEnvio here refers to the email child's column, not the parent's
                // DataEnvio.
                get { return _DataEnvio; }
                set
                {
                    // A change raises PropertyChanged named DataEnvio on this holder only, never
                    // on the parent entity.
                    if (_DataEnvio != value)
                    {
                        _DataEnvio = value;
                        RaisePropertyChanged("DataEnvio");
                    }
                }
            }

            /// <summary>
            /// Campo de armazenamento para a propriedade _DataRetornoStateRule
            /// </summary>
            private VisualStateRule _DataRetorno;

            /// <summary>
            /// Regras de visualização da entidade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataRetorno
            {
                // Rule for the child's DataRetorno column; null until assigned.
                get { return _DataRetorno; }
                set
                {
                    if (_DataRetorno != value)
                    {
                        _DataRetorno = value;
                        RaisePropertyChanged("DataRetorno");
                    }
                }
            }

            /// <summary>
            /// Campo de armazenamento para a propriedade _EmailEnvioStateRule
            /// </summary>
            private VisualStateRule _EmailEnvio;

            /// <summary>
            /// Regras de visualização da entidade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule EmailEnvio
            {
                // Rule for the child's EmailEnvio column, a field with no counterpart on the
                // parent.
                get { return _EmailEnvio; }
                set
                {
                    if (_EmailEnvio != value)
                    {
                        _EmailEnvio = value;
                        RaisePropertyChanged("EmailEnvio");
                    }
                }
            }

            /// <summary>
            /// Campo de armazenamento para a propriedade _IdNotaLoteMovStateRule
            /// </summary>
            private VisualStateRule _IdNotaLoteMov;

            /// <summary>
            /// Regras de visualização da entidade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdNotaLoteMov
            {
                // Rule for the child's IdNotaLoteMov column, distinct from the parent's
                // IdNotaLoteMovStateRule.
                get { return _IdNotaLoteMov; }
                set
                {
                    if (_IdNotaLoteMov != value)
                    {
                        _IdNotaLoteMov = value;
                        RaisePropertyChanged("IdNotaLoteMov");
                    }
                }
            }

            /// <summary>
            /// Campo de armazenamento para a propriedade _IdNotaLoteMovEmailStateRule
            /// </summary>
            private VisualStateRule _IdNotaLoteMovEmail;

            /// <summary>
            /// Regras de visualização da entidade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdNotaLoteMovEmail
            {
                // Rule for the child's own key column IdNotaLoteMovEmail.
                get { return _IdNotaLoteMovEmail; }
                set
                {
                    if (_IdNotaLoteMovEmail != value)
                    {
                        _IdNotaLoteMovEmail = value;
                        RaisePropertyChanged("IdNotaLoteMovEmail");
                    }
                }
            }

            /// <summary>
            /// Campo de armazenamento para a propriedade _LxStatusEmailStateRule
            /// </summary>
            private VisualStateRule _LxStatusEmail;

            /// <summary>
            /// Regras de visualização da entidade
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LxStatusEmail
            {
                // Rule for the child's LxStatusEmail column; same guard as the others.
                get { return _LxStatusEmail; }
                set
                {
                    if (_LxStatusEmail != value)
                    {
                        _LxStatusEmail = value;
                        RaisePropertyChanged("LxStatusEmail");
                    }
                }
            }

            /// <summary>
            /// Evento disparado quando alguma propriedade for atualizada e requer alertar sobre a mudança no estado desta
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Método de registro. Evita erro de referência nula
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Checks for subscribers through the IsNull extension before invoking; with no
                // handler attached, nothing is raised.
                if (!PropertyChanged.IsNull())
                {
                    // Passes this holder as sender, so handlers receive the rule container, not
                    // the parent MidNotaLoteMov.
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Metodo de apoio a classe de entidade para disparar o evento alertando sobrea alteração de uma entidade
            /// </summary>
            /// <param name="propertyName">Nome da propriedade que alterou e precisa notificar sobre a mudança</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Allocates a new PropertyChangedEventArgs on each call and routes it through the
                // virtual OnPropertyChanged, so a subclass that overrides that method sees every
                // rule change.
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Campo de armazenamento para a propriedade MidNotaLoteMovEmailListStateRule
        /// </summary>
        private MidNotaLoteMovEmailVisualStateRule _MidNotaLoteMovEmailListStateRule;

        /// <summary>
        /// Regras de visualizacao da entidade
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public MidNotaLoteMovEmailVisualStateRule MidNotaLoteMovEmailListStateRule
        {
            get
            {
                // Created on first read and never replaced, since the property has no setter.
                // Every later read returns the same holder, so callers set rules on it rather than
                // swapping it, and handlers attached to its PropertyChanged stay attached.
                if (_MidNotaLoteMovEmailListStateRule == null)
                {
                    _MidNotaLoteMovEmailListStateRule = new MidNotaLoteMovEmailVisualStateRule();
                }
                // Never null after the check above. Being marked IgnoreDataMember and XmlIgnore,
                // the holder is left out of data-contract and XML serialization, like the
                // per-field rules.
                return _MidNotaLoteMovEmailListStateRule;
            }
        }

        #endregion Campos das relações
    }
}
