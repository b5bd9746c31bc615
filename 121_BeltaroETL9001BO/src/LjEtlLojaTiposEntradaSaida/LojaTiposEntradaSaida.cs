/*
 * Defines a read-only published entity for the LOJA_TIPOS_ENTRADA_SAIDA table in an ETL flow that
 * exports rows. Seven data properties and two replication properties (FiltroRep, TabelaRep) share
 * one setter pattern: skip unchanged values, validate, raise a changing notice, store, then raise
 * a changed notice. CreateMetaDataMaps links the seven data properties to the columns of the
 * POS9531 entity set. OnSearching can narrow a query to the rows that have pending entries in
 * LJ_ETL_REPOSITORIO, using FiltroRep and TabelaRep as the join key. Each data property also has a
 * matching visual state rule that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida
{
    /// <summary>
    /// An entity class which represents the entity LojaTiposEntradaSaida.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaTiposEntradaSaida")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_tipoEntradaSaida == null) _tipoEntradaSaida =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaTiposEntradaSaidaDomainService:LxStatusRegistro];CompositionHierarchy[LojaTiposEntradaSaida];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_TIPOS_ENTRADA_SAIDA];EdmParentEntityName[];IsIQueryable[true]")]

    public class LojaTiposEntradaSaida : Entity
    {

        #region Properties
        #region DataParaTransferencia
        /// <summary>
        /// The strongly typed internal data container for the DataParaTransferencia property.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;

        /// <summary>
        /// Gets or sets the internal value for the DataParaTransferencia property.
        /// </summary>
        [XmlAttribute]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = false, Name = "DataParaTransferencia", EmitDefaultValue = true)]

        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TIPOS_ENTRADA_SAIDA.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TIPOS_ENTRADA_SAIDA.DATA_PARA_TRANSFERENCIA")]

        public Nullable<System.DateTime> DataParaTransferencia
        {
            // Returns the stored value as is, so a row whose column is null reads as null.
            get
            {
                return this._DataParaTransferencia;
            }

            // Every data property in this class uses the same four-step setter, and each step
            // depends on the order given here.
            set
            {
                // Nullable comparison is lifted, so two nulls count as equal. Assigning null over
                // null, or the same date twice, raises no notifications and skips validation.
                if ((this._DataParaTransferencia != value))
                {
                    // Validation receives the incoming value while the old one is still in the
                    // field, so a validator can compare the two.
                    this.ValidateProperty("DataParaTransferencia", value);
                    // The changing notice comes before the store, so handlers can still read the
                    // previous value here.
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    // The changed notice comes only after the field holds the new value, so
                    // handlers read the updated state.
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        #endregion

        #region DescTipoEntradaSaida
        /// <summary>
        /// The strongly typed internal data container for the DescTipoEntradaSaida property.
        /// </summary>
        private string _DescTipoEntradaSaida;

        /// <summary>
        /// Gets or sets the internal value for the DescTipoEntradaSaida property.
        /// </summary>
        [XmlAttribute]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = false, Name = "DescTipoEntradaSaida", EmitDefaultValue = true)]

        [Editable(true)]
        [Display(Name = "Desc Tipo Entrada Saida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(40)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TIPOS_ENTRADA_SAIDA.DESC_TIPO_ENTRADA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TIPOS_ENTRADA_SAIDA.DESC_TIPO_ENTRADA_SAIDA")]

        public string DescTipoEntradaSaida
        {
            // Returns the raw field, which can be null; unlike TipoEntradaSaida, there is no
            // normalization to an empty string.
            get
            {
                return this._DescTipoEntradaSaida;
            }

            set
            {
                // String != compares by value. Assigning an equal string that is a different
                // instance, for example a second "abc", triggers nothing.
                if ((this._DescTipoEntradaSaida != value))
                {
                    // The attributes declare a 40-character limit, and that limit is part of what
                    // validation checks here.
                    this.ValidateProperty("DescTipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("DescTipoEntradaSaida");
                    // Stored only after the changing notice has gone out.
                    this._DescTipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("DescTipoEntradaSaida");
                }
            }
        }
        #endregion

        #region IndicadorEntradaSaida
        /// <summary>
        /// The strongly typed internal data container for the IndicadorEntradaSaida property.
        /// </summary>
        private string _IndicadorEntradaSaida;

        /// <summary>
        /// Gets or sets the internal value for the IndicadorEntradaSaida property.
        /// </summary>
        [XmlAttribute]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = false, Name = "IndicadorEntradaSaida", EmitDefaultValue = true)]

        [Editable(true)]
        [Display(Name = "Indicador Entrada Saida", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(1)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TIPOS_ENTRADA_SAIDA.INDICADOR_ENTRADA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TIPOS_ENTRADA_SAIDA.INDICADOR_ENTRADA_SAIDA")]

        public string IndicadorEntradaSaida
        {
            // Returns null when nothing was assigned.
            get
            {
                return this._IndicadorEntradaSaida;
            }

            set
            {
                // The declared length is 1, so the value holds at most one character. Assigning
                // the same character again raises nothing.
                if ((this._IndicadorEntradaSaida != value))
                {
                    // Runs before any notification, so a value rejected here never reaches the
                    // field or the listeners.
                    this.ValidateProperty("IndicadorEntradaSaida", value);
                    this.RaiseDataMemberChanging("IndicadorEntradaSaida");
                    this._IndicadorEntradaSaida = value;
                    this.RaiseDataMemberChanged("IndicadorEntradaSaida");
                }
            }
        }
        #endregion

        #region LxTipoEntradaSaida
        /// <summary>
        /// The strongly typed internal data container for the LxTipoEntradaSaida property.
        /// </summary>
        private Nullable<byte> _LxTipoEntradaSaida;

        /// <summary>
        /// Gets or sets the internal value for the LxTipoEntradaSaida property.
        /// </summary>
        [XmlAttribute]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = false, Name = "LxTipoEntradaSaida", EmitDefaultValue = true)]

        [Editable(true)]
        [Display(Name = "Lx Tipo Entrada Saida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TIPOS_ENTRADA_SAIDA.LX_TIPO_ENTRADA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TIPOS_ENTRADA_SAIDA.LX_TIPO_ENTRADA_SAIDA")]

        public Nullable<byte> LxTipoEntradaSaida
        {
            // A nullable byte covers 0 to 255 or null, which fits the declared three-digit
            // precision.
            get
            {
                return this._LxTipoEntradaSaida;
            }

            set
            {
                // Lifted comparison: null to null, or 5 to 5, is a no-op, while null to 0 counts
                // as a change.
                if ((this._LxTipoEntradaSaida != value))
                {
                    // Validates the new value before the changing notice, keeping the same order
                    // as the other data setters.
                    this.ValidateProperty("LxTipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("LxTipoEntradaSaida");
                    this._LxTipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("LxTipoEntradaSaida");
                }
            }
        }
        #endregion
        #region NaturezaOperacaoEstadual
        /// <summary>
        /// The strongly typed internal data container for the NaturezaOperacaoEstadual property.
        /// </summary>
        private string _NaturezaOperacaoEstadual;

        /// <summary>
        /// Gets or sets the internal value for the NaturezaOperacaoEstadual property.
        /// </summary>
        [XmlAttribute]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = false, Name = "NaturezaOperacaoEstadual", EmitDefaultValue = true)]

        [Editable(true)]
        [Display(Name = "Natureza Operacao Estadual", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(8)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TIPOS_ENTRADA_SAIDA.NATUREZA_OPERACAO_ESTADUAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TIPOS_ENTRADA_SAIDA.NATUREZA_OPERACAO_ESTADUAL")]

        public string NaturezaOperacaoEstadual
        {
            // Returns the raw eight-character-limited field, which can be null.
            get
            {
                return this._NaturezaOperacaoEstadual;
            }

            set
            {
                // An unchanged value exits here, so no validation and no notifications happen.
                if ((this._NaturezaOperacaoEstadual != value))
                {
                    // The 8-character limit comes from the attributes and applies to the value
                    // being assigned.
                    this.ValidateProperty("NaturezaOperacaoEstadual", value);
                    this.RaiseDataMemberChanging("NaturezaOperacaoEstadual");
                    this._NaturezaOperacaoEstadual = value;
                    this.RaiseDataMemberChanged("NaturezaOperacaoEstadual");
                }
            }
        }
        #endregion

        #region NaturezaOperacaoInterestadual
        /// <summary>
        /// The strongly typed internal data container for the NaturezaOperacaoInterestadual property.
        /// </summary>
        private string _NaturezaOperacaoInterestadual;

        /// <summary>
        /// Gets or sets the internal value for the NaturezaOperacaoInterestadual property.
        /// </summary>
        [XmlAttribute]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = false, Name = "NaturezaOperacaoInterestadual", EmitDefaultValue = true)]

        [Editable(true)]
        [Display(Name = "Natureza Operacao Interestadual", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(8)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TIPOS_ENTRADA_SAIDA.NATUREZA_OPERACAO_INTERESTADUAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TIPOS_ENTRADA_SAIDA.NATUREZA_OPERACAO_INTERESTADUAL")]

        public string NaturezaOperacaoInterestadual
        {
            // Returns the raw field, which can be null, with the same limits as
            // NaturezaOperacaoEstadual.
            get
            {
                return this._NaturezaOperacaoInterestadual;
            }

            set
            {
                // An equal value skips the whole block.
                if ((this._NaturezaOperacaoInterestadual != value))
                {
                    // Validated before the changing notice, so listeners are only told about
                    // values that passed this check.
                    this.ValidateProperty("NaturezaOperacaoInterestadual", value);
                    this.RaiseDataMemberChanging("NaturezaOperacaoInterestadual");
                    this._NaturezaOperacaoInterestadual = value;
                    this.RaiseDataMemberChanged("NaturezaOperacaoInterestadual");
                }
            }
        }
        #endregion

        #region TipoEntradaSaida
        /// <summary>
        /// The strongly typed internal data container for the TipoEntradaSaida property.
        /// </summary>
        private string _TipoEntradaSaida;

        /// <summary>
        /// Gets or sets the internal value for the TipoEntradaSaida property.
        /// </summary>
        [XmlAttribute]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = true, Name = "TipoEntradaSaida", EmitDefaultValue = true)]

        [Editable(true)]
        [Display(Name = "Tipo Entrada Saida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLengthAttribute(2)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA")]

        public string TipoEntradaSaida
        {
            // This is the [Key] property and the only one mapped with IsKey in CreateMetaDataMaps.
            // Its getter differs from the others because it writes to the field.
            get
            {
                // Whenever ObjectExtension.IsNullOrEmpty reports true, the field is replaced with
                // string.Empty. Reading a key that was never set therefore yields an empty string,
                // not null.
                if (ObjectExtension.IsNullOrEmpty(this._TipoEntradaSaida))
                {
                    // This write goes straight to the field, so it skips ValidateProperty and
                    // raises neither changing nor changed notices.
                    this._TipoEntradaSaida = string.Empty;
                }

                // Returns the field, which after the check above is the normalized value.
                return this._TipoEntradaSaida;
            }

            set
            {
                // This compares against the raw field, not the getter. Once a read has normalized
                // the field to "", assigning null counts as a change: it raises events and stores
                // null again until the next read.
                if ((this._TipoEntradaSaida != value))
                {
                    // The attributes mark this value as required and at most 2 characters long.
                    // Validation runs on the incoming value.
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    // Changing the key changes what the FiltroRep expression describes.
                    // OnSearching matches FiltroRep, not this property, against the repository.
                    this._TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }
        #endregion

        #region FiltroRep
        /// <summary>
        /// The strongly typed internal data container for the FiltroRep property.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Gets or sets the internal value for the FiltroRep property.
        /// </summary>
        [Editable(true)]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_ENTRADA_SAIDA=' + LOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPO_ENTRADA_SAIDA=\" + LOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]

        public string FiltroRep
        {
            // Returns the stored replication filter. Its publication attribute describes it as the
            // literal TIPO_ENTRADA_SAIDA= followed by the key column.
            get
            {
                return this._FiltroRep;
            }

            set
            {
                // An equal filter string is ignored without notifications.
                if ((this._FiltroRep != value))
                {
                    // The attributes mark it as required. OnSearching joins on it against the
                    // repository FILTRO column, so its text must match that column exactly for a
                    // row to be found.
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    // Stored between the changing and changed notices, like the data properties.
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        #endregion

        #region TabelaRep
        /// <summary>
        /// The strongly typed internal data container for the TabelaRep property.
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Gets or sets the internal value for the TabelaRep property.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_TIPOS_ENTRADA_SAIDA']")]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_TIPOS_ENTRADA_SAIDA\"")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]

        public string TabelaRep
        {
            // Returns the stored table name. Its publication attribute describes it as the
            // constant LOJA_TIPOS_ENTRADA_SAIDA, the same literal that OnSearching compares with
            // the repository TABELA column.
            get
            {
                return this._TabelaRep;
            }

            set
            {
                // An equal table name is ignored without notifications.
                if ((this._TabelaRep != value))
                {
                    // Marked as required. An empty or null value here would never match the
                    // repository join key.
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    // Stored between the two notices, the same order used throughout the class.
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
        #endregion
        #region Lido do EDM
        /// <summary>
        /// Create edm meta data maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps, so any entity sets the base already registered are kept
            // and extended rather than replaced.
            var result = base.CreateMetaDataMaps();
            // Looks up the entry for this entity set by its qualified name. If several entries
            // match, only the first one receives the property maps below.
            var LOJATIPOSENTRADASAIDA = result.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_TIPOS_ENTRADA_SAIDA").FirstOrDefault();

            // Creates and adds the entry only when the base did not supply one, so this entity set
            // ends up with a single entry in the result.
            if (LOJATIPOSENTRADASAIDA == null)
            {
                // The new entry is bound to the generated EDM type with CheckExistence set to
                // false.
                LOJATIPOSENTRADASAIDA = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_TIPOS_ENTRADA_SAIDA), QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA" };
                result.Add(LOJATIPOSENTRADASAIDA);
            }

            // The key mapping is the only one with IsKey set to true and the only one that sets
            // TargetKeyName. Any mapping added to this method must keep a single key unless the
            // table key changes.
            LOJATIPOSENTRADASAIDA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA", RelationPropertyName = "LOJA_TIPOS_ENTRADA_SAIDA" });
            // Maps the nullable byte property to its column. The target names follow the column
            // names used in the FilterDataKey attributes.
            LOJATIPOSENTRADASAIDA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="LxTipoEntradaSaida", Target = "LX_TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA", RelationPropertyName = "LOJA_TIPOS_ENTRADA_SAIDA" });
            LOJATIPOSENTRADASAIDA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA", RelationPropertyName = "LOJA_TIPOS_ENTRADA_SAIDA" });
            LOJATIPOSENTRADASAIDA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="DescTipoEntradaSaida", Target = "DESC_TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA", RelationPropertyName = "LOJA_TIPOS_ENTRADA_SAIDA" });
            // Each map pairs a property name (Source) with its column name (Target). A typo in
            // either string is not caught by the compiler.
            LOJATIPOSENTRADASAIDA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="IndicadorEntradaSaida", Target = "INDICADOR_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA", RelationPropertyName = "LOJA_TIPOS_ENTRADA_SAIDA" });
            LOJATIPOSENTRADASAIDA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="NaturezaOperacaoEstadual", Target = "NATUREZA_OPERACAO_ESTADUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA", RelationPropertyName = "LOJA_TIPOS_ENTRADA_SAIDA" });
            // Last data mapping. FiltroRep and TabelaRep get no column maps, so they are not read
            // from or written to LOJA_TIPOS_ENTRADA_SAIDA columns through this map.
            LOJATIPOSENTRADASAIDA.PropertiesMap.Add(new EdmEntityPropertydMap() { Source="NaturezaOperacaoInterestadual", Target = "NATUREZA_OPERACAO_INTERESTADUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TIPOS_ENTRADA_SAIDA", RelationPropertyName = "LOJA_TIPOS_ENTRADA_SAIDA" });
            // Returns the base list with this entity set's entry added or extended. Seven property
            // maps are appended on each call.
            return result;
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base handler. No property-specific reaction happens here.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Called when [searching].
        /// </summary>
        /// <param name="searchDefinition">The search definition.</param>
        /// <param name="noAssociations">if set to <c>true</c> [no associations].</param>
        /// <param name="searchList">The search list.</param>
        public static void OnSearching(ref System.Linq.IQueryable<LojaTiposEntradaSaida> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// The context is read from the query's Context property and cast with as, so it is
			// null if the context is not ExtendedPOS9531. Only the restricting branch uses it, and
			// that branch needs it to be non-null.
			var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // With a null searchList the ?. operator yields null. Otherwise this takes the first
            // EntitySearch named Exporting and ignores any later ones.
            var searchParameters = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults leave the query unchanged when no Exporting entry exists.
            bool fetchAllData = false;
            int nRegs = 0;

            // The parameters are read only when an Exporting entry was found.
            if (!searchParameters.IsNullOrEmpty())
            {
                // Both results are unboxed with direct casts, so CARGA must hold a bool and
                // PAGINACAO_TAKE an int, or the cast throws.
                fetchAllData = (bool)searchParameters.GetExpressionValue("CARGA", 1);
                nRegs = (int)searchParameters.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
         // Three cases. With no Exporting entry the query is left as is. With CARGA true the full
         // table is returned for a complete load. Only with CARGA false is the query restricted
         // below.
         if(!searchParameters.IsNullOrEmpty() && !fetchAllData){
        

            // DATA_HORA_CRIACAO acts as a cutoff: only repository entries created at or before it
            // are considered, so later entries wait for a later run.
            var dtHoje = (DateTime)searchParameters.GetExpressionValue("DATA_HORA_CRIACAO", 1);
            // VERSAO must match the repository VERSAO column exactly. The join that follows groups
            // the matching entries into distinct (FILTRO, TABELA) pairs, keeps at most nRegs of
            // them, and returns only entities whose (FiltroRep, TabelaRep) equals one of those
            // pairs. For example, with PAGINACAO_TAKE 50 and 120 pending entries covering 70
            // distinct filters, at most 50 entities come back, and duplicate entries for one key
            // yield that entity once.
            var idEntidade = (string)searchParameters.GetExpressionValue("VERSAO", 1);

            //restringe a consulta aos registros pendentes no repositório de replicação, paginados
            searchDefinition = searchDefinition.Join((from e in context.LJ_ETL_REPOSITORIO 
                                                        where e.TABELA == "LOJA_TIPOS_ENTRADA_SAIDA" && e.DATA_HORA_CRIACAO <= dtHoje && e.VERSAO == idEntidade 
                                                        orderby e.ID 
                                                        select e).GroupBy(rg => new { FiltroRep = rg.FILTRO, TabelaRep = rg.TABELA })
                                                   .Select(rg => new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep })
                                                   .Take(nRegs),
            entity => new { FiltroRep = entity.FiltroRep, TabelaRep  = entity.TabelaRep },
            entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
            (entity0, entity1) => entity0
            );
        }
    }
        #endregion

        /// <summary>
        /// Called when [after add].
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Called when [before delete].
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// A controller for the entity-wide business rule control.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        public IBusinessContextControl BusinessControl
        {
            // This getter has no business context controller.
            get
            {
                // Always returns null, so any caller must handle a null controller.
                return null;
            }
        }

        #region Visual states rules
        /// <summary>
        /// Backing field for the rule. It carries the XmlIgnore and IgnoreDataMember attributes, so
        /// it is not part of the serialized entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for DataParaTransferencia.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            // Returns whatever rule was last assigned, or null if none was.
            get { return this._DataParaTransferenciaStateRule; }
            set
            {
                // Visual rules use a lighter setter: there is no validation and no changing
                // notice, only a changed notice after the assignment.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    // Raises the property changed notice under the rule's own property name, not
                    // under the data property's name.
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the visual rule of DescTipoEntradaSaida. It is not serialized.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescTipoEntradaSaidaStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for DescTipoEntradaSaida.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescTipoEntradaSaidaStateRule
        {
            get { return this._DescTipoEntradaSaidaStateRule; }
            set
            {
                // A value equal by != raises nothing, which avoids redundant notifications when
                // the rule is reassigned.
                if (this._DescTipoEntradaSaidaStateRule != value)
                {
                    // Stored directly, with no ValidateProperty call, because these rules are not
                    // data members.
                    this._DescTipoEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("DescTipoEntradaSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the visual rule of IndicadorEntradaSaida.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndicadorEntradaSaidaStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for IndicadorEntradaSaida.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IndicadorEntradaSaidaStateRule
        {
            get { return this._IndicadorEntradaSaidaStateRule; }
            set
            {
                // Same compare, store and notify pattern as the other rule setters.
                if (this._IndicadorEntradaSaidaStateRule != value)
                {
                    this._IndicadorEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("IndicadorEntradaSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the visual rule of LxTipoEntradaSaida.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LxTipoEntradaSaidaStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for LxTipoEntradaSaida.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxTipoEntradaSaidaStateRule
        {
            get { return this._LxTipoEntradaSaidaStateRule; }
            set
            {
                // Notifies only when the rule actually changes.
                if (this._LxTipoEntradaSaidaStateRule != value)
                {
                    this._LxTipoEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("LxTipoEntradaSaidaStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the visual rule of NaturezaOperacaoEstadual.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaOperacaoEstadualStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for NaturezaOperacaoEstadual.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaOperacaoEstadualStateRule
        {
            get { return this._NaturezaOperacaoEstadualStateRule; }
            set
            {
                // Skips the notification when the value is equal.
                if (this._NaturezaOperacaoEstadualStateRule != value)
                {
                    this._NaturezaOperacaoEstadualStateRule = value;
                    this.RaisePropertyChanged("NaturezaOperacaoEstadualStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the visual rule of NaturezaOperacaoInterestadual.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NaturezaOperacaoInterestadualStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for NaturezaOperacaoInterestadual.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaOperacaoInterestadualStateRule
        {
            get { return this._NaturezaOperacaoInterestadualStateRule; }
            set
            {
                // Only an actual change raises a notification.
                if (this._NaturezaOperacaoInterestadualStateRule != value)
                {
                    this._NaturezaOperacaoInterestadualStateRule = value;
                    this.RaisePropertyChanged("NaturezaOperacaoInterestadualStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the key's visual rule. It is independent of the key normalization done
        /// in the TipoEntradaSaida getter.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TipoEntradaSaidaStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for TipoEntradaSaida.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoEntradaSaidaStateRule
        {
            get { return this._TipoEntradaSaidaStateRule; }
            set
            {
                // Notifies under TipoEntradaSaidaStateRule when the value differs.
                if (this._TipoEntradaSaidaStateRule != value)
                {
                    this._TipoEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("TipoEntradaSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the visual rule of FiltroRep.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for FiltroRep.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get { return this._FiltroRepStateRule; }
            set
            {
                // Raises a notification only when the value changes.
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the visual rule of TabelaRep, the last of the nine rules, one per
        /// published property.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Gets or sets the visual state rule for TabelaRep.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get { return this._TabelaRepStateRule; }
            set
            {
                // Same pattern: compare, store, then raise the changed notice with no prior
                // changing notice.
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion
    }
}
