/*
 * Defines a server-side entity for rows of the LOJA_PGTO_CLIENTE_QUITADOS table in the POS9502
 * model. Rows are identified by a five-column key and hold a reference to a parent LojaPgtoCliente
 * row, matched on four of those columns. Each data property setter ignores an equal value;
 * otherwise it validates, raises a changing notification, stores the value and raises a changed
 * notification, in that order, and the five key getters turn a null or empty field into
 * string.Empty. CreateMetaDataMaps extends the base metadata list with one property-to-column
 * mapping per data property and flags the five keys. A parallel set of non-serialized
 * VisualStateRule properties, empty add/delete hooks and a BusinessControl that returns null
 * complete the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    #region Publication

    /// <summary>
    /// Loja Pgto Cliente Quitados
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO,LOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO_QUITADO,LOJA_PGTO_CLIENTE_QUITADOS.CODIGO_FILIAL,LOJA_PGTO_CLIENTE_QUITADOS.LANCAMENTO_CAIXA,LOJA_PGTO_CLIENTE_QUITADOS.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaPgtoClienteQuitados")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PGTO_CLIENTE_QUITADOS as #Alias#  where #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.CHEQUE_CARTAO == #ParentAlias#.CHEQUE_CARTAO];EdmEntityName[LOJA_PGTO_CLIENTE_QUITADOS];EdmParentEntityName[LOJA_PGTO_CLIENTE];IsIQueryable[true]")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_chequeCartao == null) _chequeCartao =  String.Empty;\r\n            if (_chequeCartaoQuitado == null) _chequeCartaoQuitado =  String.Empty;\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
    public class LojaPgtoClienteQuitados : Entity
    {
        #region Class Attributes

        // Backing fields for the 19 data columns plus the parent reference. The five key fields
        // (_ChequeCartao, _ChequeCartaoQuitado, _CodigoFilial, _LancamentoCaixa, _Terminal) start
        // as null on a new instance and are replaced with string.Empty when their getter runs
        // while they are null or empty. The other string fields stay null until a value is set.
        private string _ChequeCartao;

        private string _ChequeCartaoQuitado;

        private string _CodigoAdministradora;

        private string _CodigoFilial;

        // Date fields are nullable, so null stands for a column with no value rather than
        // DateTime.MinValue.
        private Nullable<DateTime> _DataHoraTef;

        private Nullable<DateTime> _DataParaTransferencia;

        private string _Documento;

        private Nullable<DateTime> _Emissao;

        private string _Finalizacao;

        // Nullable decimal: null means no amount, which is different from 0m.
        private Nullable<decimal> _JurosDesconto;

        private string _LancamentoCaixa;

        private string _NumeroAprovacaoCartao;

        private string _NumeroLote;

        private string _ParcelamentoNaVenda;

        private string _RedeControladora;

        private string _Terminal;

        private Nullable<decimal> _ValorPago;

        // The one numeric field that is not nullable, so a new instance holds 0m and the field can
        // never be null.
        private decimal _ValorPagoMoeda;

        private Nullable<DateTime> _Vencimento;

        // Reference to the parent row, set only through the LojaPgtoCliente property. It is not
        // part of any metadata map built in CreateMetaDataMaps and is never validated.
        private LojaPgtoCliente _LojaPgtoCliente;
        #endregion Class Attributes
	
        #region Contructor

        /// <summary>
        /// Default constructor: LojaPgtoClienteQuitados()
        /// </summary>
        public LojaPgtoClienteQuitados()
        {
        }
        #endregion Contructor

        #region Entity Properties

        #region ChequeCartao
        // First of the five key columns: it has the Key attribute, is a required data member and
        // is named in the class-level PrimaryKeys list. FunctionalPoint Precision[35:0] and
        // BeltaroStringLength(35) give the same 35-character limit. Display Order 8 places it
        // eighth among the generated fields, independent of declaration order.
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO")]
        [BeltaroStringLength(35)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "ChequeCartao", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cheque Cartao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string ChequeCartao
        {
            get
            {
    // Reading a key normalises a null field to string.Empty and stores it, so later reads and
    // anything built from the key never see null. This write bypasses the changing/changed events
    // that the setter raises. Example: on a fresh instance the first read returns "" and leaves
    // _ChequeCartao holding "".
    if (ObjectExtension.IsNullOrEmpty(_ChequeCartao))
    {
				_ChequeCartao = string.Empty;
    }
                return _ChequeCartao;
            }
            set
            {
                // The test uses the raw field, not the getter. On a fresh instance, setting ""
                // counts as a change (null != "") and goes through validation and both events.
                // After one read, the getter has already stored "", so the same assignment does
                // nothing.
                if (_ChequeCartao != value)
                {
                    // Validation runs before anything is raised or stored. If ValidateProperty
                    // throws, the following lines never run: no changing event is raised and the
                    // old value stays in place.
                    ValidateProperty("ChequeCartao", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the assignment. Listeners of the first see the state before the
                    // change, and listeners of the second see it after.
                    RaiseDataMemberChanging("ChequeCartao");
                    _ChequeCartao = value;
                    RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }
        #endregion ChequeCartao

        #region ChequeCartaoQuitado
        // Key column whose FunctionalPoint sets IsAutomaticSequency[true], unlike the other four
        // keys. It is also the one key column absent from the association and from SubQueryInfo.
        // Several rows can therefore share one LojaPgtoCliente and differ only in this value.
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO_QUITADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO_QUITADO")]
        [BeltaroStringLength(35)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "ChequeCartaoQuitado", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cheque Cartao Quitado", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string ChequeCartaoQuitado
        {
            get
            {
    // Same null-to-empty normalisation as the other key getters; the stored field is changed by
    // the read itself.
    if (ObjectExtension.IsNullOrEmpty(_ChequeCartaoQuitado))
    {
				_ChequeCartaoQuitado = string.Empty;
    }
                return _ChequeCartaoQuitado;
            }
            set
            {
                // Equal strings are skipped; only a differing value, including null versus "",
                // reaches validation and the two events.
                if (_ChequeCartaoQuitado != value)
                {
                    ValidateProperty("ChequeCartaoQuitado", value);
                    RaiseDataMemberChanging("ChequeCartaoQuitado");
                    _ChequeCartaoQuitado = value;
                    RaiseDataMemberChanged("ChequeCartaoQuitado");
                }
            }
        }
        #endregion ChequeCartaoQuitado

        #region CodigoAdministradora
        // Optional two-character column (IsNull[true]) with no Key or required marker. Its getter
        // returns the field as is, so callers can get null.
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.CODIGO_ADMINISTRADORA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.CODIGO_ADMINISTRADORA")]
        [BeltaroStringLength(2)]
        [DataMember(Name = "CodigoAdministradora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Codigo Administradora", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoAdministradora
        {
            get
            {
                return _CodigoAdministradora;
            }
            set
            {
                // Null to null is not a change, but null to "" is a change, so an empty string
                // still goes through the 2-character check and both events.
                if (_CodigoAdministradora != value)
                {
                    // The 2-character limit from BeltaroStringLength is checked here, before the
                    // new value is stored.
                    ValidateProperty("CodigoAdministradora", value);
                    RaiseDataMemberChanging("CodigoAdministradora");
                    _CodigoAdministradora = value;
                    RaiseDataMemberChanged("CodigoAdministradora");
                }
            }
        }
        #endregion CodigoAdministradora

        #region CodigoFilial
        // Key column of six characters, required. It is one of the four columns shared with the
        // parent LojaPgtoCliente in both the association and the SubQueryInfo join.
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.CODIGO_FILIAL")]
        [BeltaroStringLength(6)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string CodigoFilial
        {
            get
            {
    // Normalises a null or empty branch code to string.Empty on read so the key is never null when
    // read through the property.
    if (ObjectExtension.IsNullOrEmpty(_CodigoFilial))
    {
				_CodigoFilial = string.Empty;
    }
                return _CodigoFilial;
            }
            set
            {
                // Compared against the raw field, so assigning "" before any read still counts as
                // a change from null.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        #endregion CodigoFilial

        #region DataHoraTef
        // Nullable date and time column edited with a DateTimeTextBox. Its DataFormatString "d" is
        // the .NET short date pattern, so any time of day it holds is stored but not shown in that
        // format.
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.DATA_HORA_TEF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.DATA_HORA_TEF")]
        [DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Data Hora Tef", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<System.DateTime> DataHoraTef
        {
            get
            {
                return _DataHoraTef;
            }
            set
            {
                // Lifted DateTime? comparison: null against null is equal and skips the body. Two
                // values are compared by ticks only, so a value that differs only in DateTimeKind
                // is treated as unchanged and is not stored.
                if (_DataHoraTef != value)
                {
                    ValidateProperty("DataHoraTef", value);
                    RaiseDataMemberChanging("DataHoraTef");
                    _DataHoraTef = value;
                    RaiseDataMemberChanged("DataHoraTef");
                }
            }
        }
        #endregion DataHoraTef

        #region DataParaTransferencia
        // Nullable date column with Display Order 2, so it comes second in generated layouts even
        // though it is declared fifth.
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // A null assignment over a set date is a change and goes through validation like
                // any other value.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        #endregion DataParaTransferencia

        #region Documento
        // Optional 12-character column. Its getter returns null when the field was never set,
        // since only key getters normalise.
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.DOCUMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.DOCUMENTO")]
        [BeltaroStringLength(12)]
        [DataMember(Name = "Documento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Documento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Documento
        {
            get
            {
                return _Documento;
            }
            set
            {
                // Null and "" are different here, so switching between them raises both events.
                if (_Documento != value)
                {
                    ValidateProperty("Documento", value);
                    RaiseDataMemberChanging("Documento");
                    _Documento = value;
                    RaiseDataMemberChanged("Documento");
                }
            }
        }
        #endregion Documento

        #region Emissao
        // Nullable date shown with the short date format "d", Display Order 13.
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.EMISSAO")]
        [DataMember(Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Emissao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<System.DateTime> Emissao
        {
            get
            {
                return _Emissao;
            }
            set
            {
                // Same tick-based comparison as DataHoraTef: the same instant with a different
                // Kind is not stored.
                if (_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }
        #endregion Emissao

        #region Finalizacao
        // Optional 20-character column with no getter normalisation.
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.FINALIZACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.FINALIZACAO")]
        [BeltaroStringLength(20)]
        [DataMember(Name = "Finalizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Finalizacao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Finalizacao
        {
            get
            {
                return _Finalizacao;
            }
            set
            {
                // Only a differing string reaches ValidateProperty, where the 20-character limit
                // applies.
                if (_Finalizacao != value)
                {
                    ValidateProperty("Finalizacao", value);
                    RaiseDataMemberChanging("Finalizacao");
                    _Finalizacao = value;
                    RaiseDataMemberChanged("Finalizacao");
                }
            }
        }
        #endregion Finalizacao

        #region JurosDesconto
        // Amount column with Precision[14:2] and format N2, shown with two decimals and the
        // NumericTextBox control. The decimal value itself keeps whatever scale is assigned.
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.JUROS_DESCONTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.JUROS_DESCONTO")]
        [DataMember(Name = "JurosDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Juros Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<decimal> JurosDesconto
        {
            get
            {
                return _JurosDesconto;
            }
            set
            {
                // Nullable decimal comparison is numeric. For example, 1.5m and 1.50m compare
                // equal, so assigning 1.50m over 1.5m keeps the old scale and raises nothing. Null
                // against any number is a change.
                if ((_JurosDesconto != value))
                {
                    ValidateProperty("JurosDesconto", value);
                    RaiseDataMemberChanging("JurosDesconto");
                    _JurosDesconto = value;
                    RaiseDataMemberChanged("JurosDesconto");
                }
            }
        }
        #endregion JurosDesconto

        #region LancamentoCaixa
        // Required seven-character key column, listed first in the parent association on both
        // sides.
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.LANCAMENTO_CAIXA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.LANCAMENTO_CAIXA")]
        [BeltaroStringLength(7)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "LancamentoCaixa", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Lancamento Caixa", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string LancamentoCaixa
        {
            get
            {
    // A null or empty value becomes string.Empty on read and is written back to the field without
    // any event.
    if (ObjectExtension.IsNullOrEmpty(_LancamentoCaixa))
    {
				_LancamentoCaixa = string.Empty;
    }
                return _LancamentoCaixa;
            }
            set
            {
                // Setting the same value twice is a no-op; the first differing value is validated
                // against the 7-character limit before being stored.
                if (_LancamentoCaixa != value)
                {
                    ValidateProperty("LancamentoCaixa", value);
                    RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
        #endregion LancamentoCaixa

        #region NumeroAprovacaoCartao
        // Optional 12-character column, Display Order 19, the last position in generated layouts.
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.NUMERO_APROVACAO_CARTAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.NUMERO_APROVACAO_CARTAO")]
        [BeltaroStringLength(12)]
        [DataMember(Name = "NumeroAprovacaoCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Numero Aprovacao Cartao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string NumeroAprovacaoCartao
        {
            get
            {
                return _NumeroAprovacaoCartao;
            }
            set
            {
                if (_NumeroAprovacaoCartao != value)
                {
                    // Validation uses the property name string, which must match the property for
                    // its attributes to apply.
                    ValidateProperty("NumeroAprovacaoCartao", value);
                    RaiseDataMemberChanging("NumeroAprovacaoCartao");
                    _NumeroAprovacaoCartao = value;
                    RaiseDataMemberChanged("NumeroAprovacaoCartao");
                }
            }
        }
        #endregion NumeroAprovacaoCartao

        #region NumeroLote
        // Optional 10-character column; FunctionalPoint precision and BeltaroStringLength agree on
        // 10.
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.NUMERO_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.NUMERO_LOTE")]
        [BeltaroStringLength(10)]
        [DataMember(Name = "NumeroLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Numero Lote", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string NumeroLote
        {
            get
            {
                return _NumeroLote;
            }
            set
            {
                if (_NumeroLote != value)
                {
                    // Only a differing value is validated and stored; null stays null until set.
                    ValidateProperty("NumeroLote", value);
                    RaiseDataMemberChanging("NumeroLote");
                    _NumeroLote = value;
                    RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        #endregion NumeroLote

        #region ParcelamentoNaVenda
        // Stored as a four-character string, not as a number, so any numeric meaning has to be
        // parsed by the caller.
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.PARCELAMENTO_NA_VENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.PARCELAMENTO_NA_VENDA")]
        [BeltaroStringLength(4)]
        [DataMember(Name = "ParcelamentoNaVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Parcelamento Na Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string ParcelamentoNaVenda
        {
            get
            {
                return _ParcelamentoNaVenda;
            }
            set
            {
                if (_ParcelamentoNaVenda != value)
                {
                    // A differing value longer than four characters is checked here, before the
                    // Changing event.
                    ValidateProperty("ParcelamentoNaVenda", value);
                    RaiseDataMemberChanging("ParcelamentoNaVenda");
                    _ParcelamentoNaVenda = value;
                    RaiseDataMemberChanged("ParcelamentoNaVenda");
                }
            }
        }
        #endregion ParcelamentoNaVenda

        #region RedeControladora
        // Optional eight-character column with Display Order 16.
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.REDE_CONTROLADORA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.REDE_CONTROLADORA")]
        [BeltaroStringLength(8)]
        [DataMember(Name = "RedeControladora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Rede Controladora", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string RedeControladora
        {
            get
            {
                return _RedeControladora;
            }
            set
            {
                if (_RedeControladora != value)
                {
                    // Validation, Changing, assignment and Changed follow the same fixed order as
                    // every other data property.
                    ValidateProperty("RedeControladora", value);
                    RaiseDataMemberChanging("RedeControladora");
                    _RedeControladora = value;
                    RaiseDataMemberChanged("RedeControladora");
                }
            }
        }
        #endregion RedeControladora

        #region Terminal
        // Required three-character key column. It is one of the four columns joined to the parent
        // row and also appears in the SubQueryInfo existence test.
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.TERMINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.TERMINAL")]
        [BeltaroStringLength(3)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Terminal", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Terminal
        {
            get
            {
    // Normalises null or empty to string.Empty so the key is never null when read through the
    // property.
    if (ObjectExtension.IsNullOrEmpty(_Terminal))
    {
				_Terminal = string.Empty;
    }
                return _Terminal;
            }
            set
            {
                // Comparison against the raw field: a fresh instance treats "" as a change from
                // null.
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }
        #endregion Terminal

        #region ValorPago
        // Nullable amount with Precision[14:2], Display Order 5; null is kept as null, not turned
        // into 0.
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.VALOR_PAGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.VALOR_PAGO")]
        [DataMember(Name = "ValorPago", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Valor Pago", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<decimal> ValorPago
        {
            get
            {
                return _ValorPago;
            }
            set
            {
                // Numeric comparison: a value differing only in trailing zeros counts as equal and
                // is not stored.
                if ((_ValorPago != value))
                {
                    ValidateProperty("ValorPago", value);
                    RaiseDataMemberChanging("ValorPago");
                    _ValorPago = value;
                    RaiseDataMemberChanged("ValorPago");
                }
            }
        }
        #endregion ValorPago

        #region ValorPagoMoeda
        // Required amount that, unlike ValorPago, is a plain decimal. It is serialized as a
        // required data member and always has a value.
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.VALOR_PAGO_MOEDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.VALOR_PAGO_MOEDA")]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "ValorPagoMoeda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Valor Pago Moeda", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal ValorPagoMoeda
        {
            get
            {
                return _ValorPagoMoeda;
            }
            set
            {
                // The field starts at 0m, so assigning 0 to a new instance is not a change, and
                // ValidateProperty is never called for that assignment.
                if (_ValorPagoMoeda != value)
                {
                    ValidateProperty("ValorPagoMoeda", value);
                    RaiseDataMemberChanging("ValorPagoMoeda");
                    _ValorPagoMoeda = value;
                    RaiseDataMemberChanged("ValorPagoMoeda");
                }
            }
        }
        #endregion ValorPagoMoeda

        #region Vencimento
        // Nullable date column with short date format, Display Order 14.
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PGTO_CLIENTE_QUITADOS.VENCIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PGTO_CLIENTE_QUITADOS.VENCIMENTO")]
        [DataMember(Name = "Vencimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Vencimento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public Nullable<System.DateTime> Vencimento
        {
            get
            {
                return _Vencimento;
            }
            set
            {
                // Null against null skips the body; otherwise values are compared by ticks.
                if (_Vencimento != value)
                {
                    ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        #endregion Vencimento

        #region LojaPgtoCliente Entity
        // Foreign-key association to the parent on LancamentoCaixa, Terminal, CodigoFilial and
        // ChequeCartao, listed in the same order on both sides; ChequeCartaoQuitado is not part of
        // it. Include marks the parent to be sent along with this entity. XmlIgnore leaves it out
        // of XmlSerializer output, and Display(AutoGenerateField = false) keeps it out of
        // generated fields.
        [Association("FK_LojaPgtoCliente_LojaPgtoClienteQuitados", "LancamentoCaixa,Terminal,CodigoFilial,ChequeCartao", "LancamentoCaixa,Terminal,CodigoFilial,ChequeCartao", IsForeignKey = true)]
        [DataMember(Name = "LojaPgtoCliente", EmitDefaultValue = true)]
        [Include()]
        [System.Xml.Serialization.SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public LojaPgtoCliente LojaPgtoCliente
        {
            get
            {
                return _LojaPgtoCliente;
            }
            set
            {
                // Only the reference is stored. The four matching key properties are not copied
                // from the parent, no validation runs, and RaisePropertyChanged is raised instead
                // of the data-member changing/changed pair.
                if ((_LojaPgtoCliente != value))
                {
                    _LojaPgtoCliente = value;
                    RaisePropertyChanged("LojaPgtoCliente");
                }
            }
        }
        #endregion LojaPgtoCliente Fim

        #endregion Entity Properties

        /// <summary>
        /// Method to create a collection of metadata mappings for entities
        /// </summary>
        /// <returns>Returns collection of metadata mappings for entities</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData _currentTypeMetaDataMap;
            // The base class supplies the starting list. This override adds to it rather than
            // replacing it, so entries added by the base remain in the returned list.
            List<EdmEntityMetaData> _EdmEntityMetaDataList = base.CreateMetaDataMaps();
            // FirstOrDefault returns the first entry with this set name, or null when there is
            // none; if several entries share the name, only the first is extended.
            _currentTypeMetaDataMap = _EdmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_PGTO_CLIENTE_QUITADOS").FirstOrDefault();

            // No entry yet for this set: a new one is created and added to the list before any
            // property maps are attached.
            if (_currentTypeMetaDataMap == null)
            {
                // The entry is tied to the EDM type LOJA_PGTO_CLIENTE_QUITADOS under the qualified
                // set name used for the lookup above, with CheckExistence set to true.
                _currentTypeMetaDataMap = new EdmEntityMetaData() { EdmEntityType = typeof(LOJA_PGTO_CLIENTE_QUITADOS), QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", CheckExistence = true };
                _EdmEntityMetaDataList.Add(_currentTypeMetaDataMap);
            }

            // There are 19 mappings, one per data property, each pairing a property name (Source)
            // with its column name (Target). They are appended in an order that differs from
            // declaration order, and every one sets IsFK = false.
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            // Key mapping: IsKey = true with an empty TargetKeyName. Exactly five maps carry IsKey
            // = true, matching the five Key properties and the PrimaryKeys list.
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Documento", Target = "DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorPago", Target = "VALOR_PAGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Finalizacao", Target = "FINALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroLote", Target = "NUMERO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            // ChequeCartao is a key here even though it is also one of the four columns the
            // association shares with the parent.
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraTef", Target = "DATA_HORA_TEF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "JurosDesconto", Target = "JUROS_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            // ValorPagoMoeda is required but not a key, so its map has IsKey = false.
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorPagoMoeda", Target = "VALOR_PAGO_MOEDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RedeControladora", Target = "REDE_CONTROLADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            // The automatic-sequence key column is mapped like the other keys, with IsKey = true
            // and no foreign-key flag.
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChequeCartaoQuitado", Target = "CHEQUE_CARTAO_QUITADO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ParcelamentoNaVenda", Target = "PARCELAMENTO_NA_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });
            // Last of the 19 maps. The maps are appended without checking whether PropertiesMap
            // already holds an entry with the same Source.
            _currentTypeMetaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroAprovacaoCartao", Target = "NUMERO_APROVACAO_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_PGTO_CLIENTE_QUITADOS", RelationPropertyName = "LOJA_PGTO_CLIENTE_QUITADOS" });

            // Returns the same list the base call produced, now holding this type's entry and its
            // property maps.
            return _EdmEntityMetaDataList;
        }

        #region Class extensions
        // Empty hook: nothing happens after an add unless a body is written here.
        public void OnAfterAdd()
        {
        }

        // Empty hook: nothing runs before a delete unless a body is written here.
        public void OnBeforeDelete()
        {
        }


        // Always returns null and is left out of both data-contract and XML serialization, so any
        // caller reading it gets null.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #region Members regards Visual State Manager

        // There is one VisualStateRule per data property, 19 in all and none for LojaPgtoCliente.
        // Each is kept in its own field and left out of data-contract and XML serialization, so it
        // holds only what is set on this instance. Each raises RaisePropertyChanged under its own
        // name only when a different rule is assigned.
        VisualStateRule _ChequeCartaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ChequeCartaoStateRule
        {
            get
            {
                return _ChequeCartaoStateRule;
            }
	    set
	    {
	        // Assigning the rule already held raises nothing; assigning null over a rule counts as
	        // a change.
	        if(_ChequeCartaoStateRule != value)
                {
		   _ChequeCartaoStateRule = value;
		   RaisePropertyChanged("ChequeCartaoStateRule");
	        }
	    }
        }
        // UI rule for the ChequeCartaoQuitado key column, not serialized and starting as null.
        VisualStateRule _ChequeCartaoQuitadoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ChequeCartaoQuitadoStateRule
        {
            get
            {
                return _ChequeCartaoQuitadoStateRule;
            }
	    set
	    {
	        // The event name must match the property name exactly for bound listeners to pick up
	        // the change.
	        if(_ChequeCartaoQuitadoStateRule != value)
                {
		   _ChequeCartaoQuitadoStateRule = value;
		   RaisePropertyChanged("ChequeCartaoQuitadoStateRule");
	        }
	    }
        }
        // UI rule for CodigoAdministradora; null until a rule is assigned.
        VisualStateRule _CodigoAdministradoraStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoAdministradoraStateRule
        {
            get
            {
                return _CodigoAdministradoraStateRule;
            }
	    set
	    {
	        // Same compare-then-raise pattern as every state rule, with no validation step.
	        if(_CodigoAdministradoraStateRule != value)
                {
		   _CodigoAdministradoraStateRule = value;
		   RaisePropertyChanged("CodigoAdministradoraStateRule");
	        }
	    }
        }
        // UI rule for the CodigoFilial key column.
        VisualStateRule _CodigoFilialStateRule;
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
	        // The event is raised only after the new rule is stored, so listeners read the new
	        // value.
	        if(_CodigoFilialStateRule != value)
                {
		   _CodigoFilialStateRule = value;
		   RaisePropertyChanged("CodigoFilialStateRule");
	        }
	    }
        }
        // UI rule for DataHoraTef; null until assigned.
        VisualStateRule _DataHoraTefStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataHoraTefStateRule
        {
            get
            {
                return _DataHoraTefStateRule;
            }
	    set
	    {
	        // An equal rule is ignored, so repeated assignments do not flood listeners with
	        // events.
	        if(_DataHoraTefStateRule != value)
                {
		   _DataHoraTefStateRule = value;
		   RaisePropertyChanged("DataHoraTefStateRule");
	        }
	    }
        }
        // UI rule for DataParaTransferencia.
        VisualStateRule _DataParaTransferenciaStateRule;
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
	        // Only a differing rule is stored and announced.
	        if(_DataParaTransferenciaStateRule != value)
                {
		   _DataParaTransferenciaStateRule = value;
		   RaisePropertyChanged("DataParaTransferenciaStateRule");
	        }
	    }
        }
        // UI rule for Documento; starts as null.
        VisualStateRule _DocumentoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DocumentoStateRule
        {
            get
            {
                return _DocumentoStateRule;
            }
	    set
	    {
	        // Same pattern: store, then RaisePropertyChanged with this property's name.
	        if(_DocumentoStateRule != value)
                {
		   _DocumentoStateRule = value;
		   RaisePropertyChanged("DocumentoStateRule");
	        }
	    }
        }
        // UI rule for Emissao.
        VisualStateRule _EmissaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return _EmissaoStateRule;
            }
	    set
	    {
	        // No serialization attributes allow it out, so this value does not travel with the
	        // entity.
	        if(_EmissaoStateRule != value)
                {
		   _EmissaoStateRule = value;
		   RaisePropertyChanged("EmissaoStateRule");
	        }
	    }
        }
        // UI rule for Finalizacao.
        VisualStateRule _FinalizacaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FinalizacaoStateRule
        {
            get
            {
                return _FinalizacaoStateRule;
            }
	    set
	    {
	        // A differing rule, including null, replaces the stored one and raises the event.
	        if(_FinalizacaoStateRule != value)
                {
		   _FinalizacaoStateRule = value;
		   RaisePropertyChanged("FinalizacaoStateRule");
	        }
	    }
        }
        // UI rule for JurosDesconto.
        VisualStateRule _JurosDescontoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule JurosDescontoStateRule
        {
            get
            {
                return _JurosDescontoStateRule;
            }
	    set
	    {
	        // Compare, store, then notify, in that order.
	        if(_JurosDescontoStateRule != value)
                {
		   _JurosDescontoStateRule = value;
		   RaisePropertyChanged("JurosDescontoStateRule");
	        }
	    }
        }
        // UI rule for the LancamentoCaixa key column.
        VisualStateRule _LancamentoCaixaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return _LancamentoCaixaStateRule;
            }
	    set
	    {
	        // An equal rule leaves the field and listeners untouched.
	        if(_LancamentoCaixaStateRule != value)
                {
		   _LancamentoCaixaStateRule = value;
		   RaisePropertyChanged("LancamentoCaixaStateRule");
	        }
	    }
        }
        // UI rule for NumeroAprovacaoCartao.
        VisualStateRule _NumeroAprovacaoCartaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NumeroAprovacaoCartaoStateRule
        {
            get
            {
                return _NumeroAprovacaoCartaoStateRule;
            }
	    set
	    {
	        // Notification uses the rule property's own name, not the data property's name.
	        if(_NumeroAprovacaoCartaoStateRule != value)
                {
		   _NumeroAprovacaoCartaoStateRule = value;
		   RaisePropertyChanged("NumeroAprovacaoCartaoStateRule");
	        }
	    }
        }
        // UI rule for NumeroLote; null until assigned.
        VisualStateRule _NumeroLoteStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NumeroLoteStateRule
        {
            get
            {
                return _NumeroLoteStateRule;
            }
	    set
	    {
	        // Only a different rule is stored and raised.
	        if(_NumeroLoteStateRule != value)
                {
		   _NumeroLoteStateRule = value;
		   RaisePropertyChanged("NumeroLoteStateRule");
	        }
	    }
        }
        // UI rule for ParcelamentoNaVenda.
        VisualStateRule _ParcelamentoNaVendaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ParcelamentoNaVendaStateRule
        {
            get
            {
                return _ParcelamentoNaVendaStateRule;
            }
	    set
	    {
	        // Same compare-then-raise pattern; no validation runs for state rules.
	        if(_ParcelamentoNaVendaStateRule != value)
                {
		   _ParcelamentoNaVendaStateRule = value;
		   RaisePropertyChanged("ParcelamentoNaVendaStateRule");
	        }
	    }
        }
        // UI rule for RedeControladora.
        VisualStateRule _RedeControladoraStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule RedeControladoraStateRule
        {
            get
            {
                return _RedeControladoraStateRule;
            }
	    set
	    {
	        // Reassigning the current rule does nothing.
	        if(_RedeControladoraStateRule != value)
                {
		   _RedeControladoraStateRule = value;
		   RaisePropertyChanged("RedeControladoraStateRule");
	        }
	    }
        }
        // UI rule for the Terminal key column.
        VisualStateRule _TerminalStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
	    set
	    {
	        // The new rule is stored before the event, so handlers see it.
	        if(_TerminalStateRule != value)
                {
		   _TerminalStateRule = value;
		   RaisePropertyChanged("TerminalStateRule");
	        }
	    }
        }
        // UI rule for ValorPago.
        VisualStateRule _ValorPagoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorPagoStateRule
        {
            get
            {
                return _ValorPagoStateRule;
            }
	    set
	    {
	        // Null over a set rule counts as a change and raises the event.
	        if(_ValorPagoStateRule != value)
                {
		   _ValorPagoStateRule = value;
		   RaisePropertyChanged("ValorPagoStateRule");
	        }
	    }
        }
        // UI rule for ValorPagoMoeda, the required amount column.
        VisualStateRule _ValorPagoMoedaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorPagoMoedaStateRule
        {
            get
            {
                return _ValorPagoMoedaStateRule;
            }
	    set
	    {
	        // Only a differing rule triggers storage and the event.
	        if(_ValorPagoMoedaStateRule != value)
                {
		   _ValorPagoMoedaStateRule = value;
		   RaisePropertyChanged("ValorPagoMoedaStateRule");
	        }
	    }
        }
        // UI rule for Vencimento, the last of the 19 state rules.
        VisualStateRule _VencimentoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule VencimentoStateRule
        {
            get
            {
                return _VencimentoStateRule;
            }
	    set
	    {
	        // Same pattern as the others: an equal rule is ignored, and a different one is stored
	        // and raised under VencimentoStateRule.
	        if(_VencimentoStateRule != value)
                {
		   _VencimentoStateRule = value;
		   RaisePropertyChanged("VencimentoStateRule");
	        }
	    }
        }
        #endregion Members regards Visual State Manager
        #endregion Class extensions
    }
    #endregion Publication
}
