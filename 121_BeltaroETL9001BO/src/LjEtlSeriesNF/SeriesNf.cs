/*
 * Holds one row of the SERIES_NF table as an entity object that can be serialized and raises
 * change notifications. Each data property validates a new value and then raises changing and
 * changed notifications through base-class members before and after the field is written.
 * CreateMetaDataMaps adds this type's property-to-column mappings to the metadata list built by
 * the base class. OnSearching can narrow a SeriesNf query to the series that have entries in the
 * LJ_ETL_REPOSITORIO log up to a cutoff time, matching them through FiltroRep and TabelaRep. A set
 * of VisualStateRule properties holds one state object per data property, and these are kept out
 * of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    /// <summary>
    /// IsReference = false tells the data-contract serializer not to preserve object identity, so
    /// an instance reached twice in a graph is written out twice. The publication-view attribute
    /// names SERIES_NF.SERIE_NF as the primary key and sets IsUpdatable to false. The injected code
    /// text sets _serieNf to String.Empty when it is null, under the name GetIdentity, which
    /// matches what the SerieNf getter does.
    /// </summary>
    [DataContract(IsReference = false, Name = "SeriesNf")]
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlSeriesNFDomainService:LxStatusRegistro];CompositionHierarchy[SeriesNf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[SERIES_NF];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "SERIES_NF.SERIE_NF", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity",
@"
            if (_serieNf == null) _serieNf =  String.Empty;")]
    public class SeriesNf : Beltaro.Data.Entity
    {
        #region Propriedades

        #region AnoFiscal

        /// <summary>
        /// Backing field for AnoFiscal. It is null until a value is set or deserialized, and its
        /// metadata allows null (IsNull[true]) with Precision 4 and a string-length attribute of 4.
        /// </summary>
        private string _AnoFiscal;

        /// <summary>
        /// EmitDefaultValue = true writes the member even when it is null. RoundtripOriginal asks
        /// the domain-service layer to send the original value back alongside the changed one.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "AnoFiscal")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.ANO_FISCAL]")]
        [Display(Name = "Ano Fiscal", GroupName = "", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [BeltaroStringLength(4)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.ANO_FISCAL")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string AnoFiscal
        {
            // Returns the field as stored, with no normalization, so callers can get null.
            get
            {
                return this._AnoFiscal;
            }
            set
            {
                // When the new value equals the current one, nothing runs: no validation, no
                // events. Setting "2024" over "2024" is a no-op, while setting "2025" runs all
                // four steps below.
                if ((this._AnoFiscal != value))
                {
                    // Validation comes before both the changing notification and the assignment.
                    // If ValidateProperty throws, the field keeps its old value and no
                    // notification is raised.
                    this.ValidateProperty("AnoFiscal", value);
                    // Raised while the old value is still in the field, so listeners of the
                    // changing notification can still read it.
                    RaiseDataMemberChanging("AnoFiscal");
                    this._AnoFiscal = value;
                    // Raised after the write, so listeners see the new value.
                    RaiseDataMemberChanged("AnoFiscal");
                }
            }
        }

        #endregion AnoFiscal

        #region CodSerieSintegra

        /// <summary>
        /// Backing field for CodSerieSintegra. Unlike AnoFiscal it has no string-length attribute,
        /// and its metadata declares Precision 0:0.
        /// </summary>
        private string _CodSerieSintegra;

        [DataMember(EmitDefaultValue = true, Name = "CodSerieSintegra")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.COD_SERIE_SINTEGRA]")]
        [Display(Name = "Cod Serie Sintegra", GroupName = "", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.COD_SERIE_SINTEGRA")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string CodSerieSintegra
        {
            get
            {
                return this._CodSerieSintegra;
            }
            set
            {
                // String != compares contents, not references. Null and "" are still different
                // values, so assigning "" to a null field validates and raises both notifications.
                if ((this._CodSerieSintegra != value))
                {
                    // Same order as the other setters: validate, announce, write, announce. Moving
                    // the assignment above ValidateProperty would let a value that fails
                    // validation stay in the field.
                    this.ValidateProperty("CodSerieSintegra", value);
                    RaiseDataMemberChanging("CodSerieSintegra");
                    this._CodSerieSintegra = value;
                    RaiseDataMemberChanged("CodSerieSintegra");
                }
            }
        }

        #endregion CodSerieSintegra

        #region DataFim

        /// <summary>
        /// Backing field for DataFim. It is a nullable date whose metadata asks for the short date
        /// format "d" and a date text box.
        /// </summary>
        private Nullable<DateTime> _DataFim;

        [DataMember(EmitDefaultValue = true, Name = "DataFim")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DATA_FIM]")]
        [Display(Name = "Data Fim", GroupName = "", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.DATA_FIM")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public Nullable<DateTime> DataFim
        {
            get
            {
                return this._DataFim;
            }
            set
            {
                // The comparison is lifted for Nullable<DateTime>. Null against null counts as
                // equal and ends the setter, null against a date counts as different, and two
                // dates compare by their full value including time.
                if ((this._DataFim != value))
                {
                    this.ValidateProperty("DataFim", value);
                    RaiseDataMemberChanging("DataFim");
                    this._DataFim = value;
                    // The changed notification carries the property name as a string literal, so
                    // renaming the property means updating all three literals in this setter.
                    RaiseDataMemberChanged("DataFim");
                }
            }
        }

        #endregion DataFim

        #region DataInicio

        /// <summary>
        /// Backing field for DataInicio. CreateMetaDataMaps maps it to column DATA_INICIO, and its
        /// metadata marks it nullable.
        /// </summary>
        private Nullable<DateTime> _DataInicio;

        [DataMember(EmitDefaultValue = true, Name = "DataInicio")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DATA_INICIO]")]
        [Display(Name = "Data Inicio", GroupName = "", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.DATA_INICIO")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public Nullable<DateTime> DataInicio
        {
            get
            {
                return this._DataInicio;
            }
            set
            {
                // Clearing the date (setting null over a value) counts as a change and runs
                // validation and both notifications. Setting null again afterwards does nothing.
                if ((this._DataInicio != value))
                {
                    this.ValidateProperty("DataInicio", value);
                    RaiseDataMemberChanging("DataInicio");
                    this._DataInicio = value;
                    // Listeners get only the property name. They read the new value back through
                    // the getter.
                    RaiseDataMemberChanged("DataInicio");
                }
            }
        }

        #endregion DataInicio

        #region DataParaTransferencia

        /// <summary>
        /// Backing field for DataParaTransferencia. It is the only property whose metadata has an
        /// OrderBySequence other than -1 (it is 1, ascending).
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", GroupName = "", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.DATA_PARA_TRANSFERENCIA")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Two values with the same calendar date but different times differ here, so they
                // raise notifications even though format "d" would show them the same.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    // Notification after the write, as in every data setter in this class.
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        #endregion DataParaTransferencia

        #region Descricao

        /// <summary>
        /// Backing field for Descricao. It is required in three places: DataMember IsRequired, the
        /// required-validation attribute, and IsNull[false] in the metadata.
        /// </summary>
        private string _Descricao;

        /// <summary>
        /// With IsRequired = true, the data-contract serializer rejects a payload that lacks this
        /// member during deserialization. The metadata limits the text to 25 characters.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Descricao")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.DESCRICAO]")]
        [Display(Name = "Descricao", GroupName = "", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(25)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.DESCRICAO")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string Descricao
        {
            get
            {
                return this._Descricao;
            }
            set
            {
                // Even a required property accepts null through this comparison. Whether null is
                // then rejected depends on what ValidateProperty does with the required attribute.
                if ((this._Descricao != value))
                {
                    // Runs before any state change, so a failure leaves the field and its
                    // listeners untouched.
                    this.ValidateProperty("Descricao", value);
                    RaiseDataMemberChanging("Descricao");
                    this._Descricao = value;
                    RaiseDataMemberChanged("Descricao");
                }
            }
        }

        #endregion Descricao

        #region EspecieSerie

        /// <summary>
        /// Backing field for EspecieSerie. It is a nullable integer shown in a numeric text box
        /// with Precision 12.
        /// </summary>
        private Nullable<int> _EspecieSerie;

        [DataMember(EmitDefaultValue = true, Name = "EspecieSerie")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.ESPECIE_SERIE]")]
        [Display(Name = "Especie Serie", GroupName = "", Description = "", Order = 6, AutoGenerateField = true, ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.ESPECIE_SERIE")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public Nullable<int> EspecieSerie
        {
            get
            {
                return this._EspecieSerie;
            }
            set
            {
                // Under lifted comparison, 0 and null are different values. Assigning 0 to an
                // unset EspecieSerie validates and raises both notifications.
                if ((this._EspecieSerie != value))
                {
                    this.ValidateProperty("EspecieSerie", value);
                    RaiseDataMemberChanging("EspecieSerie");
                    this._EspecieSerie = value;
                    // The new number is already in the field when this runs.
                    RaiseDataMemberChanged("EspecieSerie");
                }
            }
        }

        #endregion EspecieSerie

        #region Filial

        /// <summary>
        /// Backing field for Filial. It has no column mapping in CreateMetaDataMaps, so it does not
        /// take part in the property maps added there.
        /// </summary>
        private string _Filial;

        /// <summary>
        /// Its metadata sets IsEditable[false] and ExcludedAsFilter[true], while the property
        /// itself still carries EditableAttribute(true) and the required attribute.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "String.Empty")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")]
        [Display(Name = "", GroupName = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "String.Empty")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                // Same compare-validate-notify sequence as the mapped properties, so assigning
                // Filial marks the entity changed like any other member.
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        #endregion Filial

        #region Sequencial

        /// <summary>
        /// Backing field for Sequencial. It is stored as text with a string-length attribute of 7,
        /// so leading zeros are kept. "0000012" and "12" are different values for the setter.
        /// </summary>
        private string _Sequencial;

        [DataMember(EmitDefaultValue = true, Name = "Sequencial")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SEQUENCIAL]")]
        [Display(Name = "Sequencial", GroupName = "", Description = "", Order = 8, AutoGenerateField = true, ResourceType = null)]
        [BeltaroStringLength(7)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.SEQUENCIAL")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string Sequencial
        {
            get
            {
                return this._Sequencial;
            }
            set
            {
                // Because the comparison is on text, replacing "0000012" with "12" counts as a
                // change and raises notifications even if both mean the same number.
                if ((this._Sequencial != value))
                {
                    this.ValidateProperty("Sequencial", value);
                    RaiseDataMemberChanging("Sequencial");
                    this._Sequencial = value;
                    RaiseDataMemberChanged("Sequencial");
                }
            }
        }

        #endregion Sequencial

        #region SequencialPorFilial

        /// <summary>
        /// Backing field for SequencialPorFilial. As a non-nullable bool it starts as false and can
        /// never be null, unlike the string and date members.
        /// </summary>
        private bool _SequencialPorFilial;

        /// <summary>
        /// IsRequired on the data member means a payload without it is rejected, not defaulted to
        /// false. The check box in the metadata reflects its two states.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "SequencialPorFilial")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SEQUENCIAL_POR_FILIAL]")]
        [Display(Name = "Sequencial Por Filial", GroupName = "", Description = "", Order = 9, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.SEQUENCIAL_POR_FILIAL")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool SequencialPorFilial
        {
            get
            {
                return this._SequencialPorFilial;
            }
            set
            {
                // Only a real flip (false to true or true to false) reaches validation and the
                // notifications.
                if ((this._SequencialPorFilial != value))
                {
                    this.ValidateProperty("SequencialPorFilial", value);
                    RaiseDataMemberChanging("SequencialPorFilial");
                    this._SequencialPorFilial = value;
                    RaiseDataMemberChanged("SequencialPorFilial");
                }
            }
        }

        #endregion SequencialPorFilial

        #region SerieExportacao

        /// <summary>
        /// Backing field for SerieExportacao. It defaults to false and is mapped to column
        /// SERIE_EXPORTACAO.
        /// </summary>
        private bool _SerieExportacao;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "SerieExportacao")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SERIE_EXPORTACAO]")]
        [Display(Name = "Serie Exportacao", GroupName = "", Description = "", Order = 10, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.SERIE_EXPORTACAO")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool SerieExportacao
        {
            get
            {
                return this._SerieExportacao;
            }
            set
            {
                // Assigning false to a new instance does nothing, because the field already holds
                // false.
                if ((this._SerieExportacao != value))
                {
                    this.ValidateProperty("SerieExportacao", value);
                    RaiseDataMemberChanging("SerieExportacao");
                    this._SerieExportacao = value;
                    RaiseDataMemberChanged("SerieExportacao");
                }
            }
        }

        #endregion SerieExportacao

        #region SerieNf

        /// <summary>
        /// Backing field for the key property SerieNf. It starts as null, but the getter below
        /// replaces null or empty with String.Empty.
        /// </summary>
        private string _SerieNf;

        /// <summary>
        /// This is the only property marked [Key] and the only one with IsAutomaticSequency[true]
        /// in its metadata. Its string-length attribute is 2, and it also matches the view's
        /// primary key and the single IsKey map in CreateMetaDataMaps.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "SerieNf")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.SERIE_NF]")]
        [Display(Name = "Serie Nf", GroupName = "", Description = "", Order = 11, AutoGenerateField = true, ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(2)]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.SERIE_NF")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string SerieNf
        {
            get
            {
                // The getter writes to the field when the extension reports it null or empty.
                // Reading a new instance therefore turns null into String.Empty without raising
                // any notification.
                if (this._SerieNf.IsNullOrEmpty())
                    this._SerieNf = String.Empty;
                return this._SerieNf;
            }
            set
            {
                // The setter does not normalize. Setting null while the field holds "" counts as a
                // change: it validates, notifies and stores null, and the next read silently turns
                // it back into "".
                if ((this._SerieNf != value))
                {
                    // Validation sees the raw value passed in, so a null key reaches
                    // ValidateProperty before the getter ever substitutes an empty string.
                    this.ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    this._SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        #endregion SerieNf

        #region UsoProprio

        /// <summary>
        /// Backing field for UsoProprio. It is a non-nullable bool mapped to USO_PROPRIO, false
        /// until set.
        /// </summary>
        private bool _UsoProprio;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UsoProprio")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.USO_PROPRIO]")]
        [Display(Name = "Uso Proprio", GroupName = "", Description = "", Order = 12, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.USO_PROPRIO")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool UsoProprio
        {
            get
            {
                return this._UsoProprio;
            }
            set
            {
                // An unchanged value ends the setter before validation, so repeated bindings of
                // the same check box state raise no events.
                if ((this._UsoProprio != value))
                {
                    this.ValidateProperty("UsoProprio", value);
                    RaiseDataMemberChanging("UsoProprio");
                    this._UsoProprio = value;
                    RaiseDataMemberChanged("UsoProprio");
                }
            }
        }

        #endregion UsoProprio

        #region UtilizaAnoFiscal

        /// <summary>
        /// Backing field for UtilizaAnoFiscal. Nothing in this class ties it to AnoFiscal; each is
        /// validated and mapped on its own.
        /// </summary>
        private bool _UtilizaAnoFiscal;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UtilizaAnoFiscal")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_ANO_FISCAL]")]
        [Display(Name = "Utiliza Ano Fiscal", GroupName = "", Description = "", Order = 13, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.UTILIZA_ANO_FISCAL")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool UtilizaAnoFiscal
        {
            get
            {
                return this._UtilizaAnoFiscal;
            }
            set
            {
                // Flipping the flag runs ValidateProperty with the boxed bool value before any
                // notification.
                if ((this._UtilizaAnoFiscal != value))
                {
                    this.ValidateProperty("UtilizaAnoFiscal", value);
                    RaiseDataMemberChanging("UtilizaAnoFiscal");
                    this._UtilizaAnoFiscal = value;
                    RaiseDataMemberChanged("UtilizaAnoFiscal");
                }
            }
        }

        #endregion UtilizaAnoFiscal

        #region UtilizaNaEntrada

        /// <summary>
        /// Backing field for UtilizaNaEntrada. It is mapped to column UTILIZA_NA_ENTRADA and
        /// defaults to false.
        /// </summary>
        private bool _UtilizaNaEntrada;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UtilizaNaEntrada")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_NA_ENTRADA]")]
        [Display(Name = "Utiliza Na Entrada", GroupName = "", Description = "", Order = 14, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.UTILIZA_NA_ENTRADA")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool UtilizaNaEntrada
        {
            get
            {
                return this._UtilizaNaEntrada;
            }
            set
            {
                // Same guard as the other flags: only a real flip validates and notifies.
                if ((this._UtilizaNaEntrada != value))
                {
                    this.ValidateProperty("UtilizaNaEntrada", value);
                    RaiseDataMemberChanging("UtilizaNaEntrada");
                    this._UtilizaNaEntrada = value;
                    RaiseDataMemberChanged("UtilizaNaEntrada");
                }
            }
        }

        #endregion UtilizaNaEntrada

        #region UtilizaNaSaida

        /// <summary>
        /// Backing field for UtilizaNaSaida. It is mapped to column UTILIZA_NA_SAIDA and defaults
        /// to false.
        /// </summary>
        private bool _UtilizaNaSaida;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UtilizaNaSaida")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_NA_SAIDA]")]
        [Display(Name = "Utiliza Na Saida", GroupName = "", Description = "", Order = 15, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.UTILIZA_NA_SAIDA")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool UtilizaNaSaida
        {
            get
            {
                return this._UtilizaNaSaida;
            }
            set
            {
                // Setting true twice raises notifications only the first time.
                if ((this._UtilizaNaSaida != value))
                {
                    this.ValidateProperty("UtilizaNaSaida", value);
                    RaiseDataMemberChanging("UtilizaNaSaida");
                    this._UtilizaNaSaida = value;
                    RaiseDataMemberChanged("UtilizaNaSaida");
                }
            }
        }

        #endregion UtilizaNaSaida

        #region UtilizaNoRecibo

        /// <summary>
        /// Backing field for UtilizaNoRecibo. It is the last of the mapped bool flags and defaults
        /// to false.
        /// </summary>
        private bool _UtilizaNoRecibo;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UtilizaNoRecibo")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[SERIES_NF.UTILIZA_NO_RECIBO]")]
        [Display(Name = "Utiliza No Recibo", GroupName = "", Description = "", Order = 16, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "SERIES_NF.UTILIZA_NO_RECIBO")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public bool UtilizaNoRecibo
        {
            get
            {
                return this._UtilizaNoRecibo;
            }
            set
            {
                // No validation or notification when the flag already holds the requested value.
                if ((this._UtilizaNoRecibo != value))
                {
                    this.ValidateProperty("UtilizaNoRecibo", value);
                    RaiseDataMemberChanging("UtilizaNoRecibo");
                    this._UtilizaNoRecibo = value;
                    RaiseDataMemberChanged("UtilizaNoRecibo");
                }
            }
        }

        #endregion UtilizaNoRecibo

        #region FiltroRep

        /// <summary>
        /// Backing field for FiltroRep. Its EdmKey is an expression, not a column name: the literal
        /// "SERIE_NF=" joined to the SERIE_NF column. It has no entry in CreateMetaDataMaps, and
        /// OnSearching uses it as half of the join key against the log's FILTRO column.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Its metadata marks it not editable and excluded as a filter, and gives the same
        /// concatenation as its filter key, using single-quoted literal syntax.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIE_NF=' + SERIES_NF.SERIE_NF]")]
        [Display(Name = "", GroupName = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"SERIE_NF=\" + SERIES_NF.SERIE_NF")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // Setting it directly changes the join key OnSearching compares against, which is
                // why it goes through the same validated, notified path as data members.
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        #endregion FiltroRep

        #region TabelaRep

        /// <summary>
        /// Backing field for TabelaRep. Its EdmKey is the quoted constant "SERIES_NF", not a
        /// column, and OnSearching pairs it with FiltroRep to match the log's TABELA column.
        /// </summary>
        private string _TabelaRep;

        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIES_NF']")]
        [Display(Name = "", GroupName = "", Description = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.Xml.Serialization.XmlAttributeAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"SERIES_NF\"")]
        [EditableAttribute(true)]
        [RoundtripOriginal]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // Compared as text, so a value differing only in letter case ("series_nf") counts
                // as a change and would no longer equal the "SERIES_NF" that OnSearching filters
                // the log on.
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion TabelaRep

        #endregion Propriedades

        #region CreateMetaDataMaps

        /// <summary>
        /// Starts from the base class's metadata list, makes sure it has an entry for the SERIES_NF
        /// entity set, appends this type's property-to-column maps to that entry, and returns the
        /// whole list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            EdmEntityMetaData sourceMetaData = null;
            // The base list comes first, so any entries it already has are kept and only extended.
            var metaDatas = base.CreateMetaDataMaps();
            // Finds the entry by its qualified entity-set name. FirstOrDefault returns null when
            // none exists, and if several share the name, only the first is extended.
            sourceMetaData = metaDatas.Where(e=>e.QualifiedEntitySetName == "POS9531.SERIES_NF").FirstOrDefault();

            // When the base list has no entry for this set, one is created for the SERIES_NF
            // entity type with CheckExistence set to false.
            if(sourceMetaData == null)
            {
                sourceMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SERIES_NF),
                    QualifiedEntitySetName = "POS9531.SERIES_NF"
                };

                // Adding the new entry to the list is what makes the maps below part of the
                // returned result. Without it they would be attached to an object nobody receives.
                metaDatas.Add(sourceMetaData);
            }

            // Appends one map per mapped property, from the property name (Source) to the column
            // (Target), sixteen in all. Filial, FiltroRep and TabelaRep have no map. Maps are
            // added, not replaced, so they join whatever the entry already held.
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DataFim", Target = "DATA_FIM", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            // SerieNf is the only map with IsKey = true, which matches its [Key] attribute.
            // TargetKeyName is set to empty here only.
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = true,  IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Descricao", Target = "DESCRICAO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "AnoFiscal", Target = "ANO_FISCAL", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "Sequencial", Target = "SEQUENCIAL", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DataInicio", Target = "DATA_INICIO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "UsoProprio", Target = "USO_PROPRIO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "EspecieSerie", Target = "ESPECIE_SERIE", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "SerieExportacao", Target = "SERIE_EXPORTACAO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "UtilizaNaSaida", Target = "UTILIZA_NA_SAIDA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "UtilizaNoRecibo", Target = "UTILIZA_NO_RECIBO", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "CodSerieSintegra", Target = "COD_SERIE_SINTEGRA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "UtilizaAnoFiscal", Target = "UTILIZA_ANO_FISCAL", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "UtilizaNaEntrada", Target = "UTILIZA_NA_ENTRADA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "SequencialPorFilial", Target = "SEQUENCIAL_POR_FILIAL", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});
            // Every map carries the same entity-set name and relation property name, SERIES_NF, so
            // all columns resolve to the single table.
            sourceMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false , QualifiedEntitySetName = "POS9531.SERIES_NF", RelationPropertyName = "SERIES_NF"});

            // Returns the base list itself, now holding the ensured entry and its added maps.
            return metaDatas;
        }

        #endregion CreateMetaDataMaps

        #region PropertyChangedEventArgs
        /// <summary>
        /// Only forwards to the base implementation and adds no behavior of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #endregion PropertyChangedEventArgs

        #region OnSearching
        /// <summary>
        /// Takes the query by ref and may replace it. Without an "Exporting" entry in searchList,
        /// or when that entry's CARGA value is true, the query is left as passed in. Otherwise it
        /// is narrowed by a join against the repository log. noAssociations is not read.
        /// </summary>
        public static void OnSearching(ref IQueryable<SeriesNf> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's Context property. The as-cast yields null when
            // that object is not an ExtendedPOS9531, and context is only dereferenced inside the
            // join branch.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

            // FirstOrDefault gives null when no "Exporting" entry exists. If several exist, only
            // the first is read.
            var filterExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults used when there is no Exporting entry. In that case take stays 0 but is
            // never used, because the join branch does not run.
            var carga = false;
            var take = 0;

            if (!filterExporting.IsNullOrEmpty())
            {
                // The casts assume GetExpressionValue returns a bool for CARGA and an int for
                // PAGINACAO_TAKE. A value of another type makes the cast fail at runtime.
                // PAGINACAO_TAKE limits the number of log groups, not series rows, so take = 0
                // leaves the joined query empty.
                carga = (bool) filterExporting.GetExpressionValue("CARGA", 1);
                take = (int) filterExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Joins only when an Exporting entry exists and CARGA is false. For example, CARGA =
            // true with PAGINACAO_TAKE = 100 leaves the query unchanged and ignores the 100.
            if (!filterExporting.IsNullOrEmpty() && !carga)
            {
                // Log rows created after this cutoff are excluded. With a cutoff of midnight, a
                // log row stamped one second later does not count, and its series is left out
                // unless an earlier row for the same filter exists.
                DateTime dtHrLeituraRepositorio = (DateTime) filterExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);

                // The log rows are reduced to one row per distinct (FILTRO, TABELA)
                // pair, and the page is then taken from those groups. The join matches on
                // filter and table. If the same filter is logged under two ID_ETL_TIPO values, one
                // group matches the series, and that series appears once in the result. The match
                // relies on FiltroRep producing the same text the log stores. For example, series
                // "1" gives "SERIE_NF=1", and TabelaRep is always "SERIES_NF".
                searchDefinition = searchDefinition
                                  .Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "SERIES_NF" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                  .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                                  .Take(take),
                                  entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0,entity1)=>entity0);
            }
        }
        #endregion

        #region OnAfterAdd
        public void OnAfterAdd()
        {
        }
        #endregion

        #region OnBeforeDelete
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region BusinessControl

        /// <summary>
        /// Marked to be left out of both XML and data-contract serialization, so it never travels
        /// with the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #endregion BusinessControl

        #region VisualStateRule

        #region AnoFiscalStateRule

        /// <summary>
        /// Backing field for the display-state object of AnoFiscal. There is one such field for
        /// each of the nineteen data properties, including Filial, FiltroRep and TabelaRep.
        /// </summary>
        VisualStateRule _AnoFiscalStateRule;

            /// <summary>
            /// XmlIgnore and IgnoreDataMember keep every state rule out of serialization, so state
            /// rules set on one side are not sent with the entity.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule AnoFiscalStateRule
            {
                get { return _AnoFiscalStateRule; }
                set
                {
                    // Uses the != that VisualStateRule defines, and assigns and notifies only when
                    // that reports a difference.
                    if (_AnoFiscalStateRule != value)
                    {
                        _AnoFiscalStateRule = value;
                        // Uses RaisePropertyChanged, not the data-member changing and changed
                        // pair, and skips ValidateProperty, so replacing a state rule is not
                        // treated like editing entity data.
                        RaisePropertyChanged("AnoFiscalStateRule");
                    }
                }
            }
        #endregion AnoFiscalStateRule

        #region CodSerieSintegraStateRule

        /// <summary>
        /// State rule for CodSerieSintegra. It follows the same unvalidated set-and-notify pattern
        /// as AnoFiscalStateRule.
        /// </summary>
        VisualStateRule _CodSerieSintegraStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodSerieSintegraStateRule
            {
                get { return _CodSerieSintegraStateRule; }
                set
                {
                    if (_CodSerieSintegraStateRule != value)
                    {
                        _CodSerieSintegraStateRule = value;
                        // The notified name is the state-rule property's own name, not
                        // "CodSerieSintegra", so listeners of the data property are not told.
                        RaisePropertyChanged("CodSerieSintegraStateRule");
                    }
                }
            }
        #endregion CodSerieSintegraStateRule

        #region DataFimStateRule

        /// <summary>
        /// State rule for DataFim. Assigning the same instance again raises nothing.
        /// </summary>
        VisualStateRule _DataFimStateRule;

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
                        // The string must match the property name exactly for bindings to pick up
                        // the change.
                        RaisePropertyChanged("DataFimStateRule");
                    }
                }
            }
        #endregion DataFimStateRule

        #region DataInicioStateRule

        /// <summary>
        /// State rule for DataInicio. It is independent of DataFimStateRule, even though the two
        /// dates sit side by side.
        /// </summary>
        VisualStateRule _DataInicioStateRule;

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
        #endregion DataInicioStateRule

        #region DataParaTransferenciaStateRule

        /// <summary>
        /// State rule for DataParaTransferencia. It stays null until something assigns it, like
        /// every state rule here.
        /// </summary>
        VisualStateRule _DataParaTransferenciaStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataParaTransferenciaStateRule
            {
                get { return _DataParaTransferenciaStateRule; }
                set
                {
                    if (_DataParaTransferenciaStateRule != value)
                    {
                        _DataParaTransferenciaStateRule = value;
                        // Only a single changed notification is raised, after the field is
                        // written.
                        RaisePropertyChanged("DataParaTransferenciaStateRule");
                    }
                }
            }
        #endregion DataParaTransferenciaStateRule

        #region DescricaoStateRule

        /// <summary>
        /// State rule for the required Descricao. Setting it does not re-run validation of
        /// Descricao.
        /// </summary>
        VisualStateRule _DescricaoStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescricaoStateRule
            {
                get { return _DescricaoStateRule; }
                set
                {
                    if (_DescricaoStateRule != value)
                    {
                        _DescricaoStateRule = value;
                        RaisePropertyChanged("DescricaoStateRule");
                    }
                }
            }
        #endregion DescricaoStateRule

        #region EspecieSerieStateRule

        /// <summary>
        /// State rule for EspecieSerie, with the same null starting value and change guard.
        /// </summary>
        VisualStateRule _EspecieSerieStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule EspecieSerieStateRule
            {
                get { return _EspecieSerieStateRule; }
                set
                {
                    if (_EspecieSerieStateRule != value)
                    {
                        _EspecieSerieStateRule = value;
                        RaisePropertyChanged("EspecieSerieStateRule");
                    }
                }
            }
        #endregion EspecieSerieStateRule

        #region FilialStateRule

        /// <summary>
        /// State rule for Filial. It exists even though Filial has no column map in
        /// CreateMetaDataMaps.
        /// </summary>
        VisualStateRule _FilialStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule FilialStateRule
            {
                get { return _FilialStateRule; }
                set
                {
                    if (_FilialStateRule != value)
                    {
                        _FilialStateRule = value;
                        // The notification happens after assignment, so a handler reading
                        // FilialStateRule sees the new object.
                        RaisePropertyChanged("FilialStateRule");
                    }
                }
            }
        #endregion FilialStateRule

        #region SequencialStateRule

        /// <summary>
        /// State rule for Sequencial. A separate field, so it changes without touching the
        /// Sequencial text.
        /// </summary>
        VisualStateRule _SequencialStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SequencialStateRule
            {
                get { return _SequencialStateRule; }
                set
                {
                    if (_SequencialStateRule != value)
                    {
                        _SequencialStateRule = value;
                        RaisePropertyChanged("SequencialStateRule");
                    }
                }
            }
        #endregion SequencialStateRule

        #region SequencialPorFilialStateRule

        /// <summary>
        /// State rule for SequencialPorFilial. It is excluded from serialization like the rest.
        /// </summary>
        VisualStateRule _SequencialPorFilialStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SequencialPorFilialStateRule
            {
                get { return _SequencialPorFilialStateRule; }
                set
                {
                    if (_SequencialPorFilialStateRule != value)
                    {
                        _SequencialPorFilialStateRule = value;
                        RaisePropertyChanged("SequencialPorFilialStateRule");
                    }
                }
            }
        #endregion SequencialPorFilialStateRule

        #region SerieExportacaoStateRule

        /// <summary>
        /// State rule for SerieExportacao.
        /// </summary>
        VisualStateRule _SerieExportacaoStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SerieExportacaoStateRule
            {
                get { return _SerieExportacaoStateRule; }
                set
                {
                    if (_SerieExportacaoStateRule != value)
                    {
                        _SerieExportacaoStateRule = value;
                        RaisePropertyChanged("SerieExportacaoStateRule");
                    }
                }
            }
        #endregion SerieExportacaoStateRule

        #region SerieNfStateRule

        /// <summary>
        /// State rule for the key property SerieNf. Changing it does not affect the getter that
        /// turns null into an empty key.
        /// </summary>
        VisualStateRule _SerieNfStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SerieNfStateRule
            {
                get { return _SerieNfStateRule; }
                set
                {
                    if (_SerieNfStateRule != value)
                    {
                        _SerieNfStateRule = value;
                        // A plain property-changed notification. The key value and its change
                        // tracking are untouched.
                        RaisePropertyChanged("SerieNfStateRule");
                    }
                }
            }
        #endregion SerieNfStateRule

        #region UsoProprioStateRule

        /// <summary>
        /// State rule for UsoProprio.
        /// </summary>
        VisualStateRule _UsoProprioStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UsoProprioStateRule
            {
                get { return _UsoProprioStateRule; }
                set
                {
                    if (_UsoProprioStateRule != value)
                    {
                        _UsoProprioStateRule = value;
                        RaisePropertyChanged("UsoProprioStateRule");
                    }
                }
            }
        #endregion UsoProprioStateRule

        #region UtilizaAnoFiscalStateRule

        /// <summary>
        /// State rule for UtilizaAnoFiscal. It holds no link to AnoFiscalStateRule.
        /// </summary>
        VisualStateRule _UtilizaAnoFiscalStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UtilizaAnoFiscalStateRule
            {
                get { return _UtilizaAnoFiscalStateRule; }
                set
                {
                    if (_UtilizaAnoFiscalStateRule != value)
                    {
                        _UtilizaAnoFiscalStateRule = value;
                        RaisePropertyChanged("UtilizaAnoFiscalStateRule");
                    }
                }
            }
        #endregion UtilizaAnoFiscalStateRule

        #region UtilizaNaEntradaStateRule

        /// <summary>
        /// State rule for UtilizaNaEntrada.
        /// </summary>
        VisualStateRule _UtilizaNaEntradaStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UtilizaNaEntradaStateRule
            {
                get { return _UtilizaNaEntradaStateRule; }
                set
                {
                    if (_UtilizaNaEntradaStateRule != value)
                    {
                        _UtilizaNaEntradaStateRule = value;
                        RaisePropertyChanged("UtilizaNaEntradaStateRule");
                    }
                }
            }
        #endregion UtilizaNaEntradaStateRule

        #region UtilizaNaSaidaStateRule

        /// <summary>
        /// State rule for UtilizaNaSaida.
        /// </summary>
        VisualStateRule _UtilizaNaSaidaStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UtilizaNaSaidaStateRule
            {
                get { return _UtilizaNaSaidaStateRule; }
                set
                {
                    if (_UtilizaNaSaidaStateRule != value)
                    {
                        _UtilizaNaSaidaStateRule = value;
                        RaisePropertyChanged("UtilizaNaSaidaStateRule");
                    }
                }
            }
        #endregion UtilizaNaSaidaStateRule

        #region UtilizaNoReciboStateRule

        /// <summary>
        /// State rule for UtilizaNoRecibo.
        /// </summary>
        VisualStateRule _UtilizaNoReciboStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule UtilizaNoReciboStateRule
            {
                get { return _UtilizaNoReciboStateRule; }
                set
                {
                    if (_UtilizaNoReciboStateRule != value)
                    {
                        _UtilizaNoReciboStateRule = value;
                        RaisePropertyChanged("UtilizaNoReciboStateRule");
                    }
                }
            }
        #endregion UtilizaNoReciboStateRule

        #region FiltroRepStateRule

        /// <summary>
        /// State rule for FiltroRep. The join key property itself is unaffected by changes here.
        /// </summary>
        VisualStateRule _FiltroRepStateRule;

            [XmlIgnore]
            [IgnoreDataMember]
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
        #endregion FiltroRepStateRule

        #region TabelaRepStateRule

        /// <summary>
        /// State rule for TabelaRep, the last of the nineteen, with the same guard and
        /// notification.
        /// </summary>
        VisualStateRule _TabelaRepStateRule;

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
                        // Notifies under the state-rule name only. Like every state rule, it
                        // carries no serialized value.
                        RaisePropertyChanged("TabelaRepStateRule");
                    }
                }
            }
        #endregion TabelaRepStateRule

        #endregion VisualStateRule
    }
}
