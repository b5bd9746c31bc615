/*
 * Defines the LxLogLanranix entity over the POS9502 table LX_LOG_LANRANIX, with one property per
 * column plus two query-computed values, FiltroRep and TabelaRep. Each data property's setter
 * validates the incoming value and raises changing/changed notifications around the field write,
 * while attributes give the Beltaro framework each column's key, length, nullability and display
 * settings. CreateMetaDataMaps links properties to column names. OnSearching, when an Exporting
 * search entry has CARGA false, narrows a query to rows whose FiltroRep and TabelaRep match
 * entries in the LJ_ETL_REPOSITORIO queue. OnAfterAdd gives a new instance a random id, and the
 * StateRule properties hold per-field visual rules that are kept out of serialization.
 */
namespace Beltaro.ETL9002.BO.LjEtlLxLogLanranix {
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using SolsaDex.EDM;
    using Beltaro.POS9502;
    using Beltaro.POS9508;
    using Beltaro.POS9503;
    using Beltaro.POS9522;
    using SolsaDex;
    
    using System.Xml.Serialization;

    #endregion

    
    /// <summary>
    /// This entity is a read-only publication view over LX_LOG_LANRANIX (IsUpdatable false). Its
    /// composite key is branch code plus log id. The client-side GetIdentity snippet defaults a
    /// null branch code to empty before the identity is built.
    /// </summary>
    [Serializable()]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "LX_LOG_LANRANIX.CODIGO_FILIAL,LX_LOG_LANRANIX.ID_LOG_LANRANIX", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLxLogLanranixDomainService:LxStatusRegistro];CompositionHierarchy[LxLogLanranix];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_LOG_LANRANIX];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LxLogLanranix")]
    public partial class LxLogLanranix : Entity {

        #region CodigoFilial Property (6 : 0)

        /// <summary>
        /// Backing field for the first key part, CodigoFilial, which BeltaroStringLength caps at 6
        /// characters and BeltaroRequired marks as required. Its getter can overwrite this field
        /// with String.Empty, so reading the property can change the stored state.
        /// </summary>
        private String _CodigoFilial;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.CODIGO_FILIAL")]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.CODIGO_FILIAL]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        public string CodigoFilial {
            get {
                // When ObjectExtension.IsNullOrEmpty reports the field, it is replaced by
                // String.Empty, so a never-set key reads as "" rather than null. This write goes
                // straight to the field and skips ValidateProperty and both change notifications.
                if (ObjectExtension.IsNullOrEmpty(_CodigoFilial)) {_CodigoFilial = String.Empty;}
                return _CodigoFilial; 
            }
            set {
                // String != compares by value, so assigning an equal string, for example "001"
                // over "001", does nothing: no validation and no notifications. The key field is
                // only touched when the text really differs.
                if (_CodigoFilial != value) {
                    // Validation runs with the new value before the field changes, so the
                    // validator sees the candidate while the getter still returns the old value.
                    ValidateProperty("CodigoFilial", value);
                    // The changing and changed calls wrap the assignment in that order: changing
                    // sees the old value, changed sees the new one. Every data property setter
                    // below follows the same sequence.
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        #endregion
            
        #region DataHora Property (10 : 0)

        /// <summary>
        /// A DateTime is a value type, so a new instance holds DateTime.MinValue here until
        /// DataHora is set. The Required attribute cannot detect that default the way it can detect
        /// a null string.
        /// </summary>
        private DateTime _DataHora;
        /// <summary>
        /// FunctionalPoint sets DataFormatString to the standard "d" short-date pattern, so any
        /// display that uses it hides the time part of the stored value.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.DATA_HORA")]
        [DataMember(IsRequired=true, Name="DataHora", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.DATA_HORA]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.DateTime DataHora {
            // Returns the field unchanged, with no null handling because DateTime cannot be null.
            get { return _DataHora; }
            set {
                // DateTime equality compares ticks, so a value that differs only by one tick still
                // counts as a change and raises notifications.
                if (_DataHora != value) {
                    ValidateProperty("DataHora", value);
                    RaiseDataMemberChanging("DataHora");
                    _DataHora = value;
                    RaiseDataMemberChanged("DataHora");
                }
            }
        }
        #endregion
            
        #region ErroLanranix Property (200 : 0)

        /// <summary>
        /// ErroLanranix is an optional column limited to 200 characters. Null is kept as null.
        /// </summary>
        private String _ErroLanranix;
        /// <summary>
        /// The attributes mark this column IsNull[true] and give it no BeltaroRequired, unlike
        /// CodigoFilial, DataHora and IdLogLanranix.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.ERRO_LANRANIX")]
        [DataMember(Name="ErroLanranix", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.ERRO_LANRANIX]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Erro Lanranix", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(200)]
        public string ErroLanranix {
            get { return _ErroLanranix; }
            set {
                // Comparing null with null is equal here, so repeatedly clearing an already-null
                // message raises nothing.
                if (_ErroLanranix != value) {
                    ValidateProperty("ErroLanranix", value);
                    RaiseDataMemberChanging("ErroLanranix");
                    _ErroLanranix = value;
                    RaiseDataMemberChanged("ErroLanranix");
                }
            }
        }
        #endregion
            
        #region Filial Property (25 : 0)

        /// <summary>
        /// Backing field for the optional Filial text, at most 25 characters. It is separate from
        /// the key field CodigoFilial and is not part of the primary key.
        /// </summary>
        private String _Filial;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.FILIAL")]
        [DataMember(Name="Filial", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.FILIAL]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(25)]
        public string Filial {
            // Unlike the CodigoFilial getter, this one returns the field as stored, so an unset
            // Filial reads as null.
            get { return _Filial; }
            set {
                if (_Filial != value) {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        #endregion
            
        #region IdLogLanranix Property (12 : 0)

        /// <summary>
        /// IdLogLanranix is the second part of the composite key. New instances get it from
        /// OnAfterAdd, so any value set before Add is overwritten there.
        /// </summary>
        private Int32 _IdLogLanranix;
        /// <summary>
        /// IdLogLanranix carries [Key] and IsAutomaticSequency[true], and CreateMetaDataMaps flags
        /// its mapping IsKey. Its Int32 default of 0 is what a new instance holds before OnAfterAdd
        /// runs.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.ID_LOG_LANRANIX")]
        [DataMember(IsRequired=true, Name="IdLogLanranix", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.ID_LOG_LANRANIX]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Log Lanranix", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public Int32 IdLogLanranix {
            // The getter returns the raw field. 0 is a legal value here and also a possible
            // OnAfterAdd result.
            get { return _IdLogLanranix; }
            set {
                // Int32 comparison, so writing the same id again leaves notifications silent.
                if (_IdLogLanranix != value) {
                    ValidateProperty("IdLogLanranix", value);
                    RaiseDataMemberChanging("IdLogLanranix");
                    _IdLogLanranix = value;
                    RaiseDataMemberChanged("IdLogLanranix");
                }
            }
        }
        #endregion
            
        #region MensagemTef Property (200 : 0)

        /// <summary>
        /// Optional 200-character column. Like the other optional strings, it has no getter
        /// normalisation.
        /// </summary>
        private String _MensagemTef;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.MENSAGEM_TEF")]
        [DataMember(Name="MensagemTef", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.MENSAGEM_TEF]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Mensagem Tef", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(200)]
        public string MensagemTef {
            // Returns null when the column is null, so callers must handle null rather than "".
            get { return _MensagemTef; }
            set {
                if (_MensagemTef != value) {
                    ValidateProperty("MensagemTef", value);
                    RaiseDataMemberChanging("MensagemTef");
                    _MensagemTef = value;
                    RaiseDataMemberChanged("MensagemTef");
                }
            }
        }
        #endregion
            
        #region RetornoLanranix Property (200 : 0)

        /// <summary>
        /// RetornoLanranix is an optional column limited to 200 characters. Null is kept as null.
        /// </summary>
        private String _RetornoLanranix;
        /// <summary>
        /// Attributes match ErroLanranix: 200 characters, nullable, no required rule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.RETORNO_LANRANIX")]
        [DataMember(Name="RetornoLanranix", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.RETORNO_LANRANIX]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Retorno Lanranix", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(200)]
        public string RetornoLanranix {
            // Plain pass-through getter, with no trimming or defaulting.
            get { return _RetornoLanranix; }
            set {
                if (_RetornoLanranix != value) {
                    ValidateProperty("RetornoLanranix", value);
                    RaiseDataMemberChanging("RetornoLanranix");
                    _RetornoLanranix = value;
                    RaiseDataMemberChanged("RetornoLanranix");
                }
            }
        }
        #endregion
            
        #region Terminal Property (3 : 0)

        /// <summary>
        /// Backing field for Terminal. BeltaroStringLength(3) limits it to three characters, so
        /// "1234" would fail validation in the setter.
        /// </summary>
        private String _Terminal;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.TERMINAL")]
        [DataMember(Name="Terminal", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.TERMINAL]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Terminal", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(3)]
        public string Terminal {
            // Returns the stored value, null when unset.
            get { return _Terminal; }
            set {
                if (_Terminal != value) {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }
        #endregion
            
        #region Ticket Property (8 : 0)

        /// <summary>
        /// Ticket is capped at 8 characters by its length attribute and mapped to column TICKET in
        /// CreateMetaDataMaps.
        /// </summary>
        private String _Ticket;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.TICKET")]
        [DataMember(Name="Ticket", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.TICKET]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ticket", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(8)]
        public string Ticket {
            // Returns the stored value, null when unset.
            get { return _Ticket; }
            set {
                if (_Ticket != value) {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }
        #endregion
            
        #region VendedorApelido Property (25 : 0)

        /// <summary>
        /// Optional 25-character text mapped to VENDEDOR_APELIDO.
        /// </summary>
        private String _VendedorApelido;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_LOG_LANRANIX.VENDEDOR_APELIDO")]
        [DataMember(Name="VendedorApelido", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_LOG_LANRANIX.VENDEDOR_APELIDO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Vendedor Apelido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroStringLength(25)]
        public string VendedorApelido {
            // Returns the stored value, null when unset.
            get { return _VendedorApelido; }
            set {
                if (_VendedorApelido != value) {
                    ValidateProperty("VendedorApelido", value);
                    RaiseDataMemberChanging("VendedorApelido");
                    _VendedorApelido = value;
                    RaiseDataMemberChanged("VendedorApelido");
                }
            }
        }
        #endregion
            
        #region FiltroRep Property (0 : 0)

        /// <summary>
        /// Backing field for a value built by the query expression in EdmKey rather than read from
        /// a column, so CreateMetaDataMaps does not map it. OnSearching joins this value against
        /// the repository queue's FILTRO.
        /// </summary>
        private String _FiltroRep;
        /// <summary>
        /// This field is computed in the query, not read from a column. StringConvert right-aligns
        /// the number in a 10-character field, so Trim is needed; without it "ID_LOG_LANRANIX=
        /// 42" would never equal a queue FILTRO.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_LOG_LANRANIX=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_LOG_LANRANIX.ID_LOG_LANRANIX)).Trim()")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_LOG_LANRANIX=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_LOG_LANRANIX.ID_LOG_LANRANIX)).Trim()]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String FiltroRep {
            // The setter accepts writes even though FunctionalPoint marks the field
            // IsEditable[false]. A value set on the client is not what the query computes.
            get { return _FiltroRep; }
            set {
                // Both the queue match and the notifications rely on plain string equality, so
                // "ID_LOG_LANRANIX=42" and "ID_LOG_LANRANIX= 42" count as different values.
                if (_FiltroRep != value) {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        #endregion
            
        #region TabelaRep Property (0 : 0)

        /// <summary>
        /// Backing field for a constant the query expression fills with the literal
        /// "LX_LOG_LANRANIX". OnSearching uses it as the table half of the join key against the
        /// queue's TABELA.
        /// </summary>
        private String _TabelaRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LX_LOG_LANRANIX\"")]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_LOG_LANRANIX']")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public String TabelaRep {
            // For rows that came from the query this reads "LX_LOG_LANRANIX". For instances built
            // in code it stays null until something assigns it.
            get { return _TabelaRep; }
            set {
                if (_TabelaRep != value) {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion

        #region OnMetadataCreated
        
        /// <summary>
        /// Creates the MetaData to check if objects exists to avoid exception.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // This reuses the base entry for POS9502.LX_LOG_LANRANIX if one exists. Otherwise it adds
            // a new entry with CheckExistence false. Every call appends the property maps again,
            // so each call should start from a fresh base map.
            var map = base.CreateMetaDataMaps();
            // FirstOrDefault takes the first entry with this set name, so if the base list held
            // two such entries, only the first would receive the property maps.
            var meta = map.Where(e => e.QualifiedEntitySetName == "POS9502.LX_LOG_LANRANIX").FirstOrDefault();
            if (meta == null) {
                // The new entry ties the set name to the EDM type LX_LOG_LANRANIX and is appended
                // to the same list the base returned.
                meta = new EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof (LX_LOG_LANRANIX), QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX"};
                map.Add(meta);
            }
            // Each map pairs an entity property (Source) with a column name (Target) under the
            // same set and relation names. Ten maps are added, one for every column-backed
            // property. A renamed property or column must be changed here to stay linked.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHora", Target = "DATA_HORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ErroLanranix", Target = "ERRO_LANRANIX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            // IdLogLanranix and CodigoFilial are the only entries flagged IsKey. They match
            // PrimaryKeys on BeltaroPublicationView and the [Key] attributes. FiltroRep and
            // TabelaRep are computed, so they have no column mapping.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdLogLanranix", Target = "ID_LOG_LANRANIX", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MensagemTef", Target = "MENSAGEM_TEF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RetornoLanranix", Target = "RETORNO_LANRANIX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VendedorApelido", Target = "VENDEDOR_APELIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LX_LOG_LANRANIX", RelationPropertyName = "LX_LOG_LANRANIX" });
            // Returns the base list itself, now holding the POS9502.LX_LOG_LANRANIX entry with its
            // property maps.
            return map;
        }
        #endregion

        #region OnPropertyChanged

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
        }
        #endregion

        #region OnSearching

        /// <summary>
        /// This overridable method will be called after the GetHeader method initializes the search definition.
        /// </summary>
        /// <param name="searchDefinition"></param>
        /// <param name="noAssociations">Indicates whether the search will return information of associations or not.</param>
        public static void OnSearching(ref IQueryable<LxLogLanranix> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {
            // The data context is read from the query's "Context" property. The as-cast gives null
            // when that object is not an ExtendedPOS9502.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // Only the first search entry named "Exporting" is used. Without one, isCarga stays
            // false and take stays 0, and the query is returned unfiltered.
            var exp = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults apply only when no Exporting entry exists. Otherwise both are
            // overwritten from the entry's CARGA and PAGINACAO_TAKE expressions.
            var isCarga = false; var take = 0;
            if (!exp.IsNullOrEmpty()) {
                // CARGA and PAGINACAO_TAKE are unboxed with direct casts, so they must hold a bool
                // and an int.
                isCarga = (bool) exp.GetExpressionValue("CARGA", 1);
                take = (int) exp.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // When CARGA is true, the query is returned unchanged and every row is selected. The
            // queue join below applies only when an Exporting entry exists and CARGA is false.
            if (!exp.IsNullOrEmpty() && !isCarga) {
                // DATA_HORA_CRIACAO is the cutoff: only queue entries created at or before it
                // count. Together with VERSAO, this lets one export run read a stable slice of the
                // queue.
                var dtHrLeituraRepositorio = (DateTime) exp.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // The query that follows filters the queue to TABELA "LX_LOG_LANRANIX", the cutoff
                // and this VERSAO. It groups by (FILTRO, TABELA) to collapse repeated entries,
                // keeps at most take pairs, and inner-joins entities whose (FiltroRep, TabelaRep)
                // equal a pair. For example, entries "ID_LOG_LANRANIX=42" twice and
                // "ID_LOG_LANRANIX=7" once make two pairs. With take 1, a single pair survives.
                // Because the filter text has only the id, every CodigoFilial with that id
                // matches. A take of 0 keeps no pairs and returns nothing.
                var versao = (string) exp.GetExpressionValue("VERSAO", 1);
                //Novos
                searchDefinition =
                  searchDefinition.
                  Join(
                    context.LJ_ETL_REPOSITORIO.
                      Where(entityA0 => (((entityA0.TABELA == "LX_LOG_LANRANIX") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))).
                      OrderBy(entityA0 => entityA0.ID).
                      GroupBy(entityA0 => new {
                          FiltroRep = entityA0.FILTRO,
                          TabelaRep = entityA0.TABELA
                      }).
                      Select(
                        rg0 => new {
                            FILTRO = rg0.Key.FiltroRep,
                            TABELA = rg0.Key.TabelaRep
                        }).
                      Take(take),
                    x01 => new {
                        FiltroRep = x01.FiltroRep,
                        TabelaRep = x01.TabelaRep
                    },
                    z01 => new {
                        FiltroRep = z01.FILTRO,
                        TabelaRep = z01.TABELA
                    },
                    (entity0, entity1) => new {
                        entity0,
                        entity1
                    }).
                  Where(h__TransparentIdentifier => (h__TransparentIdentifier.entity1.TABELA == h__TransparentIdentifier.entity0.TabelaRep)).
                  Select(h__TransparentIdentifier => h__TransparentIdentifier.entity0);
            }
        }
        #endregion
        #region Auxiliares
        
        /// <summary>
        /// Returns a result in 0..int.MaxValue: masking with int.MaxValue clears the sign bit. For
        /// example, on a little-endian machine, leading bytes 01 00 00 80 read as -2147483647, and
        /// the mask turns that into 1. Nothing here checks for an existing row with the same id.
        /// </summary>
        public void OnAfterAdd() {
  // The new key is taken from the first four bytes of a fresh Guid, with the sign bit masked
  // off. It is random, not sequential, and it does not depend on CodigoFilial, which is the
  // other half of the primary key.
  IdLogLanranix = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete() {
        }
        #endregion

        /// <summary>
        /// BusinessControl is excluded from both XML and data contract serialization, and its
        /// getter returns null on every call.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {
            get { return null; }
        }

        #region Needed for the dynamic Validation Rules.

        #region CodigoFilialStateRule
        /// <summary>
        /// This and the StateRule fields below hold per-property visual rules. Each is excluded
        /// from both serializers and raises a plain RaisePropertyChanged instead of the data-member
        /// changing/changed pair. Setting one therefore runs no ValidateProperty.
        /// </summary>
        VisualStateRule _CodigoFilialStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule {
            // Returns whatever rule was last assigned, null until a rule is set.
            get { return _CodigoFilialStateRule; }
            set {
                // Notification fires only when != reports a different rule, so assigning the same
                // rule again raises nothing.
                if (_CodigoFilialStateRule != value) {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        #endregion

        #region DataHoraStateRule
        /// <summary>
        /// Rule slot for DataHora, following the same pattern as CodigoFilialStateRule.
        /// </summary>
        VisualStateRule _DataHoraStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataHoraStateRule {
            get { return _DataHoraStateRule; }
            set {
                if (_DataHoraStateRule != value) {
                    _DataHoraStateRule = value;
                    RaisePropertyChanged("DataHoraStateRule");
                }
            }
        }
        #endregion

        #region ErroLanranixStateRule
        /// <summary>
        /// Rule slot for ErroLanranix. Like every StateRule field, it stays null until assigned.
        /// </summary>
        VisualStateRule _ErroLanranixStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ErroLanranixStateRule {
            get { return _ErroLanranixStateRule; }
            set {
                if (_ErroLanranixStateRule != value) {
                    _ErroLanranixStateRule = value;
                    RaisePropertyChanged("ErroLanranixStateRule");
                }
            }
        }
        #endregion

        #region FilialStateRule
        /// <summary>
        /// Rule slot for Filial. The name raised matches the property name, so bindings listening
        /// for "FilialStateRule" refresh.
        /// </summary>
        VisualStateRule _FilialStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FilialStateRule {
            get { return _FilialStateRule; }
            set {
                if (_FilialStateRule != value) {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        #endregion

        #region IdLogLanranixStateRule
        /// <summary>
        /// Rule slot for the key IdLogLanranix. Changing the rule does not touch the key value or
        /// its validation.
        /// </summary>
        VisualStateRule _IdLogLanranixStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdLogLanranixStateRule {
            get { return _IdLogLanranixStateRule; }
            set {
                if (_IdLogLanranixStateRule != value) {
                    _IdLogLanranixStateRule = value;
                    RaisePropertyChanged("IdLogLanranixStateRule");
                }
            }
        }
        #endregion

        #region MensagemTefStateRule
        /// <summary>
        /// Rule slot for MensagemTef, following the same pattern.
        /// </summary>
        VisualStateRule _MensagemTefStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule MensagemTefStateRule {
            get { return _MensagemTefStateRule; }
            set {
                if (_MensagemTefStateRule != value) {
                    _MensagemTefStateRule = value;
                    RaisePropertyChanged("MensagemTefStateRule");
                }
            }
        }
        #endregion

        #region RetornoLanranixStateRule
        /// <summary>
        /// Rule slot for RetornoLanranix, following the same pattern.
        /// </summary>
        VisualStateRule _RetornoLanranixStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule RetornoLanranixStateRule {
            get { return _RetornoLanranixStateRule; }
            set {
                if (_RetornoLanranixStateRule != value) {
                    _RetornoLanranixStateRule = value;
                    RaisePropertyChanged("RetornoLanranixStateRule");
                }
            }
        }
        #endregion

        #region TerminalStateRule
        /// <summary>
        /// Rule slot for Terminal, following the same pattern.
        /// </summary>
        VisualStateRule _TerminalStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TerminalStateRule {
            get { return _TerminalStateRule; }
            set {
                if (_TerminalStateRule != value) {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        #endregion

        #region TicketStateRule
        /// <summary>
        /// Rule slot for Ticket, following the same pattern.
        /// </summary>
        VisualStateRule _TicketStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TicketStateRule {
            get { return _TicketStateRule; }
            set {
                if (_TicketStateRule != value) {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        #endregion

        #region VendedorApelidoStateRule
        /// <summary>
        /// Rule slot for VendedorApelido, following the same pattern.
        /// </summary>
        VisualStateRule _VendedorApelidoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule VendedorApelidoStateRule {
            get { return _VendedorApelidoStateRule; }
            set {
                if (_VendedorApelidoStateRule != value) {
                    _VendedorApelidoStateRule = value;
                    RaisePropertyChanged("VendedorApelidoStateRule");
                }
            }
        }
        #endregion

        #region FiltroRepStateRule
        /// <summary>
        /// Rule slot for the computed FiltroRep, which FunctionalPoint marks IsEditable[false].
        /// </summary>
        VisualStateRule _FiltroRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FiltroRepStateRule {
            get { return _FiltroRepStateRule; }
            set {
                if (_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        #endregion

        #region TabelaRepStateRule
        /// <summary>
        /// Rule slot for the computed TabelaRep, also marked IsEditable[false] in its
        /// FunctionalPoint.
        /// </summary>
        VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TabelaRepStateRule {
            get { return _TabelaRepStateRule; }
            set {
                if (_TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        #endregion
    }

    
    


}
