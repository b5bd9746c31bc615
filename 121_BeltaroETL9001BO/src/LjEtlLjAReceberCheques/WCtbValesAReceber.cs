/*
 * Defines an entity over the W_CTB_VALES_A_RECEBER view, marked not updatable, with one property
 * per column plus two computed columns, FiltroRep and TabelaRep, that tie each row to change-log
 * entries. Every column setter follows one path: skip if the value is unchanged, validate, raise a
 * changing notification, store, then raise a changed notification. CreateMetaDataMaps tells the
 * data layer which property maps to which column and which nine properties form the composite key.
 * OnAfterAdd gives a new row random non-negative numbers for its integer key parts. OnSearching,
 * given an Exporting search entry that does not ask for a full load, narrows the query to rows
 * whose filter appears in one page of the change log for A_RECEBER_CHEQUES.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using Beltaro.POS9522.EDM;
using System.Linq.Expressions;


namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    /// <summary>
    /// The publication-view attribute lists nine key columns and marks the view as not updatable.
    /// The nine properties that carry KeyAttribute are the same nine that CreateMetaDataMaps flags
    /// with IsKey, so adding or removing a key part means changing all three places together. The
    /// injected client-side GetIdentity code turns null into String.Empty for three string key
    /// parts before identity is computed. The class-level FunctionalPoint string sets EdmEntityName
    /// to W_CTB_VALES_A_RECEBER, enables on-demand detail loading and marks the entity as
    /// IQueryable.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "WCtbValesAReceber")]
    [BeltaroPublicationView(PrimaryKeys = "W_CTB_VALES_A_RECEBER.CARTEIRA,W_CTB_VALES_A_RECEBER.INDICA_CARTAO,W_CTB_VALES_A_RECEBER.LANCAMENTO,W_CTB_VALES_A_RECEBER.LOCALIDADE,W_CTB_VALES_A_RECEBER.NOME_CLIFOR,W_CTB_VALES_A_RECEBER.NUMERO_DEVOLUCOES,W_CTB_VALES_A_RECEBER.PRORROGACAO,W_CTB_VALES_A_RECEBER.TIPO_PGTO,W_CTB_VALES_A_RECEBER.VALOR_TAXA_ADMINISTRACAO", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCode("GetIdentity", @"
            if (_carteira == null) _carteira =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_tipoPgto == null) _tipoPgto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WCtbValesAReceber];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_CTB_VALES_A_RECEBER];EdmParentEntityName[];IsIQueryable[true]")]
    public class WCtbValesAReceber : global::Beltaro.Data.Entity
    {
        #region Constructor methods
        /// <summary>
        /// Chains to the bool overload with true, so a plain parameterless construction always gets
        /// the defaults.
        /// </summary>
        public WCtbValesAReceber()
            : this(true)
        {
        }

        /// <summary>
        /// With setDefaults false, every field keeps its CLR default: null for strings and
        /// nullables, 0 for int, 0m for decimal and DateTime.MinValue for dates. Nothing passes
        /// through a setter in that case. With true, defaults are assigned through the public
        /// properties, so they go through the same setter logic as any other write.
        /// </summary>
        public WCtbValesAReceber(bool setDefaults)
        {
            if (setDefaults)
            {
                // Matches DefaultValue[0] in the FunctionalPoint metadata of NumeroDevolucoes. No
                // other key part gets a default here, so the string keys stay null and the other
                // integer keys stay 0 until set.
                this.NumeroDevolucoes = 0;
            }
        }

        #endregion

        #region Callable methods


        #endregion

        #region Private fields
        /// <summary>
        /// Backing fields, one per column property. The nullable types line up with the columns
        /// whose metadata says IsNull[true]. Non-nullable fields hold 0, 0m or DateTime.MinValue
        /// until a value is set.
        /// </summary>
        private System.Nullable<int> _Agencia;
        private System.Nullable<int> _Banco;
        private System.Nullable<int> _BancoDoCheque;
        private System.DateTime _Cadastramento;
        private System.Nullable<global::System.Boolean> _CartaoManual;
        /// <summary>
        /// _Carteira, like _NomeClifor and _TipoPgto, starts as null. Its getter rewrites null or
        /// empty to String.Empty the first time it is read.
        /// </summary>
        private string _Carteira;
        private string _ChequeCartao;
        private System.Nullable<int> _CodigoAdministradora;
        private string _CodigoCliente;
        private System.Nullable<int> _ContaCorrente;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _Documento;
        private System.Nullable<System.DateTime> _Emissao;
        private string _Filial;
        private System.Nullable<int> _GuiaEnvio;
        private int _IndicaCartao;
        private int _Lancamento;
        private int _Localidade;
        private string _NomeClifor;
        private System.Nullable<int> _NumeroContrato;
        private int _NumeroDevolucoes;
        private string _NumeroTitulo;
        private System.Nullable<int> _Origem;
        private System.Nullable<int> _ParcelamentoNaVenda;
        private int _Prorrogacao;
        private string _Terminal;
        private string _TipoPgto;
        private decimal _Valor;
        private decimal _ValorOriginal;
        private decimal _ValorTaxaAdministracao;
        private System.Nullable<decimal> _ValorTotalQuitado;
        private System.DateTime _Vencimento;
        /// <summary>
        /// _FiltroRep and _TabelaRep back the two computed columns that OnSearching joins on. They
        /// stay null until assigned.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;

        #endregion

        #region Basic Properties
        /// <summary>
        /// Nullable integer column AGENCIA, with precision 12 and IsNull[true]. It has no key or
        /// required attribute, so null is a valid stored value. RoundtripOriginal, DataMember and
        /// XmlAttribute let it travel through both serializers.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.AGENCIA]")]

        [RoundtripOriginal]
        [DataMember(Name = "Agencia", EmitDefaultValue = true)]
        [Display(Name = "Agencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.AGENCIA")]
        public System.Nullable<int> Agencia
        {
            #region Basic Identifiers
            get { return _Agencia; }
            set
            {
                // Comparison on Nullable<int> is lifted. Null against null counts as equal and
                // null against 5 counts as different, so assigning the current value, null
                // included, skips validation and both notifications.
                if (_Agencia != value)
                {
                    // ValidateProperty runs while _Agencia still holds the old value.
                    // RaiseDataMemberChanging then fires before the store, so its handlers still
                    // see the previous state.
                    ValidateProperty("Agencia", value);
                    RaiseDataMemberChanging("Agencia");
                    _Agencia = value;
                    RaiseDataMemberChanged("Agencia");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column BANCO with precision 12. Display Order 2 places it right after
        /// Agencia in generated views.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.BANCO]")]

        [XmlAttribute()]
        [RoundtripOriginal]
        [Display(Name = "Banco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.BANCO")]
        [DataMember(Name = "Banco", EmitDefaultValue = true)]
        public System.Nullable<int> Banco
        {
            #region Basic Identifiers
            get { return _Banco; }
            set
            {
                // Same guard as Agencia: only a real change between null and a number, or between
                // two numbers, reaches validation and the notifications.
                if (_Banco != value)
                {
                    ValidateProperty("Banco", value);
                    RaiseDataMemberChanging("Banco");
                    _Banco = value;
                    RaiseDataMemberChanged("Banco");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column BANCO_DO_CHEQUE. It is mapped to its own target in
        /// CreateMetaDataMaps, separately from BANCO, so the two values are independent.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.BANCO_DO_CHEQUE]")]

        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.BANCO_DO_CHEQUE")]
        [Display(Name = "Banco Do Cheque", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [DataMember(Name = "BancoDoCheque", EmitDefaultValue = true)]
        public System.Nullable<int> BancoDoCheque
        {
            #region Basic Identifiers
            get { return _BancoDoCheque; }
            set
            {
                if (_BancoDoCheque != value)
                {
                    ValidateProperty("BancoDoCheque", value);
                    RaiseDataMemberChanging("BancoDoCheque");
                    _BancoDoCheque = value;
                    RaiseDataMemberChanged("BancoDoCheque");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required date column with IsNull[false], displayed with the standard short-date format
        /// d. DateTime cannot be null, so an instance that was never assigned holds
        /// DateTime.MinValue rather than an empty value.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.CADASTRAMENTO]")]

        [RoundtripOriginal]
        [Display(Name = "Cadastramento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [DataMember(IsRequired = true, Name = "Cadastramento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.CADASTRAMENTO")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage",ForceAlways = false)]

        public global::System.DateTime Cadastramento
        {
            #region Basic Identifiers
            get { return _Cadastramento; }
            set
            {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal, and such a write is skipped with no notification.
                if (_Cadastramento != value)
                {
                    ValidateProperty("Cadastramento", value);
                    RaiseDataMemberChanging("Cadastramento");
                    _Cadastramento = value;
                    RaiseDataMemberChanged("Cadastramento");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable Boolean shown as a check box. Null, true and false are three distinct states,
        /// and the lifted != treats a move between any two of them as a change.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.CARTAO_MANUAL]")]

        [DataMember(Name = "CartaoManual", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.CARTAO_MANUAL")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Display(Name = "Cartao Manual", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        public System.Nullable<global::System.Boolean> CartaoManual
        {
            #region Basic Identifiers
            get { return _CartaoManual; }
            set
            {
                if (_CartaoManual != value)
                {
                    ValidateProperty("CartaoManual", value);
                    RaiseDataMemberChanging("CartaoManual");
                    _CartaoManual = value;
                    RaiseDataMemberChanged("CartaoManual");
                }
            }
            #endregion
        }
        /// <summary>
        /// First of the nine key parts: a required string of at most 16 characters marked
        /// KeyAttribute. OnAfterAdd fills only integer key parts, so a new row needs this value
        /// from the caller.
        /// </summary>
        [FunctionalPoint("Precision[16:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.CARTEIRA]")]

        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [KeyAttribute()]
        [BeltaroStringLength(16)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.CARTEIRA")]
        [RoundtripOriginal]
        [Display(Name = "Carteira", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [DataMember(IsRequired = true, Name = "Carteira", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string Carteira
        {
            get 
            { 
    			// Reading replaces a null or empty field with String.Empty and stores it without
    			// validation or notification, so a key built from this getter never contains null.
    			// When the field is already empty, the assignment leaves it as it was.
    			if (_Carteira.IsNullOrEmpty())
    			{
    				_Carteira = String.Empty;
    			}
               return _Carteira; 
            }
            set
            {
                // The check uses the raw field, not the getter. If _Carteira is still null,
                // assigning String.Empty counts as a change and raises both notifications. If the
                // getter was read first, the field already holds String.Empty and the same
                // assignment is skipped.
                if (_Carteira != value)
                {
                    ValidateProperty("Carteira", value);
                    RaiseDataMemberChanging("Carteira");
                    _Carteira = value;
                    RaiseDataMemberChanged("Carteira");
                }
            }
        }
        /// <summary>
        /// Nullable string of at most 40 characters and not a key part. Its value feeds the
        /// computed FiltroRep, whose publication key is the text CHEQUE_CARTAO= followed by this
        /// column, so a value A77 gives CHEQUE_CARTAO=A77.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.CHEQUE_CARTAO]")]

        [DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.CHEQUE_CARTAO")]
        [BeltaroStringLength(40)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Display(Name = "Cheque Cartao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        public string ChequeCartao
        {
            #region Basic Identifiers
            get { return _ChequeCartao; }
            set
            {
                // String != compares contents ordinally, so assigning an equal string held by
                // another object raises nothing. Case counts: abc and ABC are different.
                if (_ChequeCartao != value)
                {
                    ValidateProperty("ChequeCartao", value);
                    RaiseDataMemberChanging("ChequeCartao");
                    _ChequeCartao = value;
                    RaiseDataMemberChanged("ChequeCartao");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column CODIGO_ADMINISTRADORA with precision 12. It is neither a key
        /// part nor required.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.CODIGO_ADMINISTRADORA]")]

        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.CODIGO_ADMINISTRADORA")]
        [XmlAttribute()]
        [Display(Name = "Codigo Administradora", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [DataMember(Name = "CodigoAdministradora", EmitDefaultValue = true)]
        public System.Nullable<int> CodigoAdministradora
        {
            #region Basic Identifiers
            get { return _CodigoAdministradora; }
            set
            {
                if (_CodigoAdministradora != value)
                {
                    ValidateProperty("CodigoAdministradora", value);
                    RaiseDataMemberChanging("CodigoAdministradora");
                    _CodigoAdministradora = value;
                    RaiseDataMemberChanged("CodigoAdministradora");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable string of at most 14 characters. Unlike the three string key parts, its getter
        /// returns null unchanged.
        /// </summary>
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.CODIGO_CLIENTE]")]

        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroStringLength(14)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.CODIGO_CLIENTE")]
        [DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
        [Display(Name = "Codigo Cliente", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        public string CodigoCliente
        {
            #region Basic Identifiers
            get { return _CodigoCliente; }
            set
            {
                if (_CodigoCliente != value)
                {
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column CONTA_CORRENTE with precision 12 and no required attribute.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.CONTA_CORRENTE]")]

        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.CONTA_CORRENTE")]
        [DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
        [Display(Name = "Conta Corrente", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        public System.Nullable<int> ContaCorrente
        {
            #region Basic Identifiers
            get { return _ContaCorrente; }
            set
            {
                if (_ContaCorrente != value)
                {
                    ValidateProperty("ContaCorrente", value);
                    RaiseDataMemberChanging("ContaCorrente");
                    _ContaCorrente = value;
                    RaiseDataMemberChanged("ContaCorrente");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable date column shown with the short-date format d. Null means no date was
        /// recorded.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.DATA_PARA_TRANSFERENCIA]")]

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            #region Basic Identifiers
            get { return _DataParaTransferencia; }
            set
            {
                // Lifted comparison on DateTime?: going from null to a date, or from a date back
                // to null, raises both notifications. Two dates with equal ticks are treated as
                // the same value.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable string of at most 40 characters mapped to DOCUMENTO. It is not part of the key.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.DOCUMENTO]")]

        [XmlAttribute()]
        [Display(Name = "Documento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.DOCUMENTO")]
        [RoundtripOriginal]
        [DataMember(Name = "Documento", EmitDefaultValue = true)]
        [BeltaroStringLength(40)]
        public string Documento
        {
            #region Basic Identifiers
            get { return _Documento; }
            set
            {
                if (_Documento != value)
                {
                    ValidateProperty("Documento", value);
                    RaiseDataMemberChanging("Documento");
                    _Documento = value;
                    RaiseDataMemberChanged("Documento");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable date column EMISSAO, formatted as a short date. It is independent of the
        /// required Cadastramento and Vencimento dates.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.EMISSAO]")]

        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.EMISSAO")]
        [DataMember(Name = "Emissao", EmitDefaultValue = true)]
        [Display(Name = "Emissao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        public System.Nullable<System.DateTime> Emissao
        {
            #region Basic Identifiers
            get { return _Emissao; }
            set
            {
                if (_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable string of at most 25 characters mapped to FILIAL.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.FILIAL]")]

        [DataMember(Name = "Filial", EmitDefaultValue = true)]
        [Display(Name = "Filial", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.FILIAL")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        public string Filial
        {
            #region Basic Identifiers
            get { return _Filial; }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column GUIA_ENVIO with precision 12.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.GUIA_ENVIO]")]

        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.GUIA_ENVIO")]
        [Display(Name = "Guia Envio", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [DataMember(Name = "GuiaEnvio", EmitDefaultValue = true)]
        public System.Nullable<int> GuiaEnvio
        {
            #region Basic Identifiers
            get { return _GuiaEnvio; }
            set
            {
                if (_GuiaEnvio != value)
                {
                    ValidateProperty("GuiaEnvio", value);
                    RaiseDataMemberChanging("GuiaEnvio");
                    _GuiaEnvio = value;
                    RaiseDataMemberChanged("GuiaEnvio");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required integer key part. OnAfterAdd sets it to a random value from 0 to int.MaxValue.
        /// Its metadata marks it as an automatic sequence.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.INDICA_CARTAO]")]

        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.INDICA_CARTAO")]
        [DataMember(IsRequired = true, Name = "IndicaCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Indica Cartao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [KeyAttribute()]

        public int IndicaCartao
        {
            #region Basic Identifiers
            get { return _IndicaCartao; }
            set
            {
                // Plain int comparison. Because OnAfterAdd writes through this setter, a new
                // random value raises validation and both notifications unless it happens to equal
                // the current value.
                if (_IndicaCartao != value)
                {
                    ValidateProperty("IndicaCartao", value);
                    RaiseDataMemberChanging("IndicaCartao");
                    _IndicaCartao = value;
                    RaiseDataMemberChanged("IndicaCartao");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required integer key part that OnAfterAdd fills independently of IndicaCartao. Each key
        /// part uses its own GUID draw.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.LANCAMENTO]")]

        [Display(Name = "Lancamento", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.LANCAMENTO")]
        [DataMember(IsRequired = true, Name = "Lancamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [KeyAttribute()]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage",ForceAlways = false)]

        public int Lancamento
        {
            #region Basic Identifiers
            get { return _Lancamento; }
            set
            {
                if (_Lancamento != value)
                {
                    ValidateProperty("Lancamento", value);
                    RaiseDataMemberChanging("Lancamento");
                    _Lancamento = value;
                    RaiseDataMemberChanged("Lancamento");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required integer key part mapped to LOCALIDADE. OnAfterAdd gives it a random
        /// non-negative value.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.LOCALIDADE]")]

        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.LOCALIDADE")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Localidade", EmitDefaultValue = true)]
        [Display(Name = "Localidade", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage",ForceAlways = false)]
        public int Localidade
        {
            #region Basic Identifiers
            get { return _Localidade; }
            set
            {
                if (_Localidade != value)
                {
                    ValidateProperty("Localidade", value);
                    RaiseDataMemberChanging("Localidade");
                    _Localidade = value;
                    RaiseDataMemberChanged("Localidade");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required string key part of at most 25 characters. Its getter applies the same
        /// null-to-empty rewrite as Carteira.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.NOME_CLIFOR]")]

        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [KeyAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.NOME_CLIFOR")]
        [Display(Name = "Nome Clifor", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
        public string NomeClifor
        {
            #region Basic Identifiers
            get 
            { 
    			// A null or empty field becomes String.Empty on read, without notification. As a
    			// result, two rows whose only difference is null against empty here compare equal
    			// when read through the property.
    			if (_NomeClifor.IsNullOrEmpty())
    			{
    				_NomeClifor = String.Empty;
    			}
               return _NomeClifor; 
            }
            set
            {
                // Compares against the raw field, so after a read has turned null into
                // String.Empty, assigning String.Empty no longer counts as a change.
                if (_NomeClifor != value)
                {
                    ValidateProperty("NomeClifor", value);
                    RaiseDataMemberChanging("NomeClifor");
                    _NomeClifor = value;
                    RaiseDataMemberChanged("NomeClifor");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column NUMERO_CONTRATO with precision 12.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.NUMERO_CONTRATO]")]

        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.NUMERO_CONTRATO")]
        [RoundtripOriginal]
        [DataMember(Name = "NumeroContrato", EmitDefaultValue = true)]
        [Display(Name = "Numero Contrato", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        public System.Nullable<int> NumeroContrato
        {
            #region Basic Identifiers
            get { return _NumeroContrato; }
            set
            {
                if (_NumeroContrato != value)
                {
                    ValidateProperty("NumeroContrato", value);
                    RaiseDataMemberChanging("NumeroContrato");
                    _NumeroContrato = value;
                    RaiseDataMemberChanged("NumeroContrato");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required integer key part whose metadata gives DefaultValue[0]. The defaulting
        /// constructor sets it to 0, and OnAfterAdd ends by setting it to 0 as well.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.NUMERO_DEVOLUCOES]")]
        [DataMember(IsRequired = true, Name = "NumeroDevolucoes", EmitDefaultValue = true)]
        [Display(Name = "Numero Devolucoes", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [KeyAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.NUMERO_DEVOLUCOES")]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]

        public int NumeroDevolucoes
        {
            #region Basic Identifiers
            get { return _NumeroDevolucoes; }
            set
            {
                // Assigning 0 while the field already holds 0 is skipped, so neither validation
                // nor notifications run for that write.
                if (_NumeroDevolucoes != value)
                {
                    ValidateProperty("NumeroDevolucoes", value);
                    RaiseDataMemberChanging("NumeroDevolucoes");
                    _NumeroDevolucoes = value;
                    RaiseDataMemberChanged("NumeroDevolucoes");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable string of at most 40 characters mapped to NUMERO_TITULO. It is not a key part.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.NUMERO_TITULO]")]

        [Display(Name = "Numero Titulo", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroStringLength(40)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.NUMERO_TITULO")]
        [DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        public string NumeroTitulo
        {
            #region Basic Identifiers
            get { return _NumeroTitulo; }
            set
            {
                if (_NumeroTitulo != value)
                {
                    ValidateProperty("NumeroTitulo", value);
                    RaiseDataMemberChanging("NumeroTitulo");
                    _NumeroTitulo = value;
                    RaiseDataMemberChanged("NumeroTitulo");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column ORIGEM with precision 12.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.ORIGEM]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.ORIGEM")]
        [DataMember(Name = "Origem", EmitDefaultValue = true)]
        [Display(Name = "Origem", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [XmlAttribute()]
        public System.Nullable<int> Origem
        {
            #region Basic Identifiers
            get { return _Origem; }
            set
            {
                if (_Origem != value)
                {
                    ValidateProperty("Origem", value);
                    RaiseDataMemberChanging("Origem");
                    _Origem = value;
                    RaiseDataMemberChanged("Origem");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable integer column PARCELAMENTO_NA_VENDA with precision 12.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.PARCELAMENTO_NA_VENDA]")]

        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.PARCELAMENTO_NA_VENDA")]
        [XmlAttribute()]
        [DataMember(Name = "ParcelamentoNaVenda", EmitDefaultValue = true)]
        [Display(Name = "Parcelamento Na Venda", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        public System.Nullable<int> ParcelamentoNaVenda
        {
            #region Basic Identifiers
            get { return _ParcelamentoNaVenda; }
            set
            {
                if (_ParcelamentoNaVenda != value)
                {
                    ValidateProperty("ParcelamentoNaVenda", value);
                    RaiseDataMemberChanging("ParcelamentoNaVenda");
                    _ParcelamentoNaVenda = value;
                    RaiseDataMemberChanged("ParcelamentoNaVenda");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required integer key part. It is the last value drawn in OnAfterAdd, again from its own
        /// GUID.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.PRORROGACAO]")]

        [Display(Name = "Prorrogacao", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.PRORROGACAO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Prorrogacao", EmitDefaultValue = true)]
        [KeyAttribute()]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage",ForceAlways = false)]

        public int Prorrogacao
        {
            #region Basic Identifiers
            get { return _Prorrogacao; }
            set
            {
                if (_Prorrogacao != value)
                {
                    ValidateProperty("Prorrogacao", value);
                    RaiseDataMemberChanging("Prorrogacao");
                    _Prorrogacao = value;
                    RaiseDataMemberChanged("Prorrogacao");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable string limited to 3 characters by the string-length attribute.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.TERMINAL]")]

        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.TERMINAL")]
        [DataMember(Name = "Terminal", EmitDefaultValue = true)]
        [Display(Name = "Terminal", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroStringLength(3)]
        public string Terminal
        {
            #region Basic Identifiers
            get { return _Terminal; }
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required string key part with a declared length of 1 character. Its getter applies the
        /// same null-to-empty rewrite as the other string key parts.
        /// </summary>
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.TIPO_PGTO]")]

        [Display(Name = "Tipo Pgto", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.TIPO_PGTO")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "TipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [KeyAttribute()]
        [BeltaroStringLength(1)]
        public string TipoPgto
        {
            #region Basic Identifiers
            get 
            { 
    			// Turns null or empty into String.Empty on read, so this key part reads as an
    			// empty string rather than null until a value is set.
    			if (_TipoPgto.IsNullOrEmpty())
    			{
    				_TipoPgto = String.Empty;
    			}
               return _TipoPgto; 
            }
            set
            {
                if (_TipoPgto != value)
                {
                    ValidateProperty("TipoPgto", value);
                    RaiseDataMemberChanging("TipoPgto");
                    _TipoPgto = value;
                    RaiseDataMemberChanged("TipoPgto");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required decimal with precision 14 and scale 2, displayed with the N2 format. For
        /// example, 1234.5 shows as 1,234.50 under an English culture.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.VALOR]")]
        [DataMember(IsRequired = true, Name = "Valor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.VALOR")]
        [XmlAttribute()]
        [Display(Name = "Valor", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage",ForceAlways = false)]

        public decimal Valor
        {
            #region Basic Identifiers
            get { return _Valor; }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 10.5m to 10.50m is skipped
                // and raises nothing even though the scale differs.
                if (_Valor != value)
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required decimal with the same precision and format as Valor. It is mapped to its own
        /// column, VALOR_ORIGINAL, and is set separately.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.VALOR_ORIGINAL]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.VALOR_ORIGINAL")]
        [DataMember(IsRequired = true, Name = "ValorOriginal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Valor Original", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage",ForceAlways = false)]

        public decimal ValorOriginal
        {
            #region Basic Identifiers
            get { return _ValorOriginal; }
            set
            {
                if (_ValorOriginal != value)
                {
                    ValidateProperty("ValorOriginal", value);
                    RaiseDataMemberChanging("ValorOriginal");
                    _ValorOriginal = value;
                    RaiseDataMemberChanged("ValorOriginal");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required decimal key part with metadata Precision[2:2]. Decimal equality ignores scale,
        /// so 0.5m and 0.50m are the same key value. OnAfterAdd does not set it.
        /// </summary>
        [FunctionalPoint("Precision[2:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.VALOR_TAXA_ADMINISTRACAO]")]

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.VALOR_TAXA_ADMINISTRACAO")]
        [Display(Name = "Valor Taxa Administracao", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "ValorTaxaAdministracao", EmitDefaultValue = true)]
        [KeyAttribute()]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]

        public decimal ValorTaxaAdministracao
        {
            #region Basic Identifiers
            get { return _ValorTaxaAdministracao; }
            set
            {
                if (_ValorTaxaAdministracao != value)
                {
                    ValidateProperty("ValorTaxaAdministracao", value);
                    RaiseDataMemberChanging("ValorTaxaAdministracao");
                    _ValorTaxaAdministracao = value;
                    RaiseDataMemberChanged("ValorTaxaAdministracao");
                }
            }
            #endregion
        }
        /// <summary>
        /// Nullable decimal with precision 15 and scale 2. Null and 0m are different values, so
        /// moving between them raises both notifications.
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.VALOR_TOTAL_QUITADO]")]

        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.VALOR_TOTAL_QUITADO")]
        [DataMember(Name = "ValorTotalQuitado", EmitDefaultValue = true)]
        [Display(Name = "Valor Total Quitado", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        public System.Nullable<decimal> ValorTotalQuitado
        {
            #region Basic Identifiers
            get { return _ValorTotalQuitado; }
            set
            {
                // Lifted comparison on decimal?: null against 0m counts as a change, while 0m
                // against 0.00m does not.
                if (_ValorTotalQuitado != value)
                {
                    ValidateProperty("ValorTotalQuitado", value);
                    RaiseDataMemberChanging("ValorTotalQuitado");
                    _ValorTotalQuitado = value;
                    RaiseDataMemberChanged("ValorTotalQuitado");
                }
            }
            #endregion
        }
        /// <summary>
        /// Required date column with IsNull[false], shown as a short date. It holds
        /// DateTime.MinValue until assigned.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_VALES_A_RECEBER.VENCIMENTO]")]
        [Display(Name = "Vencimento", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_CTB_VALES_A_RECEBER.VENCIMENTO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Vencimento", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]

        public global::System.DateTime Vencimento
        {
            #region Basic Identifiers
            get { return _Vencimento; }
            set
            {
                if (_Vencimento != value)
                {
                    ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
            #endregion
        }
        /// <summary>
        /// Computed column, not editable and excluded as a filter. Its publication key is the
        /// expression CHEQUE_CARTAO= joined with the cheque column, so its value follows
        /// ChequeCartao. OnSearching joins on it. CreateMetaDataMaps gives it no entry.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CHEQUE_CARTAO=' + W_CTB_VALES_A_RECEBER.CHEQUE_CARTAO]")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CHEQUE_CARTAO=\" + W_CTB_VALES_A_RECEBER.CHEQUE_CARTAO")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage",ForceAlways = false)]
        [XmlAttribute()]
        public string FiltroRep
        {
            #region Basic Identifiers
            get { return _FiltroRep; }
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
            #endregion
        }
        /// <summary>
        /// Computed column whose publication key is the constant A_RECEBER_CHEQUES. OnSearching
        /// filters the change log on the same text and joins on this property, so the two must stay
        /// equal.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['A_RECEBER_CHEQUES']")]

        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"A_RECEBER_CHEQUES\"")]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            #region Basic Identifiers
            get { return _TabelaRep; }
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
            #endregion
        }

        #endregion

        #region Meta Structure

        /// <summary>
        /// Extends the base metadata list with the property-to-column map for
        /// W_CTB_VALES_A_RECEBER. It reuses an existing entry for that entity set or creates one,
        /// then appends one property map per column-backed property. It covers 32 properties;
        /// FiltroRep and TabelaRep have no entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list so that maps added by the base class stay in the result.
            List<EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();

            EdmEntityMetaData edmEntityMap;
            // Looks the entry up by its qualified entity-set name. FirstOrDefault yields null when
            // the base list has no such entry, which leads to the branch below.
            edmEntityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "POS9522.W_CTB_VALES_A_RECEBER").FirstOrDefault();

            if (edmEntityMap == null)
            {
                // A new entry binds the generated type W_CTB_VALES_A_RECEBER to the entity set and
                // sets CheckExistence to false. It is added to the list before any property maps
                // are appended.
                edmEntityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(W_CTB_VALES_A_RECEBER), QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER" };
                entityMaps.Add(edmEntityMap);
            }

			// Each map pairs a property name in Source with a column name in Target. Non-key
			// columns get IsKey false. None of the maps is a foreign key, and all of them name the
			// same entity set and relation property.
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Banco", Target = "BANCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Origem", Target = "ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Agencia", Target = "AGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			// Key maps set IsKey true and an empty TargetKeyName. Exactly nine maps do so,
			// matching the nine KeyAttribute properties and the publication-view key list.
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Carteira", Target = "CARTEIRA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Documento", Target = "DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoPgto", Target = "TIPO_PGTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GuiaEnvio", Target = "GUIA_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Lancamento", Target = "LANCAMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Localidade", Target = "LOCALIDADE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Prorrogacao", Target = "PRORROGACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CartaoManual", Target = "CARTAO_MANUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaCartao", Target = "INDICA_CARTAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroTitulo", Target = "NUMERO_TITULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ContaCorrente", Target = "CONTA_CORRENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "BancoDoCheque", Target = "BANCO_DO_CHEQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroContrato", Target = "NUMERO_CONTRATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroDevolucoes", Target = "NUMERO_DEVOLUCOES", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotalQuitado", Target = "VALOR_TOTAL_QUITADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ParcelamentoNaVenda", Target = "PARCELAMENTO_NA_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });
			// Last of the nine key maps. A key part added to the properties also needs an IsKey
			// entry here, or the data layer will not treat it as part of the key.
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTaxaAdministracao", Target = "VALOR_TAXA_ADMINISTRACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_CTB_VALES_A_RECEBER", RelationPropertyName = "W_CTB_VALES_A_RECEBER" });


            // Returns the list received from the base call, now holding the entry for this entity
            // set with its property maps appended.
            return entityMaps;
        }

        /// <summary>
        /// Only forwards to the base implementation. It adds no handling of its own and exists as a
        /// place to react to property changes.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Gives a new row random values for the five integer key parts. Carteira, NomeClifor,
        /// TipoPgto and ValorTaxaAdministracao are left as the caller set them. Every assignment
        /// goes through its setter, so validation and notifications run. As a worked case, if the
        /// first four bytes are FB FF FF FF, ToInt32 on a little-endian machine gives -5, and -5
        /// &amp; int.MaxValue gives 2147483643. Results always lie between 0 and 2147483647.
        /// </summary>
        public void OnAfterAdd()
        {
			// Takes the first four bytes of a new GUID as an Int32, then clears the sign bit.
			IndicaCartao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			// A fresh GUID per key part keeps the draws independent, so Lancamento does not follow
			// from IndicaCartao.
			Lancamento = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			Localidade = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			NumeroDevolucoes = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			// Replaces the value just drawn, so a newly added row carries 0 in this key part. That
			// is the same value the defaulting constructor sets.
			NumeroDevolucoes = 0;
			// Prorrogacao gets its own GUID draw after NumeroDevolucoes has been reset.
			Prorrogacao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null. XmlIgnore and IgnoreDataMember keep it out of both serialized
        /// forms.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #region ComplexObjects

        #endregion

        #region Ria Services Entity

        #region ViewState properties

		/// <summary>
		/// Holds the visual state rule for Agencia. Unlike the column setters, the StateRule
		/// setters skip ValidateProperty and the changing notification and raise only
		/// RaisePropertyChanged under their own name. XmlIgnore and IgnoreDataMember keep these
		/// rules out of XML and data-contract payloads.
		/// </summary>
		private VisualStateRule _AgenciaStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule AgenciaStateRule
        {
            get { return _AgenciaStateRule; }
            set
            {
                if (_AgenciaStateRule != value)
                {
                    _AgenciaStateRule = value;
                    this.RaisePropertyChanged("AgenciaStateRule");
               }
            }
        }

		/// <summary>
		/// Same pattern as AgenciaStateRule: the != check means reassigning the current rule raises
		/// nothing.
		/// </summary>
		private VisualStateRule _BancoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule BancoStateRule
        {
            get { return _BancoStateRule; }
            set
            {
                if (_BancoStateRule != value)
                {
                    _BancoStateRule = value;
                    this.RaisePropertyChanged("BancoStateRule");
               }
            }
        }

		private VisualStateRule _BancoDoChequeStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule BancoDoChequeStateRule
        {
            get { return _BancoDoChequeStateRule; }
            set
            {
                if (_BancoDoChequeStateRule != value)
                {
                    _BancoDoChequeStateRule = value;
                    this.RaisePropertyChanged("BancoDoChequeStateRule");
               }
            }
        }

		/// <summary>
		/// Starts null. It is not serialized, so a copy of the entity made through XML or
		/// data-contract serialization starts with null here again.
		/// </summary>
		private VisualStateRule _CadastramentoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CadastramentoStateRule
        {
            get { return _CadastramentoStateRule; }
            set
            {
                if (_CadastramentoStateRule != value)
                {
                    _CadastramentoStateRule = value;
                    this.RaisePropertyChanged("CadastramentoStateRule");
               }
            }
        }

		private VisualStateRule _CartaoManualStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CartaoManualStateRule
        {
            get { return _CartaoManualStateRule; }
            set
            {
                if (_CartaoManualStateRule != value)
                {
                    _CartaoManualStateRule = value;
                    this.RaisePropertyChanged("CartaoManualStateRule");
               }
            }
        }

		/// <summary>
		/// Rule for the first key part. The notification name is a literal string, so renaming this
		/// property without the literal would raise a name that no binding listens for.
		/// </summary>
		private VisualStateRule _CarteiraStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CarteiraStateRule
        {
            get { return _CarteiraStateRule; }
            set
            {
                if (_CarteiraStateRule != value)
                {
                    _CarteiraStateRule = value;
                    this.RaisePropertyChanged("CarteiraStateRule");
               }
            }
        }

		/// <summary>
		/// Independent of FiltroRepStateRule, even though FiltroRep's value is derived from
		/// ChequeCartao.
		/// </summary>
		private VisualStateRule _ChequeCartaoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ChequeCartaoStateRule
        {
            get { return _ChequeCartaoStateRule; }
            set
            {
                if (_ChequeCartaoStateRule != value)
                {
                    _ChequeCartaoStateRule = value;
                    this.RaisePropertyChanged("ChequeCartaoStateRule");
               }
            }
        }

		private VisualStateRule _CodigoAdministradoraStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoAdministradoraStateRule
        {
            get { return _CodigoAdministradoraStateRule; }
            set
            {
                if (_CodigoAdministradoraStateRule != value)
                {
                    _CodigoAdministradoraStateRule = value;
                    this.RaisePropertyChanged("CodigoAdministradoraStateRule");
               }
            }
        }

		private VisualStateRule _CodigoClienteStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoClienteStateRule
        {
            get { return _CodigoClienteStateRule; }
            set
            {
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
               }
            }
        }

		private VisualStateRule _ContaCorrenteStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ContaCorrenteStateRule
        {
            get { return _ContaCorrenteStateRule; }
            set
            {
                if (_ContaCorrenteStateRule != value)
                {
                    _ContaCorrenteStateRule = value;
                    this.RaisePropertyChanged("ContaCorrenteStateRule");
               }
            }
        }

		private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
               }
            }
        }

		private VisualStateRule _DocumentoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DocumentoStateRule
        {
            get { return _DocumentoStateRule; }
            set
            {
                if (_DocumentoStateRule != value)
                {
                    _DocumentoStateRule = value;
                    this.RaisePropertyChanged("DocumentoStateRule");
               }
            }
        }

		private VisualStateRule _EmissaoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EmissaoStateRule
        {
            get { return _EmissaoStateRule; }
            set
            {
                if (_EmissaoStateRule != value)
                {
                    _EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
               }
            }
        }

		private VisualStateRule _FilialStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
               }
            }
        }

		private VisualStateRule _GuiaEnvioStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule GuiaEnvioStateRule
        {
            get { return _GuiaEnvioStateRule; }
            set
            {
                if (_GuiaEnvioStateRule != value)
                {
                    _GuiaEnvioStateRule = value;
                    this.RaisePropertyChanged("GuiaEnvioStateRule");
               }
            }
        }

		/// <summary>
		/// OnAfterAdd changes IndicaCartao itself, not this rule. The column raises its own
		/// notification named IndicaCartao, separate from IndicaCartaoStateRule.
		/// </summary>
		private VisualStateRule _IndicaCartaoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IndicaCartaoStateRule
        {
            get { return _IndicaCartaoStateRule; }
            set
            {
                if (_IndicaCartaoStateRule != value)
                {
                    _IndicaCartaoStateRule = value;
                    this.RaisePropertyChanged("IndicaCartaoStateRule");
               }
            }
        }

		private VisualStateRule _LancamentoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LancamentoStateRule
        {
            get { return _LancamentoStateRule; }
            set
            {
                if (_LancamentoStateRule != value)
                {
                    _LancamentoStateRule = value;
                    this.RaisePropertyChanged("LancamentoStateRule");
               }
            }
        }

		private VisualStateRule _LocalidadeStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LocalidadeStateRule
        {
            get { return _LocalidadeStateRule; }
            set
            {
                if (_LocalidadeStateRule != value)
                {
                    _LocalidadeStateRule = value;
                    this.RaisePropertyChanged("LocalidadeStateRule");
               }
            }
        }

		/// <summary>
		/// Changing this rule does not touch _NomeClifor and does not trigger the getter's
		/// null-to-empty rewrite.
		/// </summary>
		private VisualStateRule _NomeCliforStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NomeCliforStateRule
        {
            get { return _NomeCliforStateRule; }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
               }
            }
        }

		private VisualStateRule _NumeroContratoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NumeroContratoStateRule
        {
            get { return _NumeroContratoStateRule; }
            set
            {
                if (_NumeroContratoStateRule != value)
                {
                    _NumeroContratoStateRule = value;
                    this.RaisePropertyChanged("NumeroContratoStateRule");
               }
            }
        }

		/// <summary>
		/// Setting this rule leaves NumeroDevolucoes and its 0 default untouched.
		/// </summary>
		private VisualStateRule _NumeroDevolucoesStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NumeroDevolucoesStateRule
        {
            get { return _NumeroDevolucoesStateRule; }
            set
            {
                if (_NumeroDevolucoesStateRule != value)
                {
                    _NumeroDevolucoesStateRule = value;
                    this.RaisePropertyChanged("NumeroDevolucoesStateRule");
               }
            }
        }

		private VisualStateRule _NumeroTituloStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NumeroTituloStateRule
        {
            get { return _NumeroTituloStateRule; }
            set
            {
                if (_NumeroTituloStateRule != value)
                {
                    _NumeroTituloStateRule = value;
                    this.RaisePropertyChanged("NumeroTituloStateRule");
               }
            }
        }

		private VisualStateRule _OrigemStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule OrigemStateRule
        {
            get { return _OrigemStateRule; }
            set
            {
                if (_OrigemStateRule != value)
                {
                    _OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
               }
            }
        }

		private VisualStateRule _ParcelamentoNaVendaStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ParcelamentoNaVendaStateRule
        {
            get { return _ParcelamentoNaVendaStateRule; }
            set
            {
                if (_ParcelamentoNaVendaStateRule != value)
                {
                    _ParcelamentoNaVendaStateRule = value;
                    this.RaisePropertyChanged("ParcelamentoNaVendaStateRule");
               }
            }
        }

		private VisualStateRule _ProrrogacaoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ProrrogacaoStateRule
        {
            get { return _ProrrogacaoStateRule; }
            set
            {
                if (_ProrrogacaoStateRule != value)
                {
                    _ProrrogacaoStateRule = value;
                    this.RaisePropertyChanged("ProrrogacaoStateRule");
               }
            }
        }

		private VisualStateRule _TerminalStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TerminalStateRule
        {
            get { return _TerminalStateRule; }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
               }
            }
        }

		/// <summary>
		/// Rule for the one-character TipoPgto key part. Like every StateRule, it raises only its
		/// own property-changed notification.
		/// </summary>
		private VisualStateRule _TipoPgtoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TipoPgtoStateRule
        {
            get { return _TipoPgtoStateRule; }
            set
            {
                if (_TipoPgtoStateRule != value)
                {
                    _TipoPgtoStateRule = value;
                    this.RaisePropertyChanged("TipoPgtoStateRule");
               }
            }
        }

		private VisualStateRule _ValorStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorStateRule
        {
            get { return _ValorStateRule; }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
               }
            }
        }

		private VisualStateRule _ValorOriginalStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorOriginalStateRule
        {
            get { return _ValorOriginalStateRule; }
            set
            {
                if (_ValorOriginalStateRule != value)
                {
                    _ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
               }
            }
        }

		/// <summary>
		/// Rule for the decimal key part. It carries no value of its own and is independent of the
		/// decimal column's equality rules.
		/// </summary>
		private VisualStateRule _ValorTaxaAdministracaoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorTaxaAdministracaoStateRule
        {
            get { return _ValorTaxaAdministracaoStateRule; }
            set
            {
                if (_ValorTaxaAdministracaoStateRule != value)
                {
                    _ValorTaxaAdministracaoStateRule = value;
                    this.RaisePropertyChanged("ValorTaxaAdministracaoStateRule");
               }
            }
        }

		/// <summary>
		/// Rule for the nullable ValorTotalQuitado. A null rule and a null column value are
		/// unrelated states.
		/// </summary>
		private VisualStateRule _ValorTotalQuitadoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorTotalQuitadoStateRule
        {
            get { return _ValorTotalQuitadoStateRule; }
            set
            {
                if (_ValorTotalQuitadoStateRule != value)
                {
                    _ValorTotalQuitadoStateRule = value;
                    this.RaisePropertyChanged("ValorTotalQuitadoStateRule");
               }
            }
        }

		private VisualStateRule _VencimentoStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule VencimentoStateRule
        {
            get { return _VencimentoStateRule; }
            set
            {
                if (_VencimentoStateRule != value)
                {
                    _VencimentoStateRule = value;
                    this.RaisePropertyChanged("VencimentoStateRule");
               }
            }
        }

		/// <summary>
		/// Present even though FiltroRep's metadata says IsEditable[false]. Setting the rule does
		/// not change the column.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
               }
            }
        }

		/// <summary>
		/// Rule for the constant-valued TabelaRep. Like the others, it is raised only through
		/// RaisePropertyChanged.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Contains the rule states for ViewState
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
               }
            }
        }

        #endregion

		#region INSERT EXTENSION CODE

		/// <summary>
		/// Search hook that may replace the caller's query through the ref parameter. With no
		/// Exporting entry, or with CARGA true, the query comes back unchanged and a full load
		/// reads every view row. Otherwise the query is joined to one page of change-log pairs, as
		/// built below.
		/// </summary>
		public static void OnSearching(ref IQueryable<WCtbValesAReceber> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Reads the Context property of the query object by name and casts it. The cast yields
			// null for any other type, and the export branch dereferences it, so a caller that
			// reaches that branch needs a query whose Context is that context type.
			ExtendedPOS9522 entityContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;

			// searchList may be null; ?. then yields null instead of throwing. FirstOrDefault
			// yields null when no entry is named Exporting, and only the first matching entry is
			// used.
			EntitySearch exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// The defaults mean no full load and a page size of 0. Both stay that way when there
			// is no Exporting entry.
			bool carga = false;
			int tamanhoPaginaBulkGet = 0;

			if (!exporting.IsNullOrEmpty())
			{
				// The as-casts turn a missing or wrongly typed value into null, which ?? turns
				// into false. A CARGA stored as the string true, for example, counts as false.
				carga = (exporting.GetExpressionValue("CARGA", 1) as bool?) ?? false;
				// A missing or non-int PAGINACAO_TAKE leaves the page size at 0. Take(0) yields no
				// log pairs, and then the join returns no rows at all.
				tamanhoPaginaBulkGet = (exporting.GetExpressionValue("PAGINACAO_TAKE", 1) as int?) ?? 0;
			}

			// Both conditions are needed: an export that is not a full load. A full load skips the
			// join and gets the query exactly as passed in.
			if (!exporting.IsNullOrEmpty() && !carga)
            {
                // The cut-off defaults to midnight at the start of today in local time. Log
                // entries created at or before that instant take part, and entries created later
                // today are left out.
                DateTime dtHrLeituraRepositorio = (exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1) as DateTime?) ?? DateTime.Now.Date;
				// The version defaults to the text 1.0, and only log entries with exactly that
				// VERSAO take part. The resulting query stays deferred: building the join here
				// sends nothing to the database until the caller enumerates it.
				String versao = (exporting.GetExpressionValue("VERSAO", 1) as String) ?? "1.0";

                // Keeps only view rows whose (FiltroRep, TabelaRep) pair appears among the
                // change-log entries for this table, version and cut-off. The entries are ordered
                // by ID, grouped so that each distinct (FILTRO, TABELA) appears once,
                // and then cut to one page by Take. For example, three log entries all holding
                // "CHEQUE_CARTAO=123" make a single group, so that cheque joins once.
                // The join and the grouping both ignore ID_ETL_TIPO, so the same filter logged under
                // two types gives one group and the row is returned once.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (from entityA0 in entityContext.LJ_ETL_REPOSITORIO
                                    where    entityA0.TABELA == "A_RECEBER_CHEQUES"
                                             && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                             && entityA0.VERSAO == versao
                                    orderby entityA0.ID
                                    group entityA0 by new
                                    {
                                        // The group key holds the filter and table, not the type,
                                        // so one page holds the same filter once, whatever its
                                        // types.
                                        FiltroRep = entityA0.FILTRO,
                                        TabelaRep = entityA0.TABELA
                                    } into rg0
                                    select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(tamanhoPaginaBulkGet)
                                       on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }

                                   select entity0;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
