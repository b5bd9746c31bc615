/*
 * Holds one row of the LJ_ECF_AC1704_E21 table in the POS9508 model as an entity whose publication
 * view is marked not updatable and keyed on COO, MF_ADICIONAL, PARCELA, SERIE_ECF and USUARIO_ECF.
 * Each mapped property keeps its value in a private field and, on a real change, validates it and
 * raises a changing/changed pair; the four string key getters turn a null field into an empty
 * string. CreateMetaDataMaps ties the properties to table columns. OnSearching narrows an export
 * query to rows listed in LJ_ETL_REPOSITORIO, and OnAfterAdd fills the USUARIO_ECF key part.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Objects.SqlClient;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LjEcfAc1704E21", IsReference = false)]
    [InjectClientsideCode(@"GetIdentity", 
            @"
            if (_coo == null) _coo =  String.Empty;
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ECF_AC1704_E21.COO,LJ_ECF_AC1704_E21.MF_ADICIONAL,LJ_ECF_AC1704_E21.PARCELA,LJ_ECF_AC1704_E21.SERIE_ECF,LJ_ECF_AC1704_E21.USUARIO_ECF", EdmName = "Beltaro.POS9508.EDM.POS9508", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEcfAc1704E21];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ECF_AC1704_E21];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjEcfAc1704E21 : Entity
    {
        /// <summary>
        /// Backing fields for the mapped properties. The string key fields (_Coo, _MfAdicional,
        /// _Parcela, _SerieEcf) can hold null until their getter first reads them. The
        /// InjectClientsideCode text on the class applies the same null-to-empty rule to fields of
        /// the same names with a lower-case first letter, inside GetIdentity.
        /// </summary>
        private string _Ccf;
        private string _CodigoFilial;
        /// <summary>
        /// _Coo is one of the five key parts, and its getter replaces null with String.Empty so the
        /// key never reads as null through the property.
        /// </summary>
        private string _Coo;
        private System.DateTime _DataParaTransferencia;
        private string _EstornoPgto;
        private string _Gnf;
        private System.Nullable<int> _IdDocumentoEcf;
        private bool _ImportacaoConcluida;
        /// <summary>
        /// _LxHash holds an array reference. The setter's != compares references, not contents, and
        /// bytes changed inside the stored array never pass through the setter or its events.
        /// </summary>
        private byte[] _LxHash;
        private byte _LxStatusRegistro;
        private string _MfAdicional;
        private string _ModeloEcf;
        private string _Pagamento;
        private string _Parcela;
        private string _SerieEcf;
        private short _UsuarioEcf;
        /// <summary>
        /// _ValorEstornado and _ValorPago are plain decimals; nothing in this class rounds them to
        /// the two places their FunctionalPoint text lists.
        /// </summary>
        private decimal _ValorEstornado;
        private decimal _ValorPago;
        /// <summary>
        /// _FiltroRep and _TabelaRep have EdmKey values that are expressions rather than plain
        /// columns, and CreateMetaDataMaps adds no column map for either; OnSearching joins on this
        /// pair.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;

        #region Propriedades

        /// <summary>
        /// Ccf is required, by BeltaroRequired and by DataMember IsRequired, but is not a key part;
        /// BeltaroStringLength(9) agrees with the Precision[9:0] in its FunctionalPoint text.
        /// Because IsRequired is true, DataContractSerializer rejects a payload that omits Ccf.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.CCF")]
        [Display(Name = "Ccf", Order = 1, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.CCF]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Ccf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string Ccf
        {
            get
            {
                return _Ccf;
            }
            set
            {
                // The != guard makes assigning the current value a no-op: setting Ccf to "123"
                // twice validates and raises events only the first time. Every mapped setter here
                // keeps the same order of compare, validate, changing, assign, changed.
                if (_Ccf != value)
                {
                    // Validation runs while _Ccf still holds the old value, and handlers called
                    // from RaiseDataMemberChanging also still see the old value.
                    ValidateProperty("Ccf", value);
                    RaiseDataMemberChanging("Ccf");
                    _Ccf = value;
                    // RaiseDataMemberChanged comes only after the assignment, so its handlers read
                    // the new value.
                    RaiseDataMemberChanged("Ccf");
                }
            }
        }

        /// <summary>
        /// CodigoFilial is optional. It has no BeltaroRequired, its DataMember omits IsRequired,
        /// and its FunctionalPoint says IsNull[true]. Unlike the key strings, its getter returns
        /// null as stored. Its length is 6 by BeltaroStringLength and Precision[6:0].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.CODIGO_FILIAL")]
        [Display(Name = "Codigo Filial", Order = 2, Description = "", AutoGenerateField = true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.CODIGO_FILIAL]")]
        [System.Runtime.Serialization.DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // Strings compare by value, so null and "" count as different. Moving from null to
                // "" therefore validates and raises events.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Coo is a key part: it has [Key], IsKey is true in CreateMetaDataMaps, and it is listed
        /// in the view's PrimaryKeys. It also appears in the FiltroRep expression as COO=..., so
        /// its text feeds the repository match in OnSearching.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.COO")]
        [Display(Name = "Coo", Order = 2, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.COO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Coo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        public string Coo
        {
            get
            {
                // When the IsNullOrEmpty check holds, the getter writes String.Empty straight into
                // the field and bypasses the setter, so the read runs no validation and raises no
                // change events. The setter still accepts null, and the next read turns it back
                // into an empty string.
                if (_Coo.IsNullOrEmpty())
                    _Coo = String.Empty;
                    
                return _Coo;
            }
            set
            {
                // The setter compares against the raw field, not the getter. If _Coo is still null
                // because it was never read, assigning "" counts as a change and raises events.
                // Once a read has stored String.Empty, assigning "" does nothing.
                if (_Coo != value)
                {
                    ValidateProperty("Coo", value);
                    RaiseDataMemberChanging("Coo");
                    _Coo = value;
                    RaiseDataMemberChanged("Coo");
                }
            }
        }

        /// <summary>
        /// DataParaTransferencia is a non-nullable DateTime, so a record that was never set holds
        /// DateTime.MinValue. Its FunctionalPoint lists DataFormatString[d] and a DateTimeTextBox
        /// object class.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.DATA_PARA_TRANSFERENCIA")]
        [Display(Name = "Data Para Transferencia", Order = 3, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.DATA_PARA_TRANSFERENCIA]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public System.DateTime DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind is treated as no change, and the stored Kind stays.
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
        /// EstornoPgto is a required one-character string, with length 1 and Precision[1:0]. As a
        /// non-key string, its getter does not normalize null.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.ESTORNO_PGTO")]
        [Display(Name = "Estorno Pgto", Order = 4, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.ESTORNO_PGTO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "EstornoPgto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string EstornoPgto
        {
            get
            {
                return _EstornoPgto;
            }
            set
            {
                if (_EstornoPgto != value)
                {
                    ValidateProperty("EstornoPgto", value);
                    RaiseDataMemberChanging("EstornoPgto");
                    _EstornoPgto = value;
                    RaiseDataMemberChanged("EstornoPgto");
                }
            }
        }

        /// <summary>
        /// Gnf is a required nine-character string mapped to GNF; it is not a key part and gets no
        /// null normalization.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.GNF")]
        [Display(Name = "Gnf", Order = 5, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.GNF]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Gnf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string Gnf
        {
            get
            {
                return _Gnf;
            }
            set
            {
                if (_Gnf != value)
                {
                    ValidateProperty("Gnf", value);
                    RaiseDataMemberChanging("Gnf");
                    _Gnf = value;
                    RaiseDataMemberChanged("Gnf");
                }
            }
        }

        /// <summary>
        /// IdDocumentoEcf is the only nullable number in the entity. It is optional both in its
        /// DataMember and in its FunctionalPoint, which says IsNull[true].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.ID_DOCUMENTO_ECF")]
        [Display(Name = "Id Documento Ecf", Order = 7, Description = "", AutoGenerateField = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.ID_DOCUMENTO_ECF]")]
        [System.Runtime.Serialization.DataMember(Name = "IdDocumentoEcf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public System.Nullable<int> IdDocumentoEcf
        {
            get
            {
                return _IdDocumentoEcf;
            }
            set
            {
                // The lifted != treats null and 0 as different, so moving from null to 0 raises
                // events, while assigning null over null does not.
                if (_IdDocumentoEcf != value)
                {
                    ValidateProperty("IdDocumentoEcf", value);
                    RaiseDataMemberChanging("IdDocumentoEcf");
                    _IdDocumentoEcf = value;
                    RaiseDataMemberChanged("IdDocumentoEcf");
                }
            }
        }

        /// <summary>
        /// ImportacaoConcluida starts as false on a new object, and its FunctionalPoint lists a
        /// CheckBox object class.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.IMPORTACAO_CONCLUIDA")]
        [Display(Name = "Importacao Concluida", Order = 6, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.IMPORTACAO_CONCLUIDA]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "ImportacaoConcluida", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public bool ImportacaoConcluida
        {
            get
            {
                return _ImportacaoConcluida;
            }
            set
            {
                // A bool has only two states, so any assignment that flips the flag validates and
                // raises the changing/changed pair.
                if (_ImportacaoConcluida != value)
                {
                    ValidateProperty("ImportacaoConcluida", value);
                    RaiseDataMemberChanging("ImportacaoConcluida");
                    _ImportacaoConcluida = value;
                    RaiseDataMemberChanged("ImportacaoConcluida");
                }
            }
        }

        /// <summary>
        /// LxHash is optional (IsNull[true], no BeltaroRequired). With XmlAttribute on a byte[],
        /// XmlSerializer writes it as base64 text.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.LX_HASH")]
        [Display(Name = "Lx Hash", Order = 9, Description = "", AutoGenerateField = true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.LX_HASH]")]
        [System.Runtime.Serialization.DataMember(Name = "LxHash", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public byte[] LxHash
        {
            get
            {
                return _LxHash;
            }
            set
            {
                // Because the comparison is by reference, a new array with the same bytes still
                // validates and raises events. Reassigning the same array after editing it in
                // place raises nothing.
                if (_LxHash != value)
                {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// LxStatusRegistro is a byte, so its values run from 0 to 255, which fits its
        /// Precision[3:0].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.LX_STATUS_REGISTRO")]
        [Display(Name = "Lx Status Registro", Order = 7, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.LX_STATUS_REGISTRO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public byte LxStatusRegistro
        {
            get
            {
                return _LxStatusRegistro;
            }
            set
            {
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }

        /// <summary>
        /// MfAdicional is a one-character key part. In FiltroRep it appears as MF_ADICIONAL=...,
        /// between the SERIE_ECF and USUARIO_ECF parts.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.MF_ADICIONAL")]
        [Display(Name = "Mf Adicional", Order = 8, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.MF_ADICIONAL]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "MfAdicional", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        public string MfAdicional
        {
            get
            {
                // Same rule as the Coo getter: a null field is reset to String.Empty on read with
                // no validation and no events.
                if (_MfAdicional.IsNullOrEmpty())
                    _MfAdicional = String.Empty;
                    
                return _MfAdicional;
            }
            set
            {
                if (_MfAdicional != value)
                {
                    ValidateProperty("MfAdicional", value);
                    RaiseDataMemberChanging("MfAdicional");
                    _MfAdicional = value;
                    RaiseDataMemberChanged("MfAdicional");
                }
            }
        }

        /// <summary>
        /// ModeloEcf is a required 20-character non-key string mapped to MODELO_ECF.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.MODELO_ECF")]
        [Display(Name = "Modelo Ecf", Order = 9, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.MODELO_ECF]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "ModeloEcf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string ModeloEcf
        {
            get
            {
                return _ModeloEcf;
            }
            set
            {
                if (_ModeloEcf != value)
                {
                    ValidateProperty("ModeloEcf", value);
                    RaiseDataMemberChanging("ModeloEcf");
                    _ModeloEcf = value;
                    RaiseDataMemberChanged("ModeloEcf");
                }
            }
        }

        /// <summary>
        /// Pagamento is required, with a 15-character limit from BeltaroStringLength(15) and
        /// Precision[15:0], and maps to PAGAMENTO.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.PAGAMENTO")]
        [Display(Name = "Pagamento", Order = 10, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.PAGAMENTO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Pagamento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string Pagamento
        {
            get
            {
                return _Pagamento;
            }
            set
            {
                if (_Pagamento != value)
                {
                    ValidateProperty("Pagamento", value);
                    RaiseDataMemberChanging("Pagamento");
                    _Pagamento = value;
                    RaiseDataMemberChanged("Pagamento");
                }
            }
        }

        /// <summary>
        /// Parcela is a two-character key part and closes the FiltroRep expression as PARCELA=...
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.PARCELA")]
        [Display(Name = "Parcela", Order = 11, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.PARCELA]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Parcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        public string Parcela
        {
            get
            {
                // As with the other string keys, a null field becomes String.Empty on read without
                // a setter call, so code reading Parcela through this property never receives
                // null.
                if (_Parcela.IsNullOrEmpty())
                    _Parcela = String.Empty;
                    
                return _Parcela;
            }
            set
            {
                if (_Parcela != value)
                {
                    ValidateProperty("Parcela", value);
                    RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    RaiseDataMemberChanged("Parcela");
                }
            }
        }

        /// <summary>
        /// SerieEcf is a 20-character key part and opens the FiltroRep expression as SERIE_ECF=...
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.SERIE_ECF")]
        [Display(Name = "Serie Ecf", Order = 12, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.SERIE_ECF]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "SerieEcf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        public string SerieEcf
        {
            get
            {
                // Null becomes empty on read, as for Coo, MfAdicional and Parcela. UsuarioEcf
                // needs no such step, since a short cannot be null.
                if (_SerieEcf.IsNullOrEmpty())
                    _SerieEcf = String.Empty;
                    
                return _SerieEcf;
            }
            set
            {
                if (_SerieEcf != value)
                {
                    ValidateProperty("SerieEcf", value);
                    RaiseDataMemberChanging("SerieEcf");
                    _SerieEcf = value;
                    RaiseDataMemberChanged("SerieEcf");
                }
            }
        }

        /// <summary>
        /// UsuarioEcf is the only numeric key part. OnAfterAdd assigns it, and FiltroRep renders it
        /// as text through SqlFunctions.StringConvert and Trim.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.USUARIO_ECF")]
        [Display(Name = "Usuario Ecf", Order = 13, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.USUARIO_ECF]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "UsuarioEcf", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        public short UsuarioEcf
        {
            get
            {
                return _UsuarioEcf;
            }
            set
            {
                if (_UsuarioEcf != value)
                {
                    // The value OnAfterAdd produces reaches the field through this path, so it is
                    // validated like a user entry.
                    ValidateProperty("UsuarioEcf", value);
                    RaiseDataMemberChanging("UsuarioEcf");
                    _UsuarioEcf = value;
                    RaiseDataMemberChanged("UsuarioEcf");
                }
            }
        }

        /// <summary>
        /// ValorEstornado is a required decimal with Precision[9:2] and format N2 in its
        /// FunctionalPoint. The decimal type itself is not held to that precision here, so extra
        /// decimal places stay as given.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.VALOR_ESTORNADO")]
        [Display(Name = "Valor Estornado", Order = 14, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.VALOR_ESTORNADO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "ValorEstornado", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public decimal ValorEstornado
        {
            get
            {
                return _ValorEstornado;
            }
            set
            {
                // Decimal equality is by numeric value. Setting 10.50m when 10.5m is stored counts
                // as no change, so no event fires and the stored 10.5 keeps its scale.
                if (_ValorEstornado != value)
                {
                    ValidateProperty("ValorEstornado", value);
                    RaiseDataMemberChanging("ValorEstornado");
                    _ValorEstornado = value;
                    RaiseDataMemberChanged("ValorEstornado");
                }
            }
        }

        /// <summary>
        /// ValorPago follows the same rules as ValorEstornado and maps to VALOR_PAGO; neither
        /// setter looks at the other amount.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E21.VALOR_PAGO")]
        [Display(Name = "Valor Pago", Order = 15, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E21.VALOR_PAGO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "ValorPago", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public decimal ValorPago
        {
            get
            {
                return _ValorPago;
            }
            set
            {
                if (_ValorPago != value)
                {
                    ValidateProperty("ValorPago", value);
                    RaiseDataMemberChanging("ValorPago");
                    _ValorPago = value;
                    RaiseDataMemberChanged("ValorPago");
                }
            }
        }


        /// <summary>
        /// FiltroRep's EdmKey builds text from all five key parts in the order SERIE_ECF,
        /// MF_ADICIONAL, USUARIO_ECF, COO, PARCELA, each written as NAME=value and joined by {#}.
        /// With SerieEcf "S1", MfAdicional "N", UsuarioEcf 7, Coo "000123" and Parcela "01", the
        /// text is SERIE_ECF=S1{#}MF_ADICIONAL=N{#}USUARIO_ECF=7{#}COO=000123{#}PARCELA=01. Trim
        /// strips the padding StringConvert puts around the number. OnSearching matches only
        /// repository rows whose FILTRO equals this text exactly.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"SERIE_ECF=\" + LJ_ECF_AC1704_E21.SERIE_ECF + \"{#}MF_ADICIONAL=\" + LJ_ECF_AC1704_E21.MF_ADICIONAL + \"{#}USUARIO_ECF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E21.USUARIO_ECF)).Trim() + \"{#}COO=\" + LJ_ECF_AC1704_E21.COO + \"{#}PARCELA=\" + LJ_ECF_AC1704_E21.PARCELA")]
        [Display(Name = "", Order = 0, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIE_ECF=' + LJ_ECF_AC1704_E21.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E21.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E21.USUARIO_ECF)).Trim() + '{#}COO=' + LJ_ECF_AC1704_E21.COO + '{#}PARCELA=' + LJ_ECF_AC1704_E21.PARCELA]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    // The property holds whatever was assigned; nothing in this class rebuilds it
                    // from the key parts when they change.
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// TabelaRep's EdmKey is the constant table name, the same literal that OnSearching
        /// compares with the repository TABELA column. Both FiltroRep and TabelaRep are marked
        /// IsEditable[false] and ExcludedAsFilter[true] in their FunctionalPoint text.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_ECF_AC1704_E21\"")]
        [Display(Name = "", Order = 0, Description = "", AutoGenerateField = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ECF_AC1704_E21']")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    // Like FiltroRep, the value is stored as assigned and is not checked against
                    // the table name.
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Publicar entidade

        
        /// <summary>
        /// Builds the column maps for this entity. It takes the base list, reuses or adds the entry
        /// for POS9508.LJ_ECF_AC1704_E21, appends one map per mapped property, and returns the same
        /// list object.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData mainMetaData;
            // The list from the base call is the one extended and returned, so entries the base
            // adds for other entity sets pass through unchanged.
            List<Beltaro.Data.EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

            // The lookup is by exact QualifiedEntitySetName; if several entries match,
            // FirstOrDefault takes the first.
            mainMetaData = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9508.LJ_ECF_AC1704_E21").FirstOrDefault();
            if (mainMetaData == null)
            {
                // When no entry exists, a new one is created with CheckExistence set and the model
                // type LJ_ECF_AC1704_E21, then added to the list so the caller receives it.
                mainMetaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(LJ_ECF_AC1704_E21), QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21" };
                metaDataList.Add(mainMetaData);
            }

            // Eighteen maps follow, one for each mapped property, and FiltroRep and TabelaRep get
            // none. Add appends, so any maps the entry already held stay ahead of these.
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Ccf", 
                Target = "CCF", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            // Key columns carry IsKey true and an empty TargetKeyName. The five such maps (Coo,
            // Parcela, SerieEcf, UsuarioEcf, MfAdicional) match the PrimaryKeys of the class's
            // publication view. A key part appears in three places: here, on its [Key] property
            // and in that PrimaryKeys list.
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Coo", 
                Target = "COO", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Gnf", 
                Target = "GNF", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxHash", 
                Target = "LX_HASH", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            // Parcela is the second key map; map order here differs from both the property order
            // and the PrimaryKeys order.
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Parcela", 
                Target = "PARCELA", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Pagamento", 
                Target = "PAGAMENTO", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieEcf", 
                Target = "SERIE_ECF", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ModeloEcf", 
                Target = "MODELO_ECF", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorPago", 
                Target = "VALOR_PAGO", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            // UsuarioEcf maps to USUARIO_ECF, the one numeric key column, which FiltroRep has to
            // convert to text before joining it into the string.
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UsuarioEcf", 
                Target = "USUARIO_ECF", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EstornoPgto", 
                Target = "ESTORNO_PGTO", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MfAdicional", 
                Target = "MF_ADICIONAL", 
                TargetKeyName = "", 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            // Non-key maps such as CodigoFilial leave TargetKeyName unset instead of setting it to
            // an empty string.
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoFilial", 
                Target = "CODIGO_FILIAL", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorEstornado", 
                Target = "VALOR_ESTORNADO", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            // The nullable IdDocumentoEcf is mapped like any other non-key column; the map carries
            // no nullability flag.
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdDocumentoEcf", 
                Target = "ID_DOCUMENTO_ECF", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxStatusRegistro", 
                Target = "LX_STATUS_REGISTRO", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ImportacaoConcluida", 
                Target = "IMPORTACAO_CONCLUIDA", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia", 
                Target = "DATA_PARA_TRANSFERENCIA", 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E21", 
                RelationPropertyName = "LJ_ECF_AC1704_E21" 
            }); 
            
            // The returned list is the base list, now holding this table's entry with its property
            // maps added.
            return metaDataList;
        }

        /// <summary>
        /// Forwards to the base implementation with no extra handling, so a data change here
        /// triggers no dependent update inside this class.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Adjusts an export query in place through the ref parameter. When searchList holds an
        /// Exporting entry whose CARGA value is false, the query is joined with pending
        /// LJ_ETL_REPOSITORIO rows for this table so only listed records remain; otherwise it comes
        /// back untouched. noAssociations is not read.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjEcfAc1704E21> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read by reflection from the query's Context property. The as cast
            // yields null for any other context type, and the context is used only inside the
            // export branch below.
            ExtendedPOS9508 entities = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;
            // A null searchList is treated as empty. With no entry named Exporting, exportingData
            // stays null and the query is left as it is.
            EntitySearch exportingData = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool searchOnlyCounter = false;
            int pageSize = 0;

            // CARGA and PAGINACAO_TAKE are read only when an export entry exists; otherwise both
            // locals keep their defaults of false and 0.
            if (!exportingData.IsNullOrEmpty())
            {
                // These unboxing casts require CARGA to hold a bool and PAGINACAO_TAKE an int; a
                // null or differently typed value throws here.
                searchOnlyCounter = (bool)exportingData.GetExpressionValue("CARGA");
                pageSize = (int)exportingData.GetExpressionValue("PAGINACAO_TAKE");
            }

            // When CARGA is true the join is skipped, so the query returns every row it already
            // matched instead of one repository page.
            if (!exportingData.IsNullOrEmpty() && !searchOnlyCounter)
            {
                // Repository rows are narrowed to those created at or before DATA_HORA_CRIACAO
                // whose VERSAO equals the given text, so a log row written after that instant
                // waits for a read with a later timestamp. The DateTime cast needs a non-null
                // value.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingData.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exportingData.GetExpressionValue("VERSAO");
                // The repository rows for this table are ordered by ID, grouped by (FILTRO,
                // TABELA) to fold repeated log entries, and cut to pageSize groups.
                // The page size therefore counts distinct repository keys, not entity rows. With
                // pageSize 500 and 800 pending keys, the first call returns at most the records
                // for 500 keys. If pageSize is 0, no keys are taken and the page is empty.
                // Entities are matched on the pair (FiltroRep, TabelaRep) = (FILTRO, TABELA).
                searchDefinition = searchDefinition
                                  .Join(entities.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LJ_ECF_AC1704_E21" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA }).Select(rg0 => new { rg0.Key.FILTRO, rg0.Key.TABELA }).Take(pageSize), entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => new { entity0, entity1 })
.Where(pair => pair.entity1.TABELA == pair.entity0.TabelaRep)
                                  .Select(pair => pair.entity0);
            }
        }

        /// <summary>
        /// Gives a new record a USUARIO_ECF key part taken from the first two bytes of a fresh
        /// GUID, made non-negative by clearing the sign bit. Values fall in 0 to 32767. The value is
        /// random rather than sequential, so two new records can receive the same number.
        /// </summary>
        public void OnAfterAdd()
        {
            // On a little-endian machine, the first two GUID bytes are read low byte first: bytes
            // 0x34 and 0xF2 give 0xF234 (-3532), and & 0x7FFF leaves 0x7234, which is 29236. The
            // result goes through the UsuarioEcf setter, so it is validated and raises change
            // events unless it equals the current value.
            UsuarioEcf = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        
        /// <summary>
        /// Empty hook: deleting a record runs no step of its own here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        #endregion

        #region Regras em propriedades

        /// <summary>
        /// BusinessControl always returns null and is excluded from both DataContract and XML
        /// serialization, so callers get no business context from this entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Each data property has a VisualStateRule companion. Unlike the data setters, these skip
        /// ValidateProperty and the changing/changed pair and raise only RaisePropertyChanged.
        /// IgnoreDataMember and XmlIgnore keep them out of serialized payloads. This one goes with
        /// Ccf.
        /// </summary>
        private VisualStateRule _CcfStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule CcfStateRule
        {
            get
            {
                return _CcfStateRule;
            }
            set
            {
                if (_CcfStateRule != value)
                {
                    _CcfStateRule = value;
                    RaisePropertyChanged("CcfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for CodigoFilial; like every rule field here, it starts null until a caller sets
        /// it.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Coo key part; setting it changes no key value and raises only the
        /// CooStateRule notification.
        /// </summary>
        private VisualStateRule _CooStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule CooStateRule
        {
            get
            {
                return _CooStateRule;
            }
            set
            {
                if (_CooStateRule != value)
                {
                    _CooStateRule = value;
                    RaisePropertyChanged("CooStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia; the guard uses != on VisualStateRule, so assigning the
        /// same rule again raises nothing.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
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
        /// Rule for EstornoPgto; no code in this class reads it.
        /// </summary>
        private VisualStateRule _EstornoPgtoStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule EstornoPgtoStateRule
        {
            get
            {
                return _EstornoPgtoStateRule;
            }
            set
            {
                if (_EstornoPgtoStateRule != value)
                {
                    _EstornoPgtoStateRule = value;
                    RaisePropertyChanged("EstornoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Gnf; RaisePropertyChanged carries the rule's own name, GnfStateRule, not Gnf.
        /// </summary>
        private VisualStateRule _GnfStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule GnfStateRule
        {
            get
            {
                return _GnfStateRule;
            }
            set
            {
                if (_GnfStateRule != value)
                {
                    _GnfStateRule = value;
                    RaisePropertyChanged("GnfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdDocumentoEcf; a null rule and a null data value are independent of each
        /// other.
        /// </summary>
        private VisualStateRule _IdDocumentoEcfStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule IdDocumentoEcfStateRule
        {
            get
            {
                return _IdDocumentoEcfStateRule;
            }
            set
            {
                if (_IdDocumentoEcfStateRule != value)
                {
                    _IdDocumentoEcfStateRule = value;
                    RaisePropertyChanged("IdDocumentoEcfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ImportacaoConcluida; flipping the flag neither replaces nor clears it.
        /// </summary>
        private VisualStateRule _ImportacaoConcluidaStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule ImportacaoConcluidaStateRule
        {
            get
            {
                return _ImportacaoConcluidaStateRule;
            }
            set
            {
                if (_ImportacaoConcluidaStateRule != value)
                {
                    _ImportacaoConcluidaStateRule = value;
                    RaisePropertyChanged("ImportacaoConcluidaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LxHash, the byte-array column.
        /// </summary>
        private VisualStateRule _LxHashStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule LxHashStateRule
        {
            get
            {
                return _LxHashStateRule;
            }
            set
            {
                if (_LxHashStateRule != value)
                {
                    _LxHashStateRule = value;
                    RaisePropertyChanged("LxHashStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LxStatusRegistro; changing the status value leaves this rule as it was, and the
        /// reverse holds too.
        /// </summary>
        private VisualStateRule _LxStatusRegistroStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule LxStatusRegistroStateRule
        {
            get
            {
                return _LxStatusRegistroStateRule;
            }
            set
            {
                if (_LxStatusRegistroStateRule != value)
                {
                    _LxStatusRegistroStateRule = value;
                    RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the MfAdicional key part.
        /// </summary>
        private VisualStateRule _MfAdicionalStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule MfAdicionalStateRule
        {
            get
            {
                return _MfAdicionalStateRule;
            }
            set
            {
                if (_MfAdicionalStateRule != value)
                {
                    _MfAdicionalStateRule = value;
                    RaisePropertyChanged("MfAdicionalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ModeloEcf.
        /// </summary>
        private VisualStateRule _ModeloEcfStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule ModeloEcfStateRule
        {
            get
            {
                return _ModeloEcfStateRule;
            }
            set
            {
                if (_ModeloEcfStateRule != value)
                {
                    _ModeloEcfStateRule = value;
                    RaisePropertyChanged("ModeloEcfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Pagamento.
        /// </summary>
        private VisualStateRule _PagamentoStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule PagamentoStateRule
        {
            get
            {
                return _PagamentoStateRule;
            }
            set
            {
                if (_PagamentoStateRule != value)
                {
                    _PagamentoStateRule = value;
                    RaisePropertyChanged("PagamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Parcela key part.
        /// </summary>
        private VisualStateRule _ParcelaStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule ParcelaStateRule
        {
            get
            {
                return _ParcelaStateRule;
            }
            set
            {
                if (_ParcelaStateRule != value)
                {
                    _ParcelaStateRule = value;
                    RaisePropertyChanged("ParcelaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the SerieEcf key part.
        /// </summary>
        private VisualStateRule _SerieEcfStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule SerieEcfStateRule
        {
            get
            {
                return _SerieEcfStateRule;
            }
            set
            {
                if (_SerieEcfStateRule != value)
                {
                    _SerieEcfStateRule = value;
                    RaisePropertyChanged("SerieEcfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for UsuarioEcf; OnAfterAdd sets the value but leaves this rule untouched.
        /// </summary>
        private VisualStateRule _UsuarioEcfStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule UsuarioEcfStateRule
        {
            get
            {
                return _UsuarioEcfStateRule;
            }
            set
            {
                if (_UsuarioEcfStateRule != value)
                {
                    _UsuarioEcfStateRule = value;
                    RaisePropertyChanged("UsuarioEcfStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ValorEstornado.
        /// </summary>
        private VisualStateRule _ValorEstornadoStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule ValorEstornadoStateRule
        {
            get
            {
                return _ValorEstornadoStateRule;
            }
            set
            {
                if (_ValorEstornadoStateRule != value)
                {
                    _ValorEstornadoStateRule = value;
                    RaisePropertyChanged("ValorEstornadoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ValorPago.
        /// </summary>
        private VisualStateRule _ValorPagoStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule ValorPagoStateRule
        {
            get
            {
                return _ValorPagoStateRule;
            }
            set
            {
                if (_ValorPagoStateRule != value)
                {
                    _ValorPagoStateRule = value;
                    RaisePropertyChanged("ValorPagoStateRule");
                }
            }
        }


        /// <summary>
        /// Rule for FiltroRep; the rule exists even though FiltroRep has no column map in
        /// CreateMetaDataMaps.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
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
        /// Rule for TabelaRep; like the other rules, it is not sent through DataContract or XML
        /// serialization.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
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
    }
}
