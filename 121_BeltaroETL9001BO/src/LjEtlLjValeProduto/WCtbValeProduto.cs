/*
 * Defines a data entity for rows of the W_CTB_VALE_PRODUTO set in the POS9522 EDM, with thirteen
 * data properties whose composite key is Documento, Localidade, NumeroTitulo and ValorOriginal.
 * Every data property setter follows the same sequence: compare with the stored value, validate,
 * raise a changing notification, assign, then raise a changed notification, so that change
 * tracking on the Entity base sees each real edit exactly once. OnAfterAdd fills Localidade with a
 * random non-negative number after an add. CreateMetaDataMaps extends the base metadata list so
 * that each property maps to its upper-case column, with the four key columns flagged. A companion
 * VisualStateRule property exists for each data property; these are kept out of serialization and
 * only raise a plain property-changed notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Objects;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Data;
/// <summary>
/// Esta classe é gerada automaticamente.
/// Todo código gerado será sobrescrito pela regeração.
/// </summary>
namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto {
    /// <summary>
    /// The four PrimaryKeys columns match the four properties marked [Key] and the four property
    /// maps flagged IsKey in CreateMetaDataMaps, so a key change has to be made in all three
    /// places. IsUpdatable is false for this publication view. The injected client-side GetIdentity
    /// code replaces null _documento and _numeroTitulo with String.Empty, which mirrors what the
    /// server-side Documento and NumeroTitulo getters do, so both sides build the identity from the
    /// same non-null strings.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "W_CTB_VALE_PRODUTO.DOCUMENTO,W_CTB_VALE_PRODUTO.LOCALIDADE,W_CTB_VALE_PRODUTO.NUMERO_TITULO,W_CTB_VALE_PRODUTO.VALOR_ORIGINAL", IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522")]
	[DataContract(IsReference = false, Name="WCtbValeProduto")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WCtbValeProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_CTB_VALE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_documento == null) _documento =  String.Empty;
            if (_numeroTitulo == null) _numeroTitulo =  String.Empty;")]
	public class WCtbValeProduto: Entity {
        #region Extensibilidade do Método

        /// <summary>
        /// Runs after a record is added and gives it a fresh Localidade, which is one of the four
        /// key columns. The value is the first four bytes of a new GUID read as an Int32, made
        /// non-negative by masking off the sign bit. For example, the bytes 01 00 00 80 read
        /// little-endian give 0x80000001, which is -2147483647, and masking off the sign bit
        /// turns that into 1. Any value already in Localidade is overwritten.
        /// </summary>
        public void OnAfterAdd() {
            // The assignment goes through the Localidade setter rather than the field, so
            // ValidateProperty and both change notifications run for the new key value. If the
            // random value happens to equal the current one, the setter's equality check turns the
            // assignment into a no-op.
            Localidade = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete() {
        }

        #endregion

				[XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

		/// <summary>
		/// Backing field for an optional text column limited to 40 characters by
		/// BeltaroStringLength. It stays null until something assigns it, because the getter does
		/// no normalization.
		/// </summary>
		private string _ChaveRetaguarda;
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Chave Retaguarda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.CHAVE_RETAGUARDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.CHAVE_RETAGUARDA")]
		[DataMember(Name = "ChaveRetaguarda", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
        public string ChaveRetaguarda {
            // Returns the stored value as it is, so callers must handle null.
            get {
                return _ChaveRetaguarda;
            }
            // The pattern shared by all data setters is: skip everything when the value is
            // unchanged, then validate the incoming value, raise the changing notification while
            // the field still holds the old value, assign, and raise the changed notification.
            // Moving the assignment before RaiseDataMemberChanging would let listeners of the
            // changing event see the new value too early. String != compares contents ordinally,
            // so assigning an equal string held in a different instance does nothing.
            set {
                if (_ChaveRetaguarda != value) {
					ValidateProperty("ChaveRetaguarda", value);
                    RaiseDataMemberChanging("ChaveRetaguarda");
                    _ChaveRetaguarda = value;
                    RaiseDataMemberChanged("ChaveRetaguarda");
                }
            }
        }

		/// <summary>
		/// Optional text backing field, at most 40 characters, shown second in generated layouts
		/// because of its DisplayAttribute Order of 2.
		/// </summary>
		private string _ChequeCartao;
        [DisplayAttribute(Name = "Cheque Cartao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.CHEQUE_CARTAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.CHEQUE_CARTAO")]
        [EditableAttribute(true)]
		[DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
        public string ChequeCartao {
            get {
                return _ChequeCartao;
            }
            set {
                // For example, when the field holds null and "123" is assigned, null != "123" is
                // true, so validation and both notifications run. A second assignment of "123"
                // then stops at this check.
                if (_ChequeCartao != value) {
					ValidateProperty("ChequeCartao", value);
                    RaiseDataMemberChanging("ChequeCartao");
                    _ChequeCartao = value;
                    RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }

		/// <summary>
		/// Optional text backing field limited to 14 characters. The FunctionalPoint precision 14:0
		/// matches the BeltaroStringLength of 14.
		/// </summary>
		private string _CodigoCliente;
        [EditableAttribute(true)]
		[DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
		[BeltaroStringLength(14)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.CODIGO_CLIENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.CODIGO_CLIENTE")]
        [DisplayAttribute(Name = "Codigo Cliente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[XmlAttribute]
        public string CodigoCliente {
            get {
                return _CodigoCliente;
            }
            set {
                // Going from null to String.Empty counts as a change here, because != treats null
                // and "" as different strings, so that assignment still validates and raises both
                // notifications.
                if (_CodigoCliente != value) {
					ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

		/// <summary>
		/// Optional text backing field limited to 6 characters. It is separate from _Filial, which
		/// allows 25 characters and maps to its own column.
		/// </summary>
		private string _CodigoFilial;
        [DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.CODIGO_FILIAL")]
        [EditableAttribute(true)]
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
        public string CodigoFilial {
            get {
                return _CodigoFilial;
            }
            set {
                // ValidateProperty receives the new value before the field changes, so a length
                // rule such as the 6-character limit is checked against the incoming text and not
                // against the stored one.
                if (_CodigoFilial != value) {
					ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

		/// <summary>
		/// Nullable date backing field. The FunctionalPoint format string "d" and the
		/// DateTimeTextBox object class describe how it is displayed, not how it is stored.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal]
		[XmlAttribute]
        [EditableAttribute(true)]
        public Nullable<DateTime> DataParaTransferencia {
            get {
                return _DataParaTransferencia;
            }
            set {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null against
                // any date as unequal. Clearing an already empty date therefore does nothing,
                // while clearing a set date validates and notifies.
                if (_DataParaTransferencia != value) {
					ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

		/// <summary>
		/// Backing field for the first key column, which is required by BeltaroRequired and
		/// DataMember(IsRequired = true) and limited to 40 characters. It can hold null until the
		/// getter normalizes it.
		/// </summary>
		private string _Documento;
        [Key()]
        [DataMember(IsRequired = true, Name = "Documento", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.DOCUMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.DOCUMENTO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Documento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
        public string Documento {
            get {
				// When the extension check reports the field null or empty, the field itself is
				// overwritten with String.Empty before it is returned, so after any read the key
				// part is never null. The write bypasses the setter, so it raises no change
				// notification and does no validation. This matches the null handling injected for
				// GetIdentity on the client.
				if (_Documento.IsNullOrEmpty()) _Documento = String.Empty;
                return _Documento;
            }
            set {
                // The comparison uses the raw field, so if the field is still null because it has
                // never been read, assigning String.Empty counts as a change. Once a read has
                // normalized the field to String.Empty, the same assignment does nothing.
                if (_Documento != value) {
					ValidateProperty("Documento", value);
                    RaiseDataMemberChanging("Documento");
                    _Documento = value;
                    RaiseDataMemberChanged("Documento");
                }
            }
        }

		/// <summary>
		/// Nullable date backing field for an optional column. Unlike the key fields, null is a
		/// legitimate stored state and is returned as it is.
		/// </summary>
		private Nullable<DateTime> _Emissao;
		[DataMember(Name = "Emissao", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.EMISSAO")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Emissao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        public Nullable<DateTime> Emissao {
            get {
                return _Emissao;
            }
            set {
                // A change in the time of day alone still counts as a change, because DateTime
                // equality compares the full tick value even though the display format "d" shows
                // only the date.
                if (_Emissao != value) {
					ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }

		/// <summary>
		/// Optional text backing field limited to 25 characters, mapped to the FILIAL column in
		/// CreateMetaDataMaps.
		/// </summary>
		private string _Filial;
        [DisplayAttribute(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.FILIAL")]
        [EditableAttribute(true)]
		[DataMember(Name = "Filial", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
        public string Filial {
            get {
                return _Filial;
            }
            set {
                // Follows the same validate, changing, assign, changed order as the other data
                // setters, so any listener relying on that order works the same for this property.
                if (_Filial != value) {
					ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

		/// <summary>
		/// Backing field for the integer key part. It is 0 on a new instance until OnAfterAdd
		/// replaces it with a random value from 0 to int.MaxValue.
		/// </summary>
		private Int32 _Localidade;
        [Key()]
        [DataMember(IsRequired = true, Name = "Localidade", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.LOCALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.LOCALIDADE")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Localidade", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
        public Int32 Localidade {
            get {
                return _Localidade;
            }
            set {
                // Assigning 0 to a fresh instance is a no-op, because the field already defaults
                // to 0. The new value is validated only when it actually differs from the stored
                // one.
                if (_Localidade != value) {
					ValidateProperty("Localidade", value);
                    RaiseDataMemberChanging("Localidade");
                    _Localidade = value;
                    RaiseDataMemberChanged("Localidade");
                }
            }
        }

		/// <summary>
		/// Backing field for the third key column, which is required and limited to 40 characters.
		/// It is normalized by its getter in the same way as _Documento.
		/// </summary>
		private string _NumeroTitulo;
        [Key()]
        [DisplayAttribute(Name = "Numero Titulo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.NUMERO_TITULO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.NUMERO_TITULO")]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "NumeroTitulo", EmitDefaultValue = true)]
		[XmlAttribute]
        public string NumeroTitulo {
            get {
				// When the extension check reports the field null or empty, the field is set to
				// String.Empty without notification, so key comparisons that read through this
				// getter never see null.
				if (_NumeroTitulo.IsNullOrEmpty()) _NumeroTitulo = String.Empty;
                return _NumeroTitulo;
            }
            set {
                // As with Documento, a field that has not yet been read may still be null, so
                // assigning String.Empty to it raises notifications, while the same assignment
                // after a read does not.
                if (_NumeroTitulo != value) {
					ValidateProperty("NumeroTitulo", value);
                    RaiseDataMemberChanging("NumeroTitulo");
                    _NumeroTitulo = value;
                    RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }

		/// <summary>
		/// Nullable decimal backing field for an optional amount, with FunctionalPoint precision
		/// 14:2 and display format N2.
		/// </summary>
		private Nullable<decimal> _ValorEmAberto;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.VALOR_EM_ABERTO")]
        [EditableAttribute(true)]
		[DataMember(Name = "ValorEmAberto", EmitDefaultValue = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.VALOR_EM_ABERTO]")]
        [DisplayAttribute(Name = "Valor Em Aberto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<decimal> ValorEmAberto {
            get {
                return _ValorEmAberto;
            }
            set {
                // The change is detected by comparing the underlying values and, separately,
                // whether each side has a value. Example: the stored value is null and 0 is
                // assigned, so both GetValueOrDefault calls give 0 and the first test is false,
                // but the HasValue flags differ, so the change is applied. Assigning null over
                // null fails both tests and does nothing. Assigning 5 over 3 passes the first
                // test.
                if (_ValorEmAberto.GetValueOrDefault() != value.GetValueOrDefault() || !(_ValorEmAberto.HasValue == value.HasValue)) {
					ValidateProperty("ValorEmAberto", value);
                    RaiseDataMemberChanging("ValorEmAberto");
                    _ValorEmAberto = value;
                    RaiseDataMemberChanged("ValorEmAberto");
                }
            }
        }

		/// <summary>
		/// Non-nullable decimal backing field for the fourth key part. It defaults to 0 and is
		/// declared with precision 14:2 in its FunctionalPoint metadata.
		/// </summary>
		private decimal _ValorOriginal;
        [Key()]
        [DisplayAttribute(Name = "Valor Original", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.VALOR_ORIGINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.VALOR_ORIGINAL")]
        [EditableAttribute(true)]
        [DataMember(IsRequired = true, Name = "ValorOriginal", EmitDefaultValue = true)]
		[XmlAttribute]
        public decimal ValorOriginal {
            get {
                return _ValorOriginal;
            }
            set {
                // Decimal != compares numeric value and ignores scale. For example, assigning
                // 10.00m when the field holds 10.0m finds them equal and does nothing, so the
                // stored scale stays 10.0m.
                if (_ValorOriginal != value) {
					ValidateProperty("ValorOriginal", value);
                    RaiseDataMemberChanging("ValorOriginal");
                    _ValorOriginal = value;
                    RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }

		/// <summary>
		/// Nullable date backing field for an optional column. It is the last entry in display
		/// order, with Order 13.
		/// </summary>
		private Nullable<DateTime> _Vencimento;
		[RoundtripOriginal]
        [DisplayAttribute(Name = "Vencimento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALE_PRODUTO.VENCIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="W_CTB_VALE_PRODUTO.VENCIMENTO")]
        [DataMember(Name = "Vencimento", EmitDefaultValue = true)]
		[XmlAttribute]
        [EditableAttribute(true)]
        public Nullable<DateTime> Vencimento {
            get {
                return _Vencimento;
            }
            set {
                // Uses the same lifted nullable comparison as the other date properties, so moving
                // from one date to another, or between a date and null, both trigger validation
                // and notifications.
                if (_Vencimento != value) {
					ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
        }

		#region Extensibilidade do Método CreateMetaDataMaps
        /// <summary>
        /// Builds the entity-to-EDM mapping. It starts from the list returned by the base class,
        /// finds or creates the entry for the POS9522.W_CTB_VALE_PRODUTO set, appends one map for
        /// each of the thirteen properties, and returns the whole list, including any other entries
        /// the base class supplied.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {

            var metaMap = base.CreateMetaDataMaps();
            // The entry is found by its qualified set name, and only the first match is used. This
            // string must equal the name used when creating the entry below and in each property
            // map, or the maps end up on a separate entry.
            var h = metaMap.Where(e => e.QualifiedEntitySetName == "POS9522.W_CTB_VALE_PRODUTO").FirstOrDefault();
            if (h == null) {
                // A new entry is created with CheckExistence set to false and is bound to the
                // generated EDM type for W_CTB_VALE_PRODUTO. It is added to metaMap, so the maps
                // appended below reach the returned list.
                h = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9522.EDM.W_CTB_VALE_PRODUTO), QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO" };
                metaMap.Add(h);
            }

			// Each map links a property name (Source) to its column (Target). Only Documento,
			// Localidade, NumeroTitulo and ValorOriginal are flagged IsKey, which matches the
			// [Key] attributes and the class-level PrimaryKeys. Every map sets IsFK to false, and
			// all of them share the same set and relation names. Renaming a property requires
			// changing its Source string here.
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Documento", Target = "DOCUMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Localidade", Target = "LOCALIDADE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroTitulo", Target = "NUMERO_TITULO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			// A decimal column is part of the key, so rows are matched by this amount as well.
			// Keeping the Target name and the IsKey flag in line with the class attribute is
			// needed for the four-column identity to stay consistent.
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorEmAberto", Target = "VALOR_EM_ABERTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveRetaguarda", Target = "CHAVE_RETAGUARDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });
			h.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALE_PRODUTO", RelationPropertyName = "W_CTB_VALE_PRODUTO" });

			// The same list instance that came from the base call is returned after being modified
			// in place.
			return metaMap;
        }
		#endregion

    /// <summary>
    /// Holds the VisualStateRule for ChaveRetaguarda. The StateRule properties carry
    /// [IgnoreDataMember] and [XmlIgnore], so they never travel with the entity's data.
    /// </summary>
    private VisualStateRule _ChaveRetaguardaStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ChaveRetaguardaStateRule { get { return _ChaveRetaguardaStateRule; } set { if (_ChaveRetaguardaStateRule != value) { _ChaveRetaguardaStateRule = value; RaisePropertyChanged("ChaveRetaguardaStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for ChequeCartao. Like the other rule fields it starts as null,
    /// since nothing here assigns it.
    /// </summary>
    private VisualStateRule _ChequeCartaoStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ChequeCartaoStateRule { get { return _ChequeCartaoStateRule; } set { if (_ChequeCartaoStateRule != value) { _ChequeCartaoStateRule = value; RaisePropertyChanged("ChequeCartaoStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for CodigoCliente. It is excluded from serialization in the same
    /// way as the other rule properties.
    /// </summary>
    private VisualStateRule _CodigoClienteStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule CodigoClienteStateRule { get { return _CodigoClienteStateRule; } set { if (_CodigoClienteStateRule != value) { _CodigoClienteStateRule = value; RaisePropertyChanged("CodigoClienteStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for CodigoFilial. Assigning the rule that is already stored raises
    /// nothing.
    /// </summary>
    private VisualStateRule _CodigoFilialStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule CodigoFilialStateRule { get { return _CodigoFilialStateRule; } set { if (_CodigoFilialStateRule != value) { _CodigoFilialStateRule = value; RaisePropertyChanged("CodigoFilialStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for DataParaTransferencia. Changes raise only a plain
    /// property-changed notification named after this property.
    /// </summary>
    private VisualStateRule _DataParaTransferenciaStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule DataParaTransferenciaStateRule { get { return _DataParaTransferenciaStateRule; } set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for the Documento key property. Setting it does not touch
    /// Documento or its change tracking.
    /// </summary>
    private VisualStateRule _DocumentoStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule DocumentoStateRule { get { return _DocumentoStateRule; } set { if (_DocumentoStateRule != value) { _DocumentoStateRule = value; RaisePropertyChanged("DocumentoStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for Emissao. It follows the same compare-then-notify pattern as
    /// the other rule properties.
    /// </summary>
    private VisualStateRule _EmissaoStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule EmissaoStateRule { get { return _EmissaoStateRule; } set { if (_EmissaoStateRule != value) { _EmissaoStateRule = value; RaisePropertyChanged("EmissaoStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for Filial. It is kept out of both XML and data-contract
    /// serialization.
    /// </summary>
    private VisualStateRule _FilialStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule FilialStateRule { get { return _FilialStateRule; } set { if (_FilialStateRule != value) { _FilialStateRule = value; RaisePropertyChanged("FilialStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for the Localidade key property. It is independent of the random
    /// value that OnAfterAdd assigns.
    /// </summary>
    private VisualStateRule _LocalidadeStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule LocalidadeStateRule { get { return _LocalidadeStateRule; } set { if (_LocalidadeStateRule != value) { _LocalidadeStateRule = value; RaisePropertyChanged("LocalidadeStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for the NumeroTitulo key property. Reading it does not trigger the
    /// key getter's normalization.
    /// </summary>
    private VisualStateRule _NumeroTituloStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule NumeroTituloStateRule { get { return _NumeroTituloStateRule; } set { if (_NumeroTituloStateRule != value) { _NumeroTituloStateRule = value; RaisePropertyChanged("NumeroTituloStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for ValorEmAberto. It uses a plain != check, unlike the
    /// HasValue-aware comparison in ValorEmAberto's own setter.
    /// </summary>
    private VisualStateRule _ValorEmAbertoStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ValorEmAbertoStateRule { get { return _ValorEmAbertoStateRule; } set { if (_ValorEmAbertoStateRule != value) { _ValorEmAbertoStateRule = value; RaisePropertyChanged("ValorEmAbertoStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for the ValorOriginal key property. The notification name passed
    /// to RaisePropertyChanged must match the property name for bindings to pick up the change.
    /// </summary>
    private VisualStateRule _ValorOriginalStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule ValorOriginalStateRule { get { return _ValorOriginalStateRule; } set { if (_ValorOriginalStateRule != value) { _ValorOriginalStateRule = value; RaisePropertyChanged("ValorOriginalStateRule"); } } }

    /// <summary>
    /// VisualStateRule companion for Vencimento, the last of the thirteen rule properties, each of
    /// which pairs with one data property.
    /// </summary>
    private VisualStateRule _VencimentoStateRule;
    [IgnoreDataMember]
    [XmlIgnore]
    public VisualStateRule VencimentoStateRule { get { return _VencimentoStateRule; } set { if (_VencimentoStateRule != value) { _VencimentoStateRule = value; RaisePropertyChanged("VencimentoStateRule"); } } }

	}
}
