/*
 * Represents one row of the LJ_ECF_AC1704_E14 entity set as a serialisable entity whose composite
 * key is Coo, MfAdicional, SerieEcf and UsuarioEcf. Every data property setter runs validation,
 * then a changing notification, the field write and a changed notification, while a parallel set
 * of VisualStateRule properties holds per-field display rules that are never serialised and raise
 * only a plain property-changed event. CreateMetaDataMaps tells the base class which column each
 * data property maps to. The computed FiltroRep and TabelaRep values let OnSearching cut a query
 * down to the rows listed in the LJ_ETL_REPOSITORIO log when an Exporting search entry with CARGA
 * false is supplied. OnAfterAdd sets UsuarioEcf to a random non-negative short.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    [Serializable()]
    [InjectClientsideCode("GetIdentity", @"
            if (_coo == null) _coo =  String.Empty;
            if (_mfAdicional == null) _mfAdicional =  String.Empty;
            if (_serieEcf == null) _serieEcf =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEcfAc1704E14];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ECF_AC1704_E14];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjEcfAc1704E14")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ECF_AC1704_E14.COO,LJ_ECF_AC1704_E14.MF_ADICIONAL,LJ_ECF_AC1704_E14.SERIE_ECF,LJ_ECF_AC1704_E14.USUARIO_ECF", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    public partial class LjEcfAc1704E14 : Entity
    {
        #region ENTITY_AC1704_E14

        /// <summary>
        /// Backing fields for the data properties. Until a setter or the query fills them, the
        /// value types hold their defaults: decimals 0, DateTime fields DateTime.MinValue, the bool
        /// false, the byte and short 0, and the Nullable&lt;DateTime&gt; null. Every string field
        /// starts as null.
        /// </summary>
        private decimal _AcresSubtotal;
        private string _Ccf;
        private string _CodigoFilial;
        /// <summary>
        /// _Coo, _MfAdicional and _SerieEcf are the string parts of the composite key. Their
        /// getters write String.Empty into the field whenever IsNullOrEmpty reports true, while
        /// every other string field is returned exactly as stored.
        /// </summary>
        private string _Coo;
        private string _CpfCnpj;
        private DateTime _DataIniDoc;
        private DateTime _DataParaTransferencia;
        private Nullable<DateTime> _DataVenda;
        private decimal _DescontoSubtotal;
        private string _DocCancelado;
        private bool _ImportacaoConcluida;
        private byte _LxStatusRegistro;
        private string _MfAdicional;
        private string _ModeloEcf;
        private string _NomeCliente;
        private string _OrdemAplicAcDesc;
        private string _SerieEcf;
        private decimal _Subtotal;
        private string _Ticket;
        private string _TipoAcres;
        private string _TipoDesconto;
        /// <summary>
        /// The only numeric part of the key. OnAfterAdd fills it with a number from 0 to 32767, and
        /// FiltroRep's expression converts it to text before joining it into the key string.
        /// </summary>
        private short _UsuarioEcf;
        private decimal _ValorCancAcresSt;
        private decimal _ValorTotalLiq;
        /// <summary>
        /// These two hold values that the model computes from the EdmKey expressions on their
        /// properties, not stored columns. OnSearching joins on the pair, and CreateMetaDataMaps
        /// gives neither of them a column map.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;

        #region PUBLIC_PROPERTIES

        /// <summary>
        /// DataFormatString N2 shows two decimals with group separators, so 1234.5 displays as
        /// 1,234.50 under an en-US culture. IsRequired = true on the DataMember makes
        /// DataContractSerializer reject a payload that lacks this member. EmitDefaultValue = true
        /// means a value of 0 is still written.
        /// </summary>
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.ACRES_SUBTOTAL]")]
        [DataMember(IsRequired = true, Name = "AcresSubtotal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Acres Subtotal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.ACRES_SUBTOTAL")]
        [XmlAttribute()]
        public decimal AcresSubtotal
        {
            get
            {
                return _AcresSubtotal;
            }
            set
            {
                // Because of this equality guard, assigning the value already held runs no
                // validation and raises no notification. Only a real change goes through the steps
                // below.
                if (_AcresSubtotal != value)
                {
                    // Validation comes before both the notification and the write. If
                    // ValidateProperty throws, the field keeps its old value and no listener has
                    // been told of a change.
                    ValidateProperty("AcresSubtotal", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the write, so the pair brackets the assignment. Every data property
                    // setter in this class keeps this same order: validate, changing, write,
                    // changed.
                    RaiseDataMemberChanging("AcresSubtotal");
                    _AcresSubtotal = value;
                    RaiseDataMemberChanged("AcresSubtotal");
                }
            }
        }

        /// <summary>
        /// The string-length attribute declares 9, matching the 9 in the Precision entry.
        /// FilterDataKey, EdmKey and the map in CreateMetaDataMaps all name the column CCF_ with a
        /// trailing underscore, so a rename has to touch all three.
        /// </summary>
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.CCF_]")]
        [DataMember(IsRequired = true, Name = "Ccf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ccf ", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(9)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.CCF_")]
        public string Ccf
        {
            get
            {
                // Returns the field unchanged, so an unset Ccf reads as null. Only the three
                // string key getters swap null for String.Empty.
                return _Ccf;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string held in a
                // different instance counts as no change and raises nothing.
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
        /// CodigoFilial is one of three optional members, along with DataVenda and Ticket. Each has
        /// IsNull[true], a DataMember without IsRequired and no required attribute, so a payload
        /// may leave it out and null is an accepted value.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.CODIGO_FILIAL]")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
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
        /// Coo is the first of four members marked KeyAttribute; the others are MfAdicional,
        /// SerieEcf and UsuarioEcf. The four match the PrimaryKeys list on the class and the four
        /// IsKey maps in CreateMetaDataMaps, and each also carries IsAutomaticSequency[true].
        /// Renaming or dropping a key member means changing all of these places together.
        /// </summary>
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.COO]")]
        [DataMember(IsRequired = true, Name = "Coo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Coo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(9)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.COO")]
        public string Coo
        {
            get
            {
                // A read can write String.Empty into the field when IsNullOrEmpty reports true.
                // The write skips the setter, so no validation or change notification goes with
                // it, and change tracking does not see the null-to-empty step.
                if (_Coo.IsNullOrEmpty())
                    _Coo = String.Empty;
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
        /// CpfCnpj is required and declares a length of 14 in both the string-length attribute and
        /// the Precision entry.
        /// </summary>
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.CPF_CNPJ]")]
        [DataMember(IsRequired = true, Name = "CpfCnpj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cpf Cnpj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(14)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.CPF_CNPJ")]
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
        /// DataFormatString d is the standard short-date pattern, so only the date part is shown.
        /// The field is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null. With EmitDefaultValue true, that value is serialised like any other date.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.DATA_INI_DOC]")]
        [DataMember(IsRequired = true, Name = "DataIniDoc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Ini Doc", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.DATA_INI_DOC")]
        public DateTime DataIniDoc
        {
            get
            {
                return _DataIniDoc;
            }
            set
            {
                // The DateTime != operator compares ticks and ignores Kind. A new value that
                // differs only in Kind therefore counts as unchanged and is not stored.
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
        /// Same shape as DataIniDoc: a required, non-nullable date shown with the d format. Only
        /// the order of its attributes differs.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public DateTime DataParaTransferencia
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
        /// DataVenda is the only nullable date. With IsNull[true] and no IsRequired, a missing
        /// value is null, not DateTime.MinValue.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.DATA_VENDA]")]
        [DataMember(Name = "DataVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Venda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.DATA_VENDA")]
        public Nullable<DateTime> DataVenda
        {
            get
            {
                return _DataVenda;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and treats null
                // against any date as different. Clearing a set date, or setting a cleared one,
                // therefore goes through validation and both notifications.
                if (_DataVenda != value)
                {
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// Formatted with N2 like AcresSubtotal, so 0 displays as 0.00.
        /// </summary>
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.DESCONTO_SUBTOTAL]")]
        [DataMember(IsRequired = true, Name = "DescontoSubtotal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desconto Subtotal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.DESCONTO_SUBTOTAL")]
        [XmlAttribute()]
        public decimal DescontoSubtotal
        {
            get
            {
                return _DescontoSubtotal;
            }
            set
            {
                // The decimal != operator compares numeric value, not scale. Assigning 1.00 over
                // 1.0 counts as no change, so the stored scale stays 1.0.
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
        /// Limited to a single character by the string-length attribute and Precision[1:0].
        /// MfAdicional, OrdemAplicAcDesc, TipoAcres and TipoDesconto share the same limit.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.DOC_CANCELADO]")]
        [DataMember(IsRequired = true, Name = "DocCancelado", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Doc Cancelado", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.DOC_CANCELADO")]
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
        /// Declared with ObjectClass CheckBox. As a bool it defaults to false, and because it is
        /// required with EmitDefaultValue true, false is still written when serialised.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.IMPORTACAO_CONCLUIDA]")]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DisplayAttribute(Name = "Importacao Concluida", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.IMPORTACAO_CONCLUIDA")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "ImportacaoConcluida", EmitDefaultValue = true)]
        public bool ImportacaoConcluida
        {
            get
            {
                return _ImportacaoConcluida;
            }
            set
            {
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
        /// A byte, so values run from 0 to 255. A wider number needs an explicit cast, and an
        /// unchecked cast wraps: (byte)300 becomes 44.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.LX_STATUS_REGISTRO]")]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lx Status Registro", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.LX_STATUS_REGISTRO")]
        [XmlAttribute()]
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
        /// A one-character key part. Like the other key members it carries
        /// IsAutomaticSequency[true], and its getter turns an IsNullOrEmpty value into
        /// String.Empty.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.MF_ADICIONAL]")]
        [DisplayAttribute(Name = "Mf Adicional", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "MfAdicional", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.MF_ADICIONAL")]
        [EditableAttribute(true)]
        [KeyAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        public string MfAdicional
        {
            get
            {
                // Normalised on read the same way as Coo, writing the field directly with no
                // notification.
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
        /// ModeloEcf is required and declares a length of 20, the same limit as SerieEcf.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.MODELO_ECF]")]
        [DataMember(IsRequired = true, Name = "ModeloEcf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Modelo Ecf", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.MODELO_ECF")]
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
        /// A limit of 40, the longest declared length in this entity. The computed FiltroRep and
        /// TabelaRep declare no length.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.NOME_CLIENTE]")]
        [DataMember(IsRequired = true, Name = "NomeCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nome Cliente", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.NOME_CLIENTE")]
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
        /// Required and one character long. The code checks nothing about the character beyond the
        /// length and required attributes.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.ORDEM_APLIC_AC_DESC]")]
        [DataMember(IsRequired = true, Name = "OrdemAplicAcDesc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ordem Aplic Ac Desc", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.ORDEM_APLIC_AC_DESC")]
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
        /// SerieEcf is a key part of length 20. Its value comes first in the FiltroRep string,
        /// right after SERIE_ECF=.
        /// </summary>
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.SERIE_ECF]")]
        [DataMember(IsRequired = true, Name = "SerieEcf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Serie Ecf", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.SERIE_ECF")]
        public string SerieEcf
        {
            get
            {
                // The same read-time normalisation as Coo and MfAdicional. Serialisers that read
                // through this getter write String.Empty where the field held null.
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
        /// Subtotal is a required decimal shown with two decimals under N2, so 12.5 appears as
        /// 12.50.
        /// </summary>
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.SUBTOTAL]")]
        [DataMember(IsRequired = true, Name = "Subtotal", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Subtotal", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.SUBTOTAL")]
        [XmlAttribute()]
        public decimal Subtotal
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
        /// Optional like CodigoFilial: length 8, IsNull[true], not required, so null is a valid
        /// value here.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.TICKET]")]
        [DataMember(Name = "Ticket", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ticket", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.TICKET")]
        public string Ticket
        {
            get
            {
                return _Ticket;
            }
            set
            {
                if (_Ticket != value)
                {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// TipoAcres is required, one character long, and uses the same single-character attributes
        /// as TipoDesconto.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.TIPO_ACRES]")]
        [DataMember(IsRequired = true, Name = "TipoAcres", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo Acres", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.TIPO_ACRES")]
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
        /// TipoDesconto is required and one character long. It mirrors TipoAcres, and the code
        /// places no rule on its value beyond length.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.TIPO_DESCONTO]")]
        [DataMember(IsRequired = true, Name = "TipoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo Desconto", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.TIPO_DESCONTO")]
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
        /// UsuarioEcf is the numeric key part, a short. In FiltroRep's expression the database
        /// turns it into text with StringConvert on a decimal cast followed by Trim, so 42 appears
        /// as USUARIO_ECF=42.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.USUARIO_ECF]")]
        [DataMember(IsRequired = true, Name = "UsuarioEcf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Usuario Ecf", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.USUARIO_ECF")]
        public short UsuarioEcf
        {
            get
            {
                return _UsuarioEcf;
            }
            set
            {
                // OnAfterAdd assigns through this setter, so its random value is validated and
                // announced like any other edit.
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
        /// A required decimal shown with N2 like the other money-style fields, defaulting to 0
        /// until set.
        /// </summary>
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.VALOR_CANC_ACRES_ST]")]
        [DataMember(IsRequired = true, Name = "ValorCancAcresSt", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Canc Acres St", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.VALOR_CANC_ACRES_ST")]
        public decimal ValorCancAcresSt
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
        /// A required decimal with the N2 format. It is set independently, and nothing in this
        /// class derives it from Subtotal or the other amounts.
        /// </summary>
        [FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ECF_AC1704_E14.VALOR_TOTAL_LIQ]")]
        [DataMember(IsRequired = true, Name = "ValorTotalLiq", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Total Liq", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ECF_AC1704_E14.VALOR_TOTAL_LIQ")]
        [XmlAttribute()]
        public decimal ValorTotalLiq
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
        /// The EdmKey joins the four key columns into one string in the order SERIE_ECF,
        /// MF_ADICIONAL, USUARIO_ECF, COO, with {#} between them. StringConvert pads the number to
        /// a fixed width, which Trim then strips. For SerieEcf S1, MfAdicional A, UsuarioEcf 42 and
        /// Coo 123 the value is SERIE_ECF=S1{#}MF_ADICIONAL=A{#}USUARIO_ECF=42{#}COO=123. It must
        /// equal a FILTRO text in LJ_ETL_REPOSITORIO character for character, or OnSearching will
        /// not match that row.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['SERIE_ECF=' + LJ_ECF_AC1704_E14.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E14.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E14.USUARIO_ECF)).Trim() + '{#}COO=' + LJ_ECF_AC1704_E14.COO]")]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"SERIE_ECF=\" + LJ_ECF_AC1704_E14.SERIE_ECF + \"{#}MF_ADICIONAL=\" + LJ_ECF_AC1704_E14.MF_ADICIONAL + \"{#}USUARIO_ECF=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E14.USUARIO_ECF)).Trim() + \"{#}COO=\" + LJ_ECF_AC1704_E14.COO")]
        [EditableAttribute(true)]
        public string FiltroRep
        {
            // Returns whatever the query put into the field. Nothing in this class builds the
            // string, so an instance created in code reads null until something sets it.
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
        /// The EdmKey is the constant LJ_ECF_AC1704_E14, so every row read through the model
        /// carries that same value. It equals the TABELA value that OnSearching filters the
        /// repository on.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ECF_AC1704_E14']")]
        [RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_ECF_AC1704_E14\"")]
        [EditableAttribute(true)]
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

        #region STATEBAGRULES

        /// <summary>
        /// Backing fields for one VisualStateRule per data property, named after it. They start
        /// null and are set only through the properties below.
        /// </summary>
        private VisualStateRule _AcresSubtotalStateRule;
        private VisualStateRule _CcfStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CooStateRule;
        private VisualStateRule _CpfCnpjStateRule;
        private VisualStateRule _DataIniDocStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataVendaStateRule;
        private VisualStateRule _DescontoSubtotalStateRule;
        private VisualStateRule _DocCanceladoStateRule;
        private VisualStateRule _ImportacaoConcluidaStateRule;
        private VisualStateRule _LxStatusRegistroStateRule;
        private VisualStateRule _MfAdicionalStateRule;
        private VisualStateRule _ModeloEcfStateRule;
        private VisualStateRule _NomeClienteStateRule;
        private VisualStateRule _OrdemAplicAcDescStateRule;
        private VisualStateRule _SerieEcfStateRule;
        private VisualStateRule _SubtotalStateRule;
        private VisualStateRule _TicketStateRule;
        private VisualStateRule _TipoAcresStateRule;
        private VisualStateRule _TipoDescontoStateRule;
        private VisualStateRule _UsuarioEcfStateRule;
        private VisualStateRule _ValorCancAcresStStateRule;
        private VisualStateRule _ValorTotalLiqStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;


        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep these rules out of both the data contract and XML
        /// output. They live only on the in-memory instance and are lost in any serialisation round
        /// trip.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AcresSubtotalStateRule
        {
            get
            {
                return _AcresSubtotalStateRule;
            }
            set
            {
                // Rule setters skip ValidateProperty and the data-member events and raise only
                // RaisePropertyChanged. Swapping a rule never triggers the changing and changed
                // notifications that data edits do.
                if (_AcresSubtotalStateRule != value)
                {
                    _AcresSubtotalStateRule = value;
                    base.RaisePropertyChanged("AcresSubtotalStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("CcfStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("CooStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("CpfCnpjStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("DataIniDocStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    base.RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("DescontoSubtotalStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("DocCanceladoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("ImportacaoConcluidaStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("MfAdicionalStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("ModeloEcfStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("NomeClienteStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("OrdemAplicAcDescStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("SerieEcfStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("SubtotalStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    base.RaisePropertyChanged("TicketStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("TipoAcresStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("TipoDescontoStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("UsuarioEcfStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("ValorCancAcresStStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("ValorTotalLiqStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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
                    base.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }


        #endregion

        #region XSD

        /// <summary>
        /// Adds this entity's column map to the base metadata list. It reuses an entry for this
        /// entity set if the base list already has one, otherwise it creates one, and then appends
        /// one property map per stored data property. The computed FiltroRep and TabelaRep get
        /// none.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base result so that metadata contributed by the base class is kept.
            // This method only adds to that list.
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // The match is an exact string comparison on the qualified set name. FirstOrDefault
            // yields null when nothing matches, which the next block handles; if several entries
            // matched, only the first would receive the maps.
            var metaDataEntity = list.Where(e => e.QualifiedEntitySetName == "POS9508.LJ_ECF_AC1704_E14").FirstOrDefault();
            if (metaDataEntity == null)
            {
                // The new entry sets CheckExistence to true and names the model type for this
                // entity. Its QualifiedEntitySetName is the same string used in the lookup above
                // and in each property map below.
                metaDataEntity = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.LJ_ECF_AC1704_E14),
                    QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14"
                };
                // Added to the list only when it is new. An entry found by the lookup is already
                // in the list and is filled in place.
                list.Add(metaDataEntity);
            }

            // Source is the property name on this class and Target the column name. The four maps
            // with IsKey true, for Coo, SerieEcf, UsuarioEcf and MfAdicional, are also the only
            // ones that set TargetKeyName, each to an empty string. No map sets IsFK.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Coo", Target = "COO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            // CCF_ is the only target that does not follow from its property name by adding
            // underscores between words and upper-casing.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ccf", Target = "CCF_", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CpfCnpj", Target = "CPF_CNPJ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Subtotal", Target = "SUBTOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieEcf", Target = "SERIE_ECF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ModeloEcf", Target = "MODELO_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoAcres", Target = "TIPO_ACRES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            // USUARIO_ECF is numeric, which is why FiltroRep's expression runs it through
            // StringConvert before joining it to the text parts.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UsuarioEcf", Target = "USUARIO_ECF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataIniDoc", Target = "DATA_INI_DOC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MfAdicional", Target = "MF_ADICIONAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeCliente", Target = "NOME_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DocCancelado", Target = "DOC_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoDesconto", Target = "TIPO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AcresSubtotal", Target = "ACRES_SUBTOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotalLiq", Target = "VALOR_TOTAL_LIQ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoSubtotal", Target = "DESCONTO_SUBTOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OrdemAplicAcDesc", Target = "ORDEM_APLIC_AC_DESC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorCancAcresSt", Target = "VALOR_CANC_ACRES_ST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ImportacaoConcluida", Target = "IMPORTACAO_CONCLUIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });
            // Every map carries the same QualifiedEntitySetName and RelationPropertyName, both
            // naming this entity's own set. Their order differs from the property order, and
            // nothing in this method depends on it.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LJ_ECF_AC1704_E14", RelationPropertyName = "LJ_ECF_AC1704_E14" });

            // Returns the list the base produced, which now holds this entity's entry and its
            // maps.
            return list;
        }


        /// <summary>
        /// This method raises the PropertyChanged event
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only passes the event to the base, so property-change handling stays exactly the
            // base behaviour.
            base.OnPropertyChanged(e);
            
        }


        #endregion

        #region XTO

        /// <summary>
        /// Rewrites a search query through its ref parameter. Without an Exporting entry, or with
        /// CARGA true, the query stays as it was. With an Exporting entry and CARGA false, it is
        /// replaced by one that keeps only rows whose FiltroRep and TabelaRep match a page of
        /// repository log rows. The query is only composed here; nothing runs against the database
        /// until the caller enumerates it.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjEcfAc1704E14> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property and casts it with as, so a context of another
            // type gives null. Taking the context from searchDefinition keeps the repository query
            // and the entity query in one object context, which LINQ to Entities requires for the
            // join below.
            Beltaro.POS9508.EDM.ExtendedPOS9508 Objectctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;

            // Obtem os parametros de pesquisa
            var searcherParams = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Both keep false and 0 when no Exporting entry exists. The filtering branch does not
            // run in that case, so these defaults never shape a query.
            bool carga = false;
            int PaginacaoTake = 0;
            if (!searcherParams.IsNullOrEmpty())
            {
                // These are unboxing casts, so GetExpressionValue must return a boxed bool for
                // CARGA and a boxed int for PAGINACAO_TAKE. A null throws NullReferenceException,
                // and another boxed type such as a long throws InvalidCastException.
                carga = (bool)searcherParams.GetExpressionValue("CARGA", 1);
                PaginacaoTake = (int)searcherParams.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Filtering happens only when Exporting parameters are present and CARGA is false.
            // When CARGA is true the query comes back untouched and every row it selects passes
            // through.
            if (!searcherParams.IsNullOrEmpty() &&
                !carga)
            {
                // Obtem as informacões do repositorio
                DateTime dtHrLeituraRepositorio = (DateTime)searcherParams.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // VERSAO must match exactly. DATA_HORA_CRIACAO is compared with <=, so log rows
                // written at exactly the read timestamp are included and later ones are not.
                string versao = (string)searcherParams.GetExpressionValue("VERSAO", 1);

                #region Obtem os filtros de repositorio

                // This builds one row per distinct (FILTRO, TABELA) combination from
                // the repository log. Repeated log entries for the same key collapse into one, so
                // a record is matched once rather than once per log line or ETL type.
                // Take(PaginacaoTake) sets the page size. With PaginacaoTake at 0 the join below
                // returns nothing.
                var repositorioFiltros = Objectctx
                                            .LJ_ETL_REPOSITORIO
                                            .Where(entityA0 => entityA0.TABELA == "LJ_ECF_AC1704_E14"
                                                  && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                                  && entityA0.VERSAO == versao)
                                            .OrderBy(entityA0 => entityA0.ID)
                                            .GroupBy(entityA0 =>
                                                    new
                                                    {
                                                        FiltroRep = entityA0.FILTRO,
                                                        TabelaRep = entityA0.TABELA,
                                                    })
                                            .Select(rg0 =>
                                                    new
                                                    {
                                                        rg0.Key.FiltroRep,
                                                        rg0.Key.TabelaRep
                                                    })
                                            .Take(PaginacaoTake);



                #endregion

                #region Efetua o filtra das informações do repositorio

                // Records are matched to repository rows on the pair (FiltroRep, TabelaRep). This
                // works only because FiltroRep is the computed key string and TabelaRep is the
                // constant table name, both built by their EdmKey expressions. Changing either
                // expression, or the format of FILTRO written to the repository, makes every match
                // fail silently.
                var resultado = searchDefinition.
                                Join(
                                repositorioFiltros,
                                entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                entity1 => new { FiltroRep = entity1.FiltroRep, TabelaRep = entity1.TabelaRep },
                                (entity0, entity1) => new { entity0, entity1 })
                                .Where(h__TransparentIdentifier1b => h__TransparentIdentifier1b.entity1.TabelaRep == h__TransparentIdentifier1b.entity0.TabelaRep)
                                .Select(h__TransparentIdentifier1b => h__TransparentIdentifier1b.entity0);

                // Replaces the caller's query through the ref parameter. Selecting entity0 keeps
                // the element type LjEcfAc1704E14, which this assignment needs, and drops the
                // repository columns from the result.
                searchDefinition = resultado;
                #endregion
            }
        }

        #endregion

        #region CUSTOM_CODE

        /// <summary>
        /// Sets the UsuarioEcf key part to a pseudo-random value. The assignment goes through the
        /// property, so validation and notifications run, unless the drawn number equals the
        /// current value. For example, a draw of 0 on an instance whose field is still 0 leaves the
        /// setter doing nothing.
        /// </summary>
        public void OnAfterAdd()
        {
            // Reads the first two bytes of a new GUID as an Int16 in the machine's byte order,
            // then clears the sign bit with short.MaxValue (0x7FFF), giving 0 to 32767. For bytes
            // 0x34 and 0x92 on a little-endian machine, ToInt16 gives 0x9234, which is -28108; the
            // mask leaves 0x1234, or 4660. The & yields an int of at most 32767, so the cast back
            // to short cannot overflow. Two calls can draw the same number, and nothing here
            // compares it with existing rows.
            this.UsuarioEcf = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Kept out of serialisation by IgnoreDataMember and XmlIgnore. The getter returns null on
        /// every call, so this entity supplies no business-context control to callers.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }


        #endregion

        #endregion // ENTITY_AC1704_E14
    }
}
