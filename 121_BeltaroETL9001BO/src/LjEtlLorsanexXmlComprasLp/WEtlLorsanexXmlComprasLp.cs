/*
 * Represents one row of the W_ETL_LORSANEX_XML_COMPRAS_LP table as an editable, serializable
 * object, and supplies the column map, the key generation and the export filtering used with it.
 * Each data property keeps its own private field behind a setter that skips unchanged values,
 * validates, raises a changing notice, stores, then raises a changed notice. CreateMetaDataMaps
 * pairs each stored property with its column, and the two key properties, CodigoFilial and Id,
 * must agree with the class-level PrimaryKeys list. OnAfterAdd gives a new row a random
 * non-negative Id. OnSearching narrows a query during a non-full export to rows whose FiltroRep
 * and TabelaRep pair appears in the repository table. The StateRule properties carry per-field
 * display rules and are left out of XML and data-contract serialization.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp {
    /// <summary>
    /// The composite key named in PrimaryKeys, CODIGO_FILIAL plus ID, is the same pair marked [Key]
    /// on CodigoFilial and Id and flagged IsKey in CreateMetaDataMaps, so a key change must touch
    /// all three places. The injected GetIdentity snippet replaces a null filial code with an empty
    /// string, which matches what the CodigoFilial getter does here, so no identity carries a null
    /// part.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "WEtlLorsanexXmlComprasLp")]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_LORSANEX_XML_COMPRAS_LP.CODIGO_FILIAL,W_ETL_LORSANEX_XML_COMPRAS_LP.ID", IsUpdatable = true, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlLorsanexXmlComprasLp];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_LORSANEX_XML_COMPRAS_LP];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public class WEtlLorsanexXmlComprasLp : Entity {
        // Fields
        #region Public Fields
        [FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.CHAVE_NFE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.CHAVE_NFE")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(44)]
        [DataMember(Name = @"ChaveNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Chave Nfe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public String ChaveNfe {
            // Returns the stored field unchanged. The attributes declare this column nullable and
            // at most 44 characters, so null is an ordinary value for it and is handed back as is.
            get { return _ChaveNfe; }
            set {
                // String != compares the text ordinally, not the references. Assigning the same
                // text again, or null over null, therefore skips validation and raises no notices
                // at all.
                if (_ChaveNfe != value) {
                    // Validation runs before any notice or store. If ValidateProperty rejects the
                    // value by throwing, the field keeps its old value and no listener hears about
                    // the attempt.
                    ValidateProperty("ChaveNfe", value);
                    // The changing notice goes out while the field still holds the old value, and
                    // the changed notice only after the store. Observers therefore see the old
                    // value first and the new one second, and reordering these lines would break
                    // that.
                    RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }
        
        /// <summary>
        /// Declared nullable, 19 characters, shown as a text box. It is not part of the key and not
        /// part of FiltroRep, so changing it has no effect on how the row is matched during an
        /// export.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.CNPJ_FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.CNPJ_FORNECEDOR")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(19)]
        [DataMember(Name = @"CnpjFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Cnpj Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        public String CnpjFornecedor {
            get { return _CnpjFornecedor; }
            set {
                // As in every data setter of this class, the same-value guard means a caller
                // cannot force a changed notice just by reassigning the current value.
                if (_CnpjFornecedor != value) {
                    ValidateProperty("CnpjFornecedor", value);
                    RaiseDataMemberChanging("CnpjFornecedor");
                    _CnpjFornecedor = value;
                    this.RaiseDataMemberChanged("CnpjFornecedor");
                }
            }
        }
        
        /// <summary>
        /// CnpjLoja is one of the two values named in FiltroRep's key expression, together with
        /// ChaveNfe. Nothing in this class rebuilds FiltroRep when this property changes, so an
        /// in-memory edit here leaves FiltroRep holding the old text.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.CNPJ_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.CNPJ_LOJA")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(19)]
        [DataMember(Name = @"CnpjLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Cnpj Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public String CnpjLoja {
            get { return _CnpjLoja; }
            set {
                if (_CnpjLoja != value) {
                    ValidateProperty("CnpjLoja", value);
                    RaiseDataMemberChanging("CnpjLoja");
                    _CnpjLoja = value;
                    this.RaiseDataMemberChanged("CnpjLoja");
                }
            }
        }
        
        /// <summary>
        /// One half of the composite key, with Id. It is required and limited to 6 characters, and
        /// its getter never hands out null.
        /// </summary>
        [Key]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.CODIGO_FILIAL")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired = true, Name = @"CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Codigo Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        public String CodigoFilial {
            get {
                // Reading has a side effect. When IsNullOrEmpty reports the field null or empty,
                // String.Empty is written straight into it, without ValidateProperty and without
                // any notice. For example, a new object reads as "", and afterwards the field
                // holds "" rather than null.
                if ((this._CodigoFilial).IsNullOrEmpty()) {
                    this._CodigoFilial =  String.Empty;
                }
                // Callers and key comparisons therefore always get a string back. A row with no
                // filial code is keyed by the empty string.
                return _CodigoFilial; }
            set {
                // Because an earlier read may already have replaced null with "", the same
                // assignment can behave differently. Before any read, setting null is no change at
                // all. After one read, setting null counts as a change, runs validation and raises
                // both notices.
                if (_CodigoFilial != value) {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Nullable date. The format string d and the DateTimeTextBox class in the metadata
        /// describe a date-only display, but the stored value keeps whatever time of day it is
        /// given.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.DATA_AUTORIZACAO_NF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.DATA_AUTORIZACAO_NF")]
        [RoundtripOriginal]
        [Editable(true)]
        [DataMember(Name = @"DataAutorizacaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Data Autorizacao Nf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public Nullable<DateTime> DataAutorizacaoNf {
            get { return _DataAutorizacaoNf; }
            set {
                // This is the lifted != on Nullable<DateTime>. Null against a date counts as a
                // change, two nulls do not, and two dates compare by ticks only, so a difference
                // in DateTimeKind alone is ignored.
                if (_DataAutorizacaoNf != value) {
                    ValidateProperty("DataAutorizacaoNf", value);
                    RaiseDataMemberChanging("DataAutorizacaoNf");
                    _DataAutorizacaoNf = value;
                    this.RaiseDataMemberChanged("DataAutorizacaoNf");
                }
            }
        }
        
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.DATA_PROCESSADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.DATA_PROCESSADO")]
        [RoundtripOriginal]
        [Editable(true)]
        [DataMember(Name = @"DataProcessado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Data Processado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        public Nullable<DateTime> DataProcessado {
            get { return _DataProcessado; }
            set {
                // Uses the same nullable comparison as DataAutorizacaoNf. Clearing a stored date
                // back to null is a change and raises both notices.
                if (_DataProcessado != value) {
                    ValidateProperty("DataProcessado", value);
                    RaiseDataMemberChanging("DataProcessado");
                    _DataProcessado = value;
                    this.RaiseDataMemberChanged("DataProcessado");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable and marked required. The type has no null, so a new object holds
        /// DateTime.MinValue until something assigns it.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.DATA_RECEBIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.DATA_RECEBIMENTO")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = @"DataRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Data Recebimento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        public DateTime DataRecebimento {
            get { return _DataRecebimento; }
            set {
                // DateTime equality compares ticks and ignores Kind. For example, replacing 10:00
                // Local with 10:00 Utc is not a change: no notice is raised and the field keeps
                // Kind Local.
                if (_DataRecebimento != value) {
                    ValidateProperty("DataRecebimento", value);
                    RaiseDataMemberChanging("DataRecebimento");
                    _DataRecebimento = value;
                    this.RaiseDataMemberChanged("DataRecebimento");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable Int32 that starts at 0 on a new object. Assigning 0 to a fresh object is
        /// not a change, so it raises no notices and runs no validation.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.EMPRESA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.EMPRESA")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = @"Empresa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Empresa", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        public Int32 Empresa {
            get { return _Empresa; }
            set {
                if (_Empresa != value) {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// Declared with precision 0 and without a BeltaroStringLength attribute. Unlike most text
        /// columns here, this class sets no length cap on it.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.FILE_NAME]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.FILE_NAME")]
        [RoundtripOriginal]
        [Editable(true)]
        [DataMember(Name = @"FileName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"File Name", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        public String FileName {
            get { return _FileName; }
            set {
                if (_FileName != value) {
                    ValidateProperty("FileName", value);
                    RaiseDataMemberChanging("FileName");
                    _FileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 25 characters. It is a separate column from CodigoFilial, which
        /// is the key, and it plays no part in the key or in FiltroRep.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.FILIAL")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [DataMember(IsRequired = true, Name = @"Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Filial", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        public String Filial {
            get { return _Filial; }
            set {
                if (_Filial != value) {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int32, so null and 0 are different values. Moving from null to 0 runs
        /// validation and raises both notices.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.GSMDADOS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.GSMDADOS")]
        [RoundtripOriginal]
        [Editable(true)]
        [DataMember(Name = @"Gsmdados", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Gsmdados", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        public Nullable<Int32> Gsmdados {
            get { return _Gsmdados; }
            set {
                if (_Gsmdados != value) {
                    ValidateProperty("Gsmdados", value);
                    RaiseDataMemberChanging("Gsmdados");
                    _Gsmdados = value;
                    this.RaiseDataMemberChanged("Gsmdados");
                }
            }
        }
        
        /// <summary>
        /// The second key part. OnAfterAdd writes it through this setter, so a random value goes
        /// through validation and raises the same notices as an edit by hand.
        /// </summary>
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.ID]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.ID")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = @"Id", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Id", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        public Int32 Id {
            get { return _Id; }
            set {
                // Id starts at 0. If an OnAfterAdd draw is also 0, the guard treats it as no
                // change. That happens when the GUID bytes are 00 00 00 80: they read as
                // int.MinValue, and masking off the sign bit leaves 0.
                if (_Id != value) {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Nullable, 15 characters. It is stored as text rather than as a number, so any leading
        /// zeros in the value are kept.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.NUMERONF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.NUMERONF")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(15)]
        [DataMember(Name = @"Numeronf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Numeronf", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        public String Numeronf {
            get { return _Numeronf; }
            set {
                if (_Numeronf != value) {
                    ValidateProperty("Numeronf", value);
                    RaiseDataMemberChanging("Numeronf");
                    _Numeronf = value;
                    this.RaiseDataMemberChanged("Numeronf");
                }
            }
        }
        
        /// <summary>
        /// Required and at most one character long. This class defines no list of allowed values;
        /// only the length of 1 and the required flag are declared.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.PROCESSADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.PROCESSADO")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(1)]
        [DataMember(IsRequired = true, Name = @"Processado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Processado", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        public String Processado {
            get { return _Processado; }
            set {
                if (_Processado != value) {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }
        
        /// <summary>
        /// Nullable, 15 characters. The spelling ProtocolocoNf is shared by the property, the
        /// data-member name and the Source string in CreateMetaDataMaps, so renaming one of them
        /// means renaming all of them.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.PROTOCOLOCO_NF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.PROTOCOLOCO_NF")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(15)]
        [DataMember(Name = @"ProtocolocoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Protocoloco Nf", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        public String ProtocolocoNf {
            get { return _ProtocolocoNf; }
            set {
                if (_ProtocolocoNf != value) {
                    ValidateProperty("ProtocolocoNf", value);
                    RaiseDataMemberChanging("ProtocolocoNf");
                    _ProtocolocoNf = value;
                    this.RaiseDataMemberChanged("ProtocolocoNf");
                }
            }
        }
        
        /// <summary>
        /// Nullable, 6 characters. It has the same width as CodigoFilial but is not part of the
        /// key.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.REDE_LOJAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.REDE_LOJAS")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(6)]
        [DataMember(Name = @"RedeLojas", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Rede Lojas", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        public String RedeLojas {
            get { return _RedeLojas; }
            set {
                if (_RedeLojas != value) {
                    ValidateProperty("RedeLojas", value);
                    RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }
        
        /// <summary>
        /// Nullable, 6 characters, and like Numeronf it is kept as text.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.SERIENF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.SERIENF")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(6)]
        [DataMember(Name = @"Serienf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Serienf", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        public String Serienf {
            get { return _Serienf; }
            set {
                if (_Serienf != value) {
                    ValidateProperty("Serienf", value);
                    RaiseDataMemberChanging("Serienf");
                    _Serienf = value;
                    this.RaiseDataMemberChanged("Serienf");
                }
            }
        }
        
        /// <summary>
        /// Required. Like FileName it is declared with precision 0 and no length attribute, so this
        /// class puts no size cap on the XML content it holds.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LORSANEX_XML_COMPRAS_LP.XML_FILE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LORSANEX_XML_COMPRAS_LP.XML_FILE")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = @"XmlFile", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Xml File", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        public String XmlFile {
            get { return _XmlFile; }
            set {
                if (_XmlFile != value) {
                    ValidateProperty("XmlFile", value);
                    RaiseDataMemberChanging("XmlFile");
                    _XmlFile = value;
                    this.RaiseDataMemberChanged("XmlFile");
                }
            }
        }
        
        /// <summary>
        /// The key expression joins two columns with fixed labels. For example, CnpjLoja "123" and
        /// ChaveNfe "ABC" give "CNPJ_LOJA=123{#}CHAVE_NFE=ABC". OnSearching compares this text with
        /// the repository FILTRO, so repository entries must use exactly this shape, including the
        /// {#} separator.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CNPJ_LOJA=' + W_ETL_LORSANEX_XML_COMPRAS_LP.CNPJ_LOJA + '{#}CHAVE_NFE=' + W_ETL_LORSANEX_XML_COMPRAS_LP.CHAVE_NFE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CNPJ_LOJA=\" + W_ETL_LORSANEX_XML_COMPRAS_LP.CNPJ_LOJA + \"{#}CHAVE_NFE=\" + W_ETL_LORSANEX_XML_COMPRAS_LP.CHAVE_NFE")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = @"FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public String FiltroRep {
            // Nothing in this class concatenates the parts. The getter returns only what was
            // stored, which is null on a new object until something assigns it.
            get { return _FiltroRep; }
            set {
                if (_FiltroRep != value) {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// TabelaRep is always the literal "LORSANEX_XML_COMPRAS_LP". This must stay equal to the
        /// TABELA literal in OnSearching, because the export join and its where clause both compare
        /// against it.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LORSANEX_XML_COMPRAS_LP']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LORSANEX_XML_COMPRAS_LP\"")]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = @"TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public String TabelaRep {
            // Returns the stored text, which is null on a new object until assigned. A null here
            // cannot equal the TABELA value a repository group carries, so such a row drops out of
            // the export join.
            get { return _TabelaRep; }
            set {
                if (_TabelaRep != value) {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        #endregion
        
        // Overrided Methods
        #region Public Methods
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // The base call supplies the starting list. This method only adds to that list and
            // never removes an entry.
            var maps = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when no entry has this set name, which leads to the
            // creation branch below. If several entries match, only the first one receives the
            // property maps.
            var w_ETL_LORSANEX_XML_COMPRAS_LPMap = maps.Where(e=> e.QualifiedEntitySetName == "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP").FirstOrDefault();
            if(w_ETL_LORSANEX_XML_COMPRAS_LPMap == null) {
                // A new entry is tied to the EDM type W_ETL_LORSANEX_XML_COMPRAS_LP, has
                // CheckExistence false and is added to the list. Either way, the property maps
                // below always have an entry to go into.
                w_ETL_LORSANEX_XML_COMPRAS_LPMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.W_ETL_LORSANEX_XML_COMPRAS_LP), QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP" };
                maps.Add(w_ETL_LORSANEX_XML_COMPRAS_LPMap);
            }
            // Id and CodigoFilial are the only entries flagged IsKey. This matches the [Key]
            // attributes and the PrimaryKeys in BeltaroPublicationView, and all three must change
            // together. FiltroRep and TabelaRep are computed, so they have no column map.
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            // Each Source must be the exact property name and each Target the column given in that
            // property's EdmKey. The eighteen stored properties appear once each, in an order that
            // has nothing to do with their Display Order values.
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Serienf", Target = "SERIENF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Gsmdados", Target = "GSMDADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Numeronf", Target = "NUMERONF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlFile", Target = "XML_FILE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveNfe", Target = "CHAVE_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CnpjLoja", Target = "CNPJ_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FileName", Target = "FILE_NAME", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            // CodigoFilial is the second entry with IsKey true. Like the Id entry, it sets
            // TargetKeyName to empty explicitly, while the non-key entries leave it unset.
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocolocoNf", Target = "PROTOCOLOCO_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CnpjFornecedor", Target = "CNPJ_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataProcessado", Target = "DATA_PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataRecebimento", Target = "DATA_RECEBIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            w_ETL_LORSANEX_XML_COMPRAS_LPMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAutorizacaoNf", Target = "DATA_AUTORIZACAO_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_LORSANEX_XML_COMPRAS_LP", RelationPropertyName = "W_ETL_LORSANEX_XML_COMPRAS_LP" }); 
            // Returns the same list object that the base call produced, which now holds this
            // table's entry and its property maps.
            return maps;
        }
        
        /// <summary>
        /// The draw reads no stored rows, so two rows with the same CodigoFilial can get the same
        /// Id. With 31 random bits, the chance of some repeat among about 54,600 draws is roughly
        /// even.
        /// </summary>
        public void OnAfterAdd() {
            // The new Id is not a sequence. It takes the first four bytes of a fresh GUID, reads
            // them as a little-endian Int32 and masks off the sign bit, so the value is never
            // negative. For example, the bytes FF FF FF FF read as -1, which becomes
            // 2147483647, and the bytes 05 00 00 00 read as 5. Id is a key only together with
            // CodigoFilial, so that pair is what names the row.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        /// <summary>
        /// The method body is empty, so a delete involves no step defined in this class.
        /// </summary>
        public void OnBeforeDelete() {
        }
        #endregion
        
        #region Compiled Queries
        #endregion
        
        // Hide
        #region Hide Methods
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl {
            // Always returns null. A caller that asks this entity for a business context gets none
            // and must cope with null.
            get { return null; }
        }
        
        /// <summary>
        /// Only forwards to the base handler. A property change triggers no extra work here, such
        /// as recomputing FiltroRep.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// The rule properties differ from the data properties. They skip ValidateProperty, raise
        /// only RaisePropertyChanged, and are excluded from XML and data-contract serialization, so
        /// a rule set on one side is not carried across with the row.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ChaveNfeStateRule {
            get { return _ChaveNfeStateRule; }
            set {
                // Rules are compared with !=. Reassigning the same rule object raises no notice,
                // and a different object raises one unless VisualStateRule defines its own
                // equality.
                if (_ChaveNfeStateRule != value) {
                    _ChaveNfeStateRule = value;
                    this.RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CnpjFornecedorStateRule {
            get { return _CnpjFornecedorStateRule; }
            set {
                if (_CnpjFornecedorStateRule != value) {
                    _CnpjFornecedorStateRule = value;
                    this.RaisePropertyChanged("CnpjFornecedorStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CnpjLojaStateRule {
            get { return _CnpjLojaStateRule; }
            set {
                if (_CnpjLojaStateRule != value) {
                    _CnpjLojaStateRule = value;
                    this.RaisePropertyChanged("CnpjLojaStateRule");
                }
            }
        }
        
        /// <summary>
        /// The display rule for the key column is held apart from the key value. Setting it does
        /// not read CodigoFilial, so it never triggers the getter's empty-string substitution.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule {
            get { return _CodigoFilialStateRule; }
            set {
                if (_CodigoFilialStateRule != value) {
                    _CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataAutorizacaoNfStateRule {
            get { return _DataAutorizacaoNfStateRule; }
            set {
                if (_DataAutorizacaoNfStateRule != value) {
                    _DataAutorizacaoNfStateRule = value;
                    this.RaisePropertyChanged("DataAutorizacaoNfStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataProcessadoStateRule {
            get { return _DataProcessadoStateRule; }
            set {
                if (_DataProcessadoStateRule != value) {
                    _DataProcessadoStateRule = value;
                    this.RaisePropertyChanged("DataProcessadoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataRecebimentoStateRule {
            get { return _DataRecebimentoStateRule; }
            set {
                if (_DataRecebimentoStateRule != value) {
                    _DataRecebimentoStateRule = value;
                    this.RaisePropertyChanged("DataRecebimentoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmpresaStateRule {
            get { return _EmpresaStateRule; }
            set {
                if (_EmpresaStateRule != value) {
                    _EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FileNameStateRule {
            get { return _FileNameStateRule; }
            set {
                if (_FileNameStateRule != value) {
                    _FileNameStateRule = value;
                    this.RaisePropertyChanged("FileNameStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialStateRule {
            get { return _FilialStateRule; }
            set {
                if (_FilialStateRule != value) {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule GsmdadosStateRule {
            get { return _GsmdadosStateRule; }
            set {
                if (_GsmdadosStateRule != value) {
                    _GsmdadosStateRule = value;
                    this.RaisePropertyChanged("GsmdadosStateRule");
                }
            }
        }
        
        /// <summary>
        /// Setting this rule changes only the display rule. It neither alters Id nor runs
        /// OnAfterAdd.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdStateRule {
            get { return _IdStateRule; }
            set {
                if (_IdStateRule != value) {
                    _IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NumeronfStateRule {
            get { return _NumeronfStateRule; }
            set {
                if (_NumeronfStateRule != value) {
                    _NumeronfStateRule = value;
                    this.RaisePropertyChanged("NumeronfStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProcessadoStateRule {
            get { return _ProcessadoStateRule; }
            set {
                if (_ProcessadoStateRule != value) {
                    _ProcessadoStateRule = value;
                    this.RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProtocolocoNfStateRule {
            get { return _ProtocolocoNfStateRule; }
            set {
                if (_ProtocolocoNfStateRule != value) {
                    _ProtocolocoNfStateRule = value;
                    this.RaisePropertyChanged("ProtocolocoNfStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RedeLojasStateRule {
            get { return _RedeLojasStateRule; }
            set {
                if (_RedeLojasStateRule != value) {
                    _RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SerienfStateRule {
            get { return _SerienfStateRule; }
            set {
                if (_SerienfStateRule != value) {
                    _SerienfStateRule = value;
                    this.RaisePropertyChanged("SerienfStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule XmlFileStateRule {
            get { return _XmlFileStateRule; }
            set {
                if (_XmlFileStateRule != value) {
                    _XmlFileStateRule = value;
                    this.RaisePropertyChanged("XmlFileStateRule");
                }
            }
        }
        
        /// <summary>
        /// FiltroRep and TabelaRep get rules even though they have no column map. The text passed
        /// to RaisePropertyChanged must match the property name exactly, or a listener bound by
        /// name never hears the change.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule {
            get { return _FiltroRepStateRule; }
            set {
                if (_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule {
            get { return _TabelaRepStateRule; }
            set {
                if (_TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        
        #region Code
        // Fields
        #region Private Fields
        private String _ChaveNfe;
        private String _CnpjFornecedor;
        private String _CnpjLoja;
        /// <summary>
        /// Null on a new object. The CodigoFilial getter turns it into String.Empty on the first
        /// read, and does so silently.
        /// </summary>
        private String _CodigoFilial;
        private Nullable<DateTime> _DataAutorizacaoNf;
        private Nullable<DateTime> _DataProcessado;
        /// <summary>
        /// Starts as DateTime.MinValue, the default for a non-nullable DateTime, until
        /// DataRecebimento is assigned.
        /// </summary>
        private DateTime _DataRecebimento;
        /// <summary>
        /// Starts at 0, which is also the value the Empresa setter's guard compares against on a
        /// fresh object.
        /// </summary>
        private Int32 _Empresa;
        private String _FileName;
        private String _Filial;
        private Nullable<Int32> _Gsmdados;
        /// <summary>
        /// Starts at 0 and holds the random key once OnAfterAdd has assigned it through the Id
        /// setter.
        /// </summary>
        private Int32 _Id;
        private String _Numeronf;
        private String _Processado;
        private String _ProtocolocoNf;
        private String _RedeLojas;
        private String _Serienf;
        private String _XmlFile;
        /// <summary>
        /// Both replication fields start null. FiltroRep and TabelaRep must be filled before the
        /// export join can match this row.
        /// </summary>
        private String _FiltroRep;
        private String _TabelaRep;
        /// <summary>
        /// All rule fields start null, meaning no display rule is attached to the matching data
        /// property.
        /// </summary>
        private VisualStateRule _ChaveNfeStateRule;
        private VisualStateRule _CnpjFornecedorStateRule;
        private VisualStateRule _CnpjLojaStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataAutorizacaoNfStateRule;
        private VisualStateRule _DataProcessadoStateRule;
        private VisualStateRule _DataRecebimentoStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _FileNameStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _GsmdadosStateRule;
        private VisualStateRule _IdStateRule;
        private VisualStateRule _NumeronfStateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _ProtocolocoNfStateRule;
        private VisualStateRule _RedeLojasStateRule;
        private VisualStateRule _SerienfStateRule;
        private VisualStateRule _XmlFileStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        #endregion
        
        #region Embedded Methods
        // Direct Operations
        #region Direct Operations
        #endregion
        
        // Class Expressions
        #region Class Expressions
        public static void OnSearching(ref IQueryable<WEtlLorsanexXmlComprasLp> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList) {
            // The context is read from the query's Context property and cast with as, so anything
            // that is not ExtendedPOS9531 gives null. The adapter is only used in the filtering
            // branch; if it is null there, building the repository subquery throws
            // NullReferenceException.
            var adapter = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // The ?. makes a null searchList give a null exporting. Only the first entry named
            // "Exporting" is used, and any later entries with that name are ignored.
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Both values keep these defaults when no Exporting entry exists; in that case neither
            // is used later.
            bool carga = false;
            int take = 0;
            if(!exporting.IsNullOrEmpty()) {
                // The result is unboxed to bool, so a stored value of another type throws
                // InvalidCastException, and a null one throws NullReferenceException.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                // The result is unboxed to int in the same way. A take of 0 lets no repository
                // group through, so a non-full export then returns no rows at all.
                take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // There are three cases. With no Exporting entry, the query is left unchanged. With
            // CARGA true, it is also left unchanged, as a full load. Only with CARGA false is it
            // replaced by the filtered join below, and because searchDefinition is passed by ref,
            // the caller sees that new query.
            if (!exporting.IsNullOrEmpty() && !carga) {
                // Repository rows created after this moment are left out, so entries written
                // during the export do not enter it.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Only repository rows whose VERSAO equals this text are considered.
                String versao = (String)exporting.GetExpressionValue("VERSAO", 1);
                // Repository rows for this table, up to the cutoff and with this version, are
                // grouped by FILTRO and TABELA, so repeated entries for one filter collapse into
                // one pair. Take then keeps at most take pairs, and each entity row appears at
                // most once because the pairs are distinct. For example, entries (F1), (F1), (F2)
                // with take 1 keep one of F1 or F2. The orderby on ID comes before the grouping,
                // so this expression puts no order on the groups themselves. Both join keys must
                // be anonymous types with the same property names and types, which is why FILTRO
                // and TABELA are renamed on the right. The final where repeats the TABELA equality
                // the join already requires.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (
                                                    from entityA0 in adapter.LJ_ETL_REPOSITORIO
                                                    where ((entityA0.TABELA == "LORSANEX_XML_COMPRAS_LP") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)
                                                    orderby entityA0.ID
                                                    group entityA0 by new { entityA0.FILTRO, entityA0.TABELA }
                                                    into rg0
                                                    select new
                                                    {
                                                        // FILTRO and TABELA are copied out of the group key,
                                                        // so the right side of the join carries only the
                                                        // distinct pair and none of the repository row's
                                                        // other columns.
                                                        FILTRO = rg0.Key.FILTRO,
                                                        TABELA = rg0.Key.TABELA
                                                    }).Take(take) on new { FiltroRep = (string)entity0.FiltroRep, TabelaRep = (string)entity0.TabelaRep } equals new { FiltroRep = (string)entity1.FILTRO, TabelaRep = (string)entity1.TABELA }
                                   where entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// The constructor sets nothing. Every field keeps its default until assigned: the key
        /// parts are null and 0, CodigoFilial turns into "" only on its first read, and Id stays 0
        /// until OnAfterAdd runs.
        /// </summary>
        public WEtlLorsanexXmlComprasLp() {
        }
        #endregion
        #endregion
    }
}
