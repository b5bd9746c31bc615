/*
 * Defines one record of the LX_IMP_MFD_E14 table as a change-tracked entity for the POS9508 data
 * model, keyed by Coo, MfAdicional, SerieEcf, TipoRegistro and UsuarioEcf together. Every data
 * property setter follows the same path: it stops if the value is unchanged, validates the
 * incoming value, raises the changing event, stores the value and raises the changed event.
 * CreateMetaDataMaps ties each of the 21 column properties to its column. FiltroRep and TabelaRep
 * are instead filled from database expressions declared in their attributes. OnSearching narrows
 * an export query to records listed in the LJ_ETL_REPOSITORIO change log by joining on those two
 * computed values, and OnAfterAdd draws a random UsuarioEcf for a new record.
 */
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE14
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;

    /// <summary>
    /// The class attributes bind the entity to the LX_IMP_MFD_E14 EDM entity and to a non-updatable
    /// publication view. That view's PrimaryKeys list names the same five columns as the [Key]
    /// properties below, so a key added or removed in one place has to be matched in the other and
    /// in the IsKey flags of CreateMetaDataMaps. The injected GetIdentity snippet sets four string
    /// key fields to String.Empty when they are null on the client side, the same rule the key
    /// getters here apply. The FunctionalPoint string names LxStatusRegistro as its ReplicationKey.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLxImpMfdE14DomainService:LxStatusRegistro];CompositionHierarchy[LxImpMfdE14];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_IMP_MFD_E14];EdmParentEntityName[];IsIQueryable[true]")]
	[System.Serializable()]
	[DataContract(IsReference = false, Name = "LxImpMfdE14")]
    [InjectClientsideCode("GetIdentity", 
@"
            if (_coo == null) _coo =  String.Empty;
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;
            if (_tipoRegistro == null) _tipoRegistro =  String.Empty;")]
	// Nome da view de Publicação - POS9508
	[BeltaroPublicationView(IsUpdatable=false,  EdmName = "Beltaro.POS9508.EDM.POS9508", PrimaryKeys = "LX_IMP_MFD_E14.COO,LX_IMP_MFD_E14.MF_ADICIONAL,LX_IMP_MFD_E14.SERIE_ECF,LX_IMP_MFD_E14.TIPO_REGISTRO,LX_IMP_MFD_E14.USUARIO_ECF")]

    public class LxImpMfdE14 : Entity
    {
        #region Primitive Properties
        
        /// <summary>
        /// Nullable backing field, so null ("no value") stays distinct from 0m; a new entity starts
        /// with null here.
        /// </summary>
        private System.Nullable<decimal> _AcresSubtotal;

        /// <summary>
        /// The attribute records Precision[14:2] and the N2 display format, but the setter neither
        /// rounds nor range-checks: 12.3456m is stored as given and appears as 12.35 only where a
        /// consumer applies the N2 format.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.ACRES_SUBTOTAL]")]
        [Display(Name = "Acres Subtotal",  Description = "" , Order = 1, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.ACRES_SUBTOTAL")]
        [DataMember(Name = "AcresSubtotal", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> AcresSubtotal
        {
            get
            {
                return _AcresSubtotal;
            }
            set
            {
                // Lifted decimal comparison: null to null counts as unchanged, null to 0m as a
                // change, and 1.0m to 1.00m as unchanged because decimal equality ignores scale.
                // In that last case no validation or events run and the stored value keeps its old
                // scale.
                if (_AcresSubtotal != value)
                {
                    // Runs on the incoming value while the field still holds the old one; moving
                    // it after the assignment would let an unchecked value be stored before the
                    // check.
                    ValidateProperty("AcresSubtotal", value);
                    // The changing and changed notifications bracket the assignment, so change
                    // tracking can see the old value first and the new one after;
                    // [RoundtripOriginal] on the property marks its original value to be sent back
                    // with updates.
                    RaiseDataMemberChanging("AcresSubtotal");
                    _AcresSubtotal = value;
                    RaiseDataMemberChanged("AcresSubtotal");                    
                }
            }
        }

        /// <summary>
        /// Backing field for Ccf, a required non-key string capped at 6 characters by
        /// BeltaroStringLength; its getter does no normalisation, so unlike the key strings it
        /// reads null until assigned.
        /// </summary>
        private string _Ccf;

        /// <summary>
        /// Both the filter key and the metadata map use the column name CCF_ with its trailing
        /// underscore, so renaming the column means changing both places.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.CCF_]")]
        [Display(Name = "Ccf ",  Description = "" , Order = 2, AutoGenerateField= true, GroupName = "" )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.CCF_")]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired = true, Name = "Ccf", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Ccf
        {
            get
            {
                return _Ccf;
            }
            set
            {
                // String != is ordinal and case-sensitive: replacing "a" with "A" counts as a
                // change and runs validation and both events, while assigning an equal string does
                // nothing.
                if (_Ccf != value)
                {
                    ValidateProperty("Ccf", value);
                    RaiseDataMemberChanging("Ccf");
                    _Ccf = value;
                    RaiseDataMemberChanged("Ccf");                    
                }
            }
        }

        /// <summary>
        /// Backing field for the Coo key part, a required string of up to 6 characters; it may hold
        /// null until the getter first reads it.
        /// </summary>
        private string _Coo;

        /// <summary>
        /// [Key] makes Coo one of the five key columns. The same column appears in the class
        /// PrimaryKeys, in an IsKey map in CreateMetaDataMaps and in the FiltroRep expression, and
        /// all of these have to agree.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.COO]")]
        [Display(Name = "Coo",  Description = "" , Order = 3, AutoGenerateField= true, GroupName = "" )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.COO")]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired = true, Name = "Coo", EmitDefaultValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Coo
        {
            get
            {
                // With the IsNullOrEmpty test holding for null, a fresh entity reads Coo as "" and
                // the field is rewritten without validation or change events. Because the setter
                // compares against the raw field, assigning "" to a never-read fresh entity counts
                // as a change (null != "") and raises events, while the same assignment after one
                // read does nothing.
                if(_Coo.IsNullOrEmpty()) _Coo =  string.Empty;
                return _Coo;
            }
            set
            {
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
        /// Optional CpfCnpj string, limited to 14 characters by BeltaroStringLength; the setter
        /// applies no format or digit check of its own.
        /// </summary>
        private string _CpfCnpj;

        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.CPF_CNPJ]")]
        [Display(Name = "Cpf Cnpj",  Description = "" , Order = 4, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.CPF_CNPJ")]
        [BeltaroStringLength(14)]
        [DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CpfCnpj
        {
            get
            {
                return _CpfCnpj;
            }
            set
            {
                if (_CpfCnpj != value)
                {
                    ValidateProperty("CpfCnpj", value);
                    RaiseDataMemberChanging("CpfCnpj");
                    _CpfCnpj = value;
                    RaiseDataMemberChanged("CpfCnpj");                    
                }
            }
        }

        /// <summary>
        /// Optional DataIniDoc date; DataFormatString[d] only affects display, so the stored value
        /// keeps its time of day.
        /// </summary>
        private System.Nullable<System.DateTime> _DataIniDoc;

        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.DATA_INI_DOC]")]
        [Display(Name = "Data Ini Doc",  Description = "" , Order = 5, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.DATA_INI_DOC")]
        [DataMember(Name = "DataIniDoc", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataIniDoc
        {
            get
            {
                return _DataIniDoc;
            }
            set
            {
                // Nullable DateTime equality compares ticks only, so assigning the same instant
                // with a different DateTimeKind is treated as no change and the stored Kind stays
                // as it was.
                if (_DataIniDoc != value)
                {
                    ValidateProperty("DataIniDoc", value);
                    RaiseDataMemberChanging("DataIniDoc");
                    _DataIniDoc = value;
                    RaiseDataMemberChanged("DataIniDoc");                    
                }
            }
        }

        /// <summary>
        /// Optional DataParaTransferencia date, handled like DataIniDoc: null is allowed, the time
        /// part is kept and the d format is used for display.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;

        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia",  Description = "" , Order = 6, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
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
        /// Optional DescontoSubtotal amount with the same 14:2 precision and N2 format as the other
        /// money columns; this class makes no sign or range check on it.
        /// </summary>
        private System.Nullable<decimal> _DescontoSubtotal;

        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.DESCONTO_SUBTOTAL]")]
        [Display(Name = "Desconto Subtotal",  Description = "" , Order = 6, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.DESCONTO_SUBTOTAL")]
        [DataMember(Name = "DescontoSubtotal", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> DescontoSubtotal
        {
            get
            {
                return _DescontoSubtotal;
            }
            set
            {
                if (_DescontoSubtotal != value)
                {
                    ValidateProperty("DescontoSubtotal", value);
                    RaiseDataMemberChanging("DescontoSubtotal");
                    _DescontoSubtotal = value;
                    RaiseDataMemberChanged("DescontoSubtotal");                    
                }
            }
        }

        /// <summary>
        /// Optional DocCancelado string. The setter itself accepts any string; the one-character
        /// limit comes only from the BeltaroStringLength attribute and whatever validation reads
        /// it.
        /// </summary>
        private string _DocCancelado;

        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.DOC_CANCELADO]")]
        [Display(Name = "Doc Cancelado",  Description = "" , Order = 7, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.DOC_CANCELADO")]
        [BeltaroStringLength(1)]
        [DataMember(Name = "DocCancelado", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string DocCancelado
        {
            get
            {
                return _DocCancelado;
            }
            set
            {
                if (_DocCancelado != value)
                {
                    ValidateProperty("DocCancelado", value);
                    RaiseDataMemberChanging("DocCancelado");
                    _DocCancelado = value;
                    RaiseDataMemberChanged("DocCancelado");                    
                }
            }
        }

        /// <summary>
        /// Nullable byte, so its values run from 0 to 255 plus null. LxStatusRegistro is the
        /// property named as ReplicationKey in the class-level FunctionalPoint string, yet
        /// CreateMetaDataMaps maps it as an ordinary non-key column.
        /// </summary>
        private System.Nullable<byte> _LxStatusRegistro;

        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.LX_STATUS_REGISTRO]")]
        [Display(Name = "Lx Status Registro",  Description = "" , Order = 8, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.LX_STATUS_REGISTRO")]
        [DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<byte> LxStatusRegistro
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
        /// Backing field for MfAdicional, a required one-character key part; like the other key
        /// strings, it is null until first read.
        /// </summary>
        private string _MfAdicional;

        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.MF_ADICIONAL]")]
        [Display(Name = "Mf Adicional",  Description = "" , Order = 9, AutoGenerateField= true, GroupName = "" )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.MF_ADICIONAL")]
        [BeltaroStringLength(1)]
        [DataMember(IsRequired = true, Name = "MfAdicional", EmitDefaultValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string MfAdicional
        {
            get
            {
                // Same normalisation as Coo: the first read turns null into "" without events.
                // Because the setter compares ordinally, "A" and "a" are different key values
                // here.
                if(_MfAdicional.IsNullOrEmpty()) _MfAdicional =  string.Empty;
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
        /// Optional ModeloEcf text of up to 20 characters; it is not part of the key.
        /// </summary>
        private string _ModeloEcf;

        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.MODELO_ECF]")]
        [Display(Name = "Modelo Ecf",  Description = "" , Order = 10, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.MODELO_ECF")]
        [BeltaroStringLength(20)]
        [DataMember(Name = "ModeloEcf", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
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
        /// Optional NomeCliente text, capped at 40 characters by its attribute; the setter itself
        /// stores whatever length it is given.
        /// </summary>
        private string _NomeCliente;

        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.NOME_CLIENTE]")]
        [Display(Name = "Nome Cliente",  Description = "" , Order = 11, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.NOME_CLIENTE")]
        [BeltaroStringLength(40)]
        [DataMember(Name = "NomeCliente", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NomeCliente
        {
            get
            {
                return _NomeCliente;
            }
            set
            {
                if (_NomeCliente != value)
                {
                    ValidateProperty("NomeCliente", value);
                    RaiseDataMemberChanging("NomeCliente");
                    _NomeCliente = value;
                    RaiseDataMemberChanged("NomeCliente");                    
                }
            }
        }

        /// <summary>
        /// Optional one-character OrdemAplicAcDesc string, stored as given.
        /// </summary>
        private string _OrdemAplicAcDesc;

        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.ORDEM_APLIC_AC_DESC]")]
        [Display(Name = "Ordem Aplic Ac Desc",  Description = "" , Order = 12, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.ORDEM_APLIC_AC_DESC")]
        [BeltaroStringLength(1)]
        [DataMember(Name = "OrdemAplicAcDesc", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string OrdemAplicAcDesc
        {
            get
            {
                return _OrdemAplicAcDesc;
            }
            set
            {
                if (_OrdemAplicAcDesc != value)
                {
                    ValidateProperty("OrdemAplicAcDesc", value);
                    RaiseDataMemberChanging("OrdemAplicAcDesc");
                    _OrdemAplicAcDesc = value;
                    RaiseDataMemberChanged("OrdemAplicAcDesc");                    
                }
            }
        }

        /// <summary>
        /// Backing field for the SerieEcf key part, a required string of up to 20 characters.
        /// </summary>
        private string _SerieEcf;

        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.SERIE_ECF]")]
        [Display(Name = "Serie Ecf",  Description = "" , Order = 13, AutoGenerateField= true, GroupName = "" )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.SERIE_ECF")]
        [BeltaroStringLength(20)]
        [DataMember(IsRequired = true, Name = "SerieEcf", EmitDefaultValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string SerieEcf
        {
            get
            {
                // Key-getter normalisation: null becomes "" on first read, so callers comparing or
                // building keys see an empty string rather than null.
                if(_SerieEcf.IsNullOrEmpty()) _SerieEcf =  string.Empty;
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
        /// Optional Subtotal amount (14:2, N2), stored independently of AcresSubtotal,
        /// DescontoSubtotal and ValorTotalLiq; nothing in this class derives one from the others.
        /// </summary>
        private System.Nullable<decimal> _Subtotal;

        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.SUBTOTAL]")]
        [Display(Name = "Subtotal",  Description = "" , Order = 14, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.SUBTOTAL")]
        [DataMember(Name = "Subtotal", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> Subtotal
        {
            get
            {
                return _Subtotal;
            }
            set
            {
                if (_Subtotal != value)
                {
                    ValidateProperty("Subtotal", value);
                    RaiseDataMemberChanging("Subtotal");
                    _Subtotal = value;
                    RaiseDataMemberChanged("Subtotal");                    
                }
            }
        }

        /// <summary>
        /// Optional one-character TipoAcres string; no rule in this class links it to
        /// AcresSubtotal.
        /// </summary>
        private string _TipoAcres;

        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.TIPO_ACRES]")]
        [Display(Name = "Tipo Acres",  Description = "" , Order = 15, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.TIPO_ACRES")]
        [BeltaroStringLength(1)]
        [DataMember(Name = "TipoAcres", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string TipoAcres
        {
            get
            {
                return _TipoAcres;
            }
            set
            {
                if (_TipoAcres != value)
                {
                    ValidateProperty("TipoAcres", value);
                    RaiseDataMemberChanging("TipoAcres");
                    _TipoAcres = value;
                    RaiseDataMemberChanged("TipoAcres");                    
                }
            }
        }

        /// <summary>
        /// Optional one-character TipoDesconto string; likewise, no rule in this class links it to
        /// DescontoSubtotal.
        /// </summary>
        private string _TipoDesconto;

        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.TIPO_DESCONTO]")]
        [Display(Name = "Tipo Desconto",  Description = "" , Order = 16, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.TIPO_DESCONTO")]
        [BeltaroStringLength(1)]
        [DataMember(Name = "TipoDesconto", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string TipoDesconto
        {
            get
            {
                return _TipoDesconto;
            }
            set
            {
                if (_TipoDesconto != value)
                {
                    ValidateProperty("TipoDesconto", value);
                    RaiseDataMemberChanging("TipoDesconto");
                    _TipoDesconto = value;
                    RaiseDataMemberChanged("TipoDesconto");                    
                }
            }
        }

        /// <summary>
        /// Backing field for the TipoRegistro key part, a required string of up to 3 characters.
        /// </summary>
        private string _TipoRegistro;

        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.TIPO_REGISTRO]")]
        [Display(Name = "Tipo Registro",  Description = "" , Order = 17, AutoGenerateField= true, GroupName = "" )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.TIPO_REGISTRO")]
        [BeltaroStringLength(3)]
        [DataMember(IsRequired = true, Name = "TipoRegistro", EmitDefaultValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        public string TipoRegistro
        {
            get
            {
                // The first read replaces null with "" silently, as for the other three string
                // keys covered by the class-level GetIdentity snippet.
                if(_TipoRegistro.IsNullOrEmpty()) _TipoRegistro =  string.Empty;
                return _TipoRegistro;
            }
            set
            {
                if (_TipoRegistro != value)
                {
                    ValidateProperty("TipoRegistro", value);
                    RaiseDataMemberChanging("TipoRegistro");
                    _TipoRegistro = value;
                    RaiseDataMemberChanged("TipoRegistro");                    
                }
            }
        }

        /// <summary>
        /// The only non-string key part. As a short it cannot be null and starts at 0; OnAfterAdd
        /// overwrites it with a random value from 0 to 32767 for new records.
        /// </summary>
        private short _UsuarioEcf;

        /// <summary>
        /// Its key attributes match those of the other four key parts. In the FiltroRep expression
        /// this number is turned into text with StringConvert and Trim before concatenation.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.USUARIO_ECF]")]
        [Display(Name = "Usuario Ecf",  Description = "" , Order = 18, AutoGenerateField= true, GroupName = "" )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.USUARIO_ECF")]
        [DataMember(IsRequired = true, Name = "UsuarioEcf", EmitDefaultValue = true)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        public short UsuarioEcf
        {
            get
            {
                return _UsuarioEcf;
            }
            set
            {
                // Plain short comparison: reassigning the current number does nothing, while any
                // other number runs validation and both events and so changes this entity's key.
                if (_UsuarioEcf != value)
                {
                    ValidateProperty("UsuarioEcf", value);
                    RaiseDataMemberChanging("UsuarioEcf");
                    _UsuarioEcf = value;
                    RaiseDataMemberChanged("UsuarioEcf");                    
                }
            }
        }

        /// <summary>
        /// Optional ValorCancAcresSt amount with the shared 14:2 precision and N2 format.
        /// </summary>
        private System.Nullable<decimal> _ValorCancAcresSt;

        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.VALOR_CANC_ACRES_ST]")]
        [Display(Name = "Valor Canc Acres St",  Description = "" , Order = 19, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.VALOR_CANC_ACRES_ST")]
        [DataMember(Name = "ValorCancAcresSt", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> ValorCancAcresSt
        {
            get
            {
                return _ValorCancAcresSt;
            }
            set
            {
                if (_ValorCancAcresSt != value)
                {
                    ValidateProperty("ValorCancAcresSt", value);
                    RaiseDataMemberChanging("ValorCancAcresSt");
                    _ValorCancAcresSt = value;
                    RaiseDataMemberChanged("ValorCancAcresSt");                    
                }
            }
        }

        /// <summary>
        /// Optional ValorTotalLiq amount; this class does not compute it from the subtotal fields.
        /// </summary>
        private System.Nullable<decimal> _ValorTotalLiq;

        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_IMP_MFD_E14.VALOR_TOTAL_LIQ]")]
        [Display(Name = "Valor Total Liq",  Description = "" , Order = 20, AutoGenerateField= true, GroupName = "" )]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_IMP_MFD_E14.VALOR_TOTAL_LIQ")]
        [DataMember(Name = "ValorTotalLiq", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> ValorTotalLiq
        {
            get
            {
                return _ValorTotalLiq;
            }
            set
            {
                if (_ValorTotalLiq != value)
                {
                    ValidateProperty("ValorTotalLiq", value);
                    RaiseDataMemberChanging("ValorTotalLiq");
                    _ValorTotalLiq = value;
                    RaiseDataMemberChanged("ValorTotalLiq");                    
                }
            }
        }

        /// <summary>
        /// Holds the record's replication filter. It has no column map in CreateMetaDataMaps; its
        /// value comes from the FilterDataKey and EdmKey expressions, which join the five key
        /// columns. For TIPO_REGISTRO "R1", SERIE_ECF "S9", MF_ADICIONAL "", USUARIO_ECF 42 and COO
        /// "000123", it reads
        /// TIPO_REGISTRO=R1{#}SERIE_ECF=S9{#}MF_ADICIONAL={#}USUARIO_ECF=42{#}COO=000123.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// SqlFunctions.StringConvert right-aligns the number in a padded field, so Trim is what
        /// makes 42 appear as "42". The join in OnSearching compares this string with FILTRO
        /// character for character, so any difference in padding, field order or the {#} separator
        /// from how FILTRO entries are written drops the record. ExcludedAsFilter[true] and
        /// IsEditable[false] set its filter and edit metadata.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_REGISTRO=' + LX_IMP_MFD_E14.TIPO_REGISTRO + '{#}SERIE_ECF=' + LX_IMP_MFD_E14.SERIE_ECF + '{#}MF_ADICIONAL=' + LX_IMP_MFD_E14.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E14.USUARIO_ECF)).Trim() + '{#}COO=' + LX_IMP_MFD_E14.COO]")]
        [Display(Name = "",  Description = "" , Order = 0, AutoGenerateField= true, GroupName = "" )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPO_REGISTRO=\" + LX_IMP_MFD_E14.TIPO_REGISTRO + \"{#}SERIE_ECF=\" + LX_IMP_MFD_E14.SERIE_ECF + \"{#}MF_ADICIONAL=\" + LX_IMP_MFD_E14.MF_ADICIONAL + \"{#}USUARIO_ECF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_IMP_MFD_E14.USUARIO_ECF)).Trim() + \"{#}COO=\" + LX_IMP_MFD_E14.COO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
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
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");                    
                }
            }
        }

        /// <summary>
        /// Holds the table name. Its EdmKey is the constant "LX_IMP_MFD_E14", so every row carries
        /// the same value; OnSearching joins it with TABELA alongside FiltroRep, and it has no
        /// entry in CreateMetaDataMaps.
        /// </summary>
        private string _TabelaRep;

        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_IMP_MFD_E14']")]
        [Display(Name = "",  Description = "" , Order = 0, AutoGenerateField= true, GroupName = "" )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LX_IMP_MFD_E14\"")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [Editable(true)]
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
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");                    
                }
            }
        }

        #endregion

        #region VisualState Properties
        
        /// <summary>
        /// Each data property has a matching VisualStateRule property named after it. These are
        /// excluded from XML and data-contract serialization, skip ValidateProperty and raise
        /// RaisePropertyChanged instead of the data member events, so changing one is not recorded
        /// as a data change of the entity.
        /// </summary>
        private VisualStateRule _AcresSubtotalStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule AcresSubtotalStateRule
        {
            get
            {
                return _AcresSubtotalStateRule;
            }
            set
            {
                // The != test uses whatever equality VisualStateRule defines; assigning the
                // current instance again raises nothing.
                if (_AcresSubtotalStateRule != value)
                {
                    _AcresSubtotalStateRule = value;
                    RaisePropertyChanged("AcresSubtotalStateRule");
                }
            }
        }

        private VisualStateRule _CcfStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _CooStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _CpfCnpjStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule CpfCnpjStateRule
        {
            get
            {
                return _CpfCnpjStateRule;
            }
            set
            {
                if (_CpfCnpjStateRule != value)
                {
                    _CpfCnpjStateRule = value;
                    RaisePropertyChanged("CpfCnpjStateRule");
                }
            }
        }

        private VisualStateRule _DataIniDocStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DataIniDocStateRule
        {
            get
            {
                return _DataIniDocStateRule;
            }
            set
            {
                if (_DataIniDocStateRule != value)
                {
                    _DataIniDocStateRule = value;
                    RaisePropertyChanged("DataIniDocStateRule");
                }
            }
        }

        private VisualStateRule _DataParaTransferenciaStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _DescontoSubtotalStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DescontoSubtotalStateRule
        {
            get
            {
                return _DescontoSubtotalStateRule;
            }
            set
            {
                if (_DescontoSubtotalStateRule != value)
                {
                    _DescontoSubtotalStateRule = value;
                    RaisePropertyChanged("DescontoSubtotalStateRule");
                }
            }
        }

        private VisualStateRule _DocCanceladoStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule DocCanceladoStateRule
        {
            get
            {
                return _DocCanceladoStateRule;
            }
            set
            {
                if (_DocCanceladoStateRule != value)
                {
                    _DocCanceladoStateRule = value;
                    RaisePropertyChanged("DocCanceladoStateRule");
                }
            }
        }

        private VisualStateRule _LxStatusRegistroStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _MfAdicionalStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _ModeloEcfStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _NomeClienteStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule NomeClienteStateRule
        {
            get
            {
                return _NomeClienteStateRule;
            }
            set
            {
                if (_NomeClienteStateRule != value)
                {
                    _NomeClienteStateRule = value;
                    RaisePropertyChanged("NomeClienteStateRule");
                }
            }
        }

        private VisualStateRule _OrdemAplicAcDescStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule OrdemAplicAcDescStateRule
        {
            get
            {
                return _OrdemAplicAcDescStateRule;
            }
            set
            {
                if (_OrdemAplicAcDescStateRule != value)
                {
                    _OrdemAplicAcDescStateRule = value;
                    RaisePropertyChanged("OrdemAplicAcDescStateRule");
                }
            }
        }

        private VisualStateRule _SerieEcfStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _SubtotalStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule SubtotalStateRule
        {
            get
            {
                return _SubtotalStateRule;
            }
            set
            {
                if (_SubtotalStateRule != value)
                {
                    _SubtotalStateRule = value;
                    RaisePropertyChanged("SubtotalStateRule");
                }
            }
        }

        private VisualStateRule _TipoAcresStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TipoAcresStateRule
        {
            get
            {
                return _TipoAcresStateRule;
            }
            set
            {
                if (_TipoAcresStateRule != value)
                {
                    _TipoAcresStateRule = value;
                    RaisePropertyChanged("TipoAcresStateRule");
                }
            }
        }

        private VisualStateRule _TipoDescontoStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TipoDescontoStateRule
        {
            get
            {
                return _TipoDescontoStateRule;
            }
            set
            {
                if (_TipoDescontoStateRule != value)
                {
                    _TipoDescontoStateRule = value;
                    RaisePropertyChanged("TipoDescontoStateRule");
                }
            }
        }

        private VisualStateRule _TipoRegistroStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule TipoRegistroStateRule
        {
            get
            {
                return _TipoRegistroStateRule;
            }
            set
            {
                if (_TipoRegistroStateRule != value)
                {
                    _TipoRegistroStateRule = value;
                    RaisePropertyChanged("TipoRegistroStateRule");
                }
            }
        }

        private VisualStateRule _UsuarioEcfStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _ValorCancAcresStStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValorCancAcresStStateRule
        {
            get
            {
                return _ValorCancAcresStStateRule;
            }
            set
            {
                if (_ValorCancAcresStStateRule != value)
                {
                    _ValorCancAcresStStateRule = value;
                    RaisePropertyChanged("ValorCancAcresStStateRule");
                }
            }
        }

        private VisualStateRule _ValorTotalLiqStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public VisualStateRule ValorTotalLiqStateRule
        {
            get
            {
                return _ValorTotalLiqStateRule;
            }
            set
            {
                if (_ValorTotalLiqStateRule != value)
                {
                    _ValorTotalLiqStateRule = value;
                    RaisePropertyChanged("ValorTotalLiqStateRule");
                }
            }
        }

        /// <summary>
        /// FiltroRep and TabelaRep also get rule properties, although their FunctionalPoint
        /// metadata marks both as not editable.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        private VisualStateRule _TabelaRepStateRule;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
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

        /// <summary>
        /// Adds nothing of its own; every property change event still goes through
        /// base.OnPropertyChanged unchanged.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
    
        #region Métodos Construtores
    
        /// <summary>
        /// Leaves all fields at their defaults: string fields are null (the key strings read as ""
        /// through their getters), nullable columns are null, UsuarioEcf is 0 and no
        /// VisualStateRule is set.
        /// </summary>
        public LxImpMfdE14()
        {
        }
    
        #endregion

        #region CreateMetaDataMaps

        /// <summary>
        /// Extends the base metadata with this entity's column map. It looks for an entry whose
        /// QualifiedEntitySetName is POS9508.LX_IMP_MFD_E14, creates and appends one if the base
        /// list has none, then adds one property map per column and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var results = base.CreateMetaDataMaps();
            // FirstOrDefault picks the first entry with this set name, so the maps below go to
            // that entry even if the base list holds more than one.
            var metaData = results.Where(e => e.QualifiedEntitySetName == "POS9508.LX_IMP_MFD_E14").FirstOrDefault();
            if (metaData == null)
            {
                // The created entry points at the generated LX_IMP_MFD_E14 EDM type, so each
                // Source below must name a property of this class and each Target a column of that
                // type.
                metaData = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.LX_IMP_MFD_E14),
						QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14"
                    };
                results.Add(metaData);
            }
            // Key maps set IsKey to true and TargetKeyName to empty. The five maps with IsKey true
            // (Coo, SerieEcf, UsuarioEcf, MfAdicional, TipoRegistro) are the same five properties
            // marked [Key], so changing a key means changing the map, the attribute, the class
            // PrimaryKeys and the FiltroRep expression together.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Coo",
                Target = "COO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            // Non-key maps set IsKey to false and leave TargetKeyName at its default; Ccf maps to
            // the CCF_ column, trailing underscore included.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Ccf",
                Target = "CCF_",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CpfCnpj",
                Target = "CPF_CNPJ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Subtotal",
                Target = "SUBTOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieEcf",
                Target = "SERIE_ECF",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ModeloEcf",
                Target = "MODELO_ECF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoAcres",
                Target = "TIPO_ACRES",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            // UsuarioEcf maps to USUARIO_ECF as a key column and is read into the short property.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "UsuarioEcf",
                Target = "USUARIO_ECF",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataIniDoc",
                Target = "DATA_INI_DOC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MfAdicional",
                Target = "MF_ADICIONAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NomeCliente",
                Target = "NOME_CLIENTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DocCancelado",
                Target = "DOC_CANCELADO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoDesconto",
                Target = "TIPO_DESCONTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoRegistro",
                Target = "TIPO_REGISTRO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "AcresSubtotal",
                Target = "ACRES_SUBTOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorTotalLiq",
                Target = "VALOR_TOTAL_LIQ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DescontoSubtotal",
                Target = "DESCONTO_SUBTOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxStatusRegistro",
                Target = "LX_STATUS_REGISTRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "OrdemAplicAcDesc",
                Target = "ORDEM_APLIC_AC_DESC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "ValorCancAcresSt",
                Target = "VALOR_CANC_ACRES_ST",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LX_IMP_MFD_E14",
                RelationPropertyName = "LX_IMP_MFD_E14"
            });
            // The 21 maps cover every column property. FiltroRep and TabelaRep are left out, since
            // attribute expressions define their values instead.
            return results;
        }
    
        #endregion
    
    
        #region OnSearching
    
        /// <summary>
        /// Hook that may replace searchDefinition, which is passed by ref, with a narrower query;
        /// the caller reads the changed query back through the same variable. Without an Exporting
        /// entry in searchList, or when that entry's CARGA value is true, the query stays unchanged
        /// and a full load sees every row. Otherwise only records that have a matching change-log
        /// entry remain.
        /// </summary>
        public static void OnSearching(ref IQueryable<LxImpMfdE14> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property by name; the as cast yields null for any other
            // context type. ctx is used only inside the incremental branch below.
            var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;

            // A null searchList is replaced by an empty list, so exporting ends up null instead of
            // throwing when no list is passed; if there are several Exporting entries, only the
            // first is used.
            var exporting = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Defaults for the full-load flag and the page size. Without an Exporting entry
            // neither value is used, and 100 applies only until PAGINACAO_TAKE is read.
            bool LocalData = false;

            int maxLengthQuery = 100;

            // Both blocks test for a found entry; when none was found, the method ends without
            // touching the query.
            if (!exporting.IsNullOrEmpty())
            {
                // Unboxing casts: CARGA must be stored as a bool and PAGINACAO_TAKE as an int, or
                // these lines throw. A boxed long 50, for example, cannot be cast to int, and a
                // null value fails as well.
                LocalData = (bool)exporting.GetExpressionValue("CARGA", 1);
                maxLengthQuery = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);            
            }

            // Incremental branch, which runs only for an export that is not a full load.
            if (!exporting.IsNullOrEmpty() && !LocalData)
            {
                // DATA_HORA_CRIACAO is unboxed the same way, so it must be a DateTime. VERSAO uses
                // a reference cast, which accepts null and fails only for a non-string value.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Worked example for the query below: 250 log entries at or after the read time
                // for one version, covering 180 distinct FILTRO values, group into 180 keys, and
                // Take(100) keeps 100. Each FiltroRep encodes a full key, so each kept key matches
                // at most one row, giving at most 100 records. The groups get no ordering after
                // GroupBy, so the database decides which 100 keys are kept.
                string versao = (string)exporting.GetExpressionValue("VERSAO", 1);

                // Keeps only rows whose replication key matches a repository entry for this table
                // logged at or after the read time and with the same version. Entries are grouped
                // on filter and table, so several logged changes of any type to one record give one
                // join row and do not duplicate the record. Take caps the number of distinct changed
                // keys per call at maxLengthQuery, so a large backlog is read over several calls.
                searchDefinition = (from entity0 in searchDefinition
                                join entity1 in ctx.LJ_ETL_REPOSITORIO
                                .Where(entityA0 => entityA0.TABELA == "LX_IMP_MFD_E14"
                                                && entityA0.DATA_HORA_CRIACAO >= dtHrLeituraRepositorio
                                                && entityA0.VERSAO == versao)
                                .OrderBy(entityA0 => entityA0.ID)
                                    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO,  TabelaRep = entityA0.TABELA })
                                    .Select(entityA0 => new { FILTRO = entityA0.Key.FiltroRep,  TABELA = entityA0.Key.TabelaRep })
                                    .Take(maxLengthQuery) 
                                on new { FiltroRep = entity0.FiltroRep,  TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO,  TabelaRep = entity1.TABELA }                          
                                select entity0);

            }
        }
    
        #endregion

        #region OnAfterAdd / OnBeforeDelete

        /// <summary>
        /// Runs for a newly added record and gives it a UsuarioEcf drawn from a fresh GUID in place
        /// of the default 0. The assignment goes through the property setter, so validation and
        /// change events fire, and the record's key, and with it the FiltroRep value built from
        /// that key, changes.
        /// </summary>
        public void OnAfterAdd()
        {
            // Reads the first two GUID bytes as an Int16 in machine byte order and masks with
            // short.MaxValue (0x7FFF) to clear the sign bit, giving 0 to 32767. For bytes 0x34,
            // 0xA2 on a little-endian machine, 0xA234 is -24012, which masks to 0x2234 = 8756. The
            // outer cast is needed because & on two shorts yields an int.
            UsuarioEcf = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        /// <summary>
        /// Empty hook: deleting a record runs no extra step from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion
        
    
        #region def interface methods
        /// <summary>
        /// Excluded from both XML and data-contract serialization, so the value is never sent with
        /// the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers of BusinessControl get no business control object
            // from this entity.
            get{ return null; }
        }
    
        #endregion
    }
}
