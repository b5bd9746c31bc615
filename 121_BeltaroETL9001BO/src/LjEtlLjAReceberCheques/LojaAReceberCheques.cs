/*
 * Holds one LOJA_A_RECEBER_CHEQUES row as an entity keyed by ChequeCartao, with 32 data properties
 * that each wrap a private field. Every data setter runs the same sequence: return if the value is
 * unchanged, call ValidateProperty, raise RaiseDataMemberChanging, assign, then raise
 * RaiseDataMemberChanged. CreateMetaDataMaps links each property name to its column on the
 * LOJA_A_RECEBER_CHEQUES type. Property names also appear as string literals in the setters and in
 * the map, and these must match the C# names. A parallel set of 32 VisualStateRule properties is
 * excluded from serialization and raises only RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.POS9522.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    /// <summary>
    /// With IsReference=false the data contract serializer does not preserve shared references, so
    /// an instance reached twice is written twice. The publication view is marked non-updatable.
    /// Its primary key, LOJA_A_RECEBER_CHEQUES.CHEQUE_CARTAO, agrees with the [Key] on ChequeCartao
    /// and with the single IsKey = true entry in CreateMetaDataMaps. The injected client-side
    /// snippet replaces a null _chequeCartao with String.Empty, which is the same default the
    /// server-side ChequeCartao getter applies.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="LojaAReceberCheques")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LOJA_A_RECEBER_CHEQUES.CHEQUE_CARTAO",  EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjAReceberChequesDomainService:LxStatusRegistro];CompositionHierarchy[LojaAReceberCheques];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_A_RECEBER_CHEQUES];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_chequeCartao == null) _chequeCartao =  String.Empty;")]
    public class LojaAReceberCheques : Entity
    {
        #region Atributos
    
        /// <summary>
        /// Backing fields for the data properties. Within this class each field is assigned only
        /// inside its own property, so every change goes through the compare, validate and notify
        /// sequence. The one exception is the ChequeCartao getter, which can rewrite its field on
        /// read.
        /// </summary>
        private string _Agencia;
        private string _Banco;
        private string _BancoDoCheque;
        /// <summary>
        /// This field is non-nullable, so until it is assigned it holds DateTime.MinValue. The
        /// first assignment of any other date therefore passes the inequality check and is
        /// validated and announced. _Vencimento behaves the same way.
        /// </summary>
        private DateTime _Cadastramento;
        /// <summary>
        /// Starts false, so assigning false to a fresh entity returns early without validation or
        /// events. _IndicaCartao follows the same rule.
        /// </summary>
        private bool _CartaoManual;
        private string _Carteira;
        /// <summary>
        /// Starts null. The ChequeCartao getter replaces it on first read, and this matters because
        /// the setter compares incoming values against this raw field.
        /// </summary>
        private string _ChequeCartao;
        private string _CodigoAdministradora;
        private string _CodigoCliente;
        private string _ContaCorrente;
        private DateTime? _DataParaTransferencia;
        private string _Documento;
        private DateTime? _Emissao;
        private string _Filial;
        private string _GuiaEnvio;
        private bool _IndicaCartao;
        private string _LancamentoCaixa;
        /// <summary>
        /// A nullable byte, so the range is 0 to 255 plus null. Any wider value has to be narrowed
        /// by the caller before it can be assigned.
        /// </summary>
        private byte? _Localidade;
        private string _NomeClifor;
        private string _NumeroContrato;
        private int? _NumeroDevolucoes;
        private string _NumeroTitulo;
        private string _Origem;
        private string _ParcelamentoNaVenda;
        private int? _Prorrogacao;
        private string _Terminal;
        private string _TipoPgto;
        /// <summary>
        /// Starts at 0m, as _ValorOriginal does. On a fresh entity, assigning 0 to either one is a
        /// no-op.
        /// </summary>
        private decimal _Valor;
        private decimal _ValorOriginal;
        private decimal? _ValorTaxaAdministracao;
        private decimal? _ValorTotalQuitado;
        private DateTime _Vencimento;
        /// <summary>
        /// Holders for the VisualStateRule of each data property, declared in the same order as the
        /// data fields. They start null. The data setters and CreateMetaDataMaps never read or
        /// write them.
        /// </summary>
        private VisualStateRule _AgenciaStateRule;
        private VisualStateRule _BancoStateRule;
        private VisualStateRule _BancoDoChequeStateRule;
        private VisualStateRule _CadastramentoStateRule;
        private VisualStateRule _CartaoManualStateRule;
        private VisualStateRule _CarteiraStateRule;
        private VisualStateRule _ChequeCartaoStateRule;
        private VisualStateRule _CodigoAdministradoraStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _ContaCorrenteStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DocumentoStateRule;
        private VisualStateRule _EmissaoStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _GuiaEnvioStateRule;
        private VisualStateRule _IndicaCartaoStateRule;
        private VisualStateRule _LancamentoCaixaStateRule;
        private VisualStateRule _LocalidadeStateRule;
        private VisualStateRule _NomeCliforStateRule;
        private VisualStateRule _NumeroContratoStateRule;
        private VisualStateRule _NumeroDevolucoesStateRule;
        private VisualStateRule _NumeroTituloStateRule;
        private VisualStateRule _OrigemStateRule;
        private VisualStateRule _ParcelamentoNaVendaStateRule;
        private VisualStateRule _ProrrogacaoStateRule;
        private VisualStateRule _TerminalStateRule;
        private VisualStateRule _TipoPgtoStateRule;
        private VisualStateRule _ValorStateRule;
        private VisualStateRule _ValorOriginalStateRule;
        private VisualStateRule _ValorTaxaAdministracaoStateRule;
        private VisualStateRule _ValorTotalQuitadoStateRule;
        private VisualStateRule _VencimentoStateRule;
        #endregion
        #region Propriedades
	
		/// <summary>
        /// Description: Agencia
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: AGENCIA
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Agencia")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Agencia", Order=1, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.AGENCIA")]
	    [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.AGENCIA]")] 
        [RoundtripOriginal] 
        public string Agencia
        {
            get { return _Agencia; }
            set
            {
                // String != is an ordinal, case-sensitive comparison. Changing "12a" to "12A"
                // therefore counts as a change, while assigning identical text returns at once
                // with no validation and no events. Null and "" also count as different values.
                if (_Agencia != value)
                {
                    // Validation comes first so that a rejected value never reaches the field.
                    // Agencia is optional and limited to 4 characters by BeltaroStringLength(4);
                    // "12345" would exceed it.
                    ValidateProperty("Agencia", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // that reads Agencia at that moment sees the previous text. Changed follows
                    // the assignment, so handlers then see the new value.
                    RaiseDataMemberChanging("Agencia");
                    _Agencia = value;
                    RaiseDataMemberChanged("Agencia");
                }
            }
        }
	
		/// <summary>
        /// Description: Banco
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: BANCO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Banco")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Banco", Order=2, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(5)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.BANCO")]
	    [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.BANCO]")] 
        [RoundtripOriginal] 
        public string Banco
        {
            get { return _Banco; }
            set
            {
                // Banco is optional, and BeltaroStringLength(5) caps it at 5 characters. A
                // 6-character value such as "123456" exceeds the cap. Because ValidateProperty
                // runs before the assignment, if it throws, the old bank code stays in _Banco and
                // neither change event fires.
                if (_Banco != value)
                {
                    ValidateProperty("Banco", value);
                    RaiseDataMemberChanging("Banco");
                    // The assignment sits between the two notifications, so no handler ever
                    // observes a half-applied change.
                    _Banco = value;
                    RaiseDataMemberChanged("Banco");
                }
            }
        }
	
		/// <summary>
        /// Description: Banco Do Cheque
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: BANCO_DO_CHEQUE
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "BancoDoCheque")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Banco Do Cheque", Order=3, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(5)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.BANCO_DO_CHEQUE")]
	    [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.BANCO_DO_CHEQUE]")] 
        [RoundtripOriginal] 
        public string BancoDoCheque
        {
            get { return _BancoDoCheque; }
            set
            {
                // BancoDoCheque has the same 5-character limit as Banco but is a separate column,
                // BANCO_DO_CHEQUE. No code here copies one into the other, so setting one leaves
                // the other unchanged.
                if (_BancoDoCheque != value)
                {
                    ValidateProperty("BancoDoCheque", value);
                    RaiseDataMemberChanging("BancoDoCheque");
                    _BancoDoCheque = value;
                    RaiseDataMemberChanged("BancoDoCheque");
                }
            }
        }
	
		/// <summary>
        /// Description: Cadastramento
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: CADASTRAMENTO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Cadastramento")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Cadastramento", Order=4, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.CADASTRAMENTO")]
	    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.CADASTRAMENTO]")] 
        [RoundtripOriginal] 
        public DateTime Cadastramento
        {
            get { return _Cadastramento; }
            set
            {
                // DateTime equality compares only Ticks and ignores Kind. A value with the same
                // ticks but a different Kind counts as unchanged, returns early, and leaves the
                // stored Kind in place.
                if (_Cadastramento != value)
                {
                    // Cadastramento is required. Its DataMember has IsRequired = true, so data
                    // contract deserialization fails when the element is absent. EmitDefaultValue
                    // = true means even DateTime.MinValue is written out.
                    ValidateProperty("Cadastramento", value);
                    RaiseDataMemberChanging("Cadastramento");
                    _Cadastramento = value;
                    RaiseDataMemberChanged("Cadastramento");
                }
            }
        }
	
		/// <summary>
        /// Description: Cartao Manual
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: CARTAO_MANUAL
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CartaoManual")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Cartao Manual", Order=5, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.CARTAO_MANUAL")]
	    [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.CARTAO_MANUAL]")] 
        [RoundtripOriginal] 
        public bool CartaoManual
        {
            get { return _CartaoManual; }
            set
            {
                // Only a real flip from false to true or from true to false reaches validation.
                // CartaoManual and IndicaCartao are independent flags, and no setter in this class
                // keeps them consistent with each other.
                if (_CartaoManual != value)
                {
                    // The required marker on a bool cannot detect "missing", because the field
                    // always holds true or false. On deserialization, the DataMember IsRequired =
                    // true is what demands that the element be present.
                    ValidateProperty("CartaoManual", value);
                    RaiseDataMemberChanging("CartaoManual");
                    _CartaoManual = value;
                    RaiseDataMemberChanged("CartaoManual");
                }
            }
        }
	
		/// <summary>
        /// Description: Carteira
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: CARTEIRA
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Carteira")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Carteira", Order=6, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.CARTEIRA")]
	    [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.CARTEIRA]")] 
        [RoundtripOriginal] 
        public string Carteira
        {
            get { return _Carteira; }
            set
            {
                // Carteira is required and limited to 25 characters. A 26-character value exceeds
                // BeltaroStringLength(25) and is passed to ValidateProperty before it could reach
                // the field.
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
        /// Description: Cheque Cartao
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: CHEQUE_CARTAO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ChequeCartao")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Cheque Cartao", Order=7, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(35)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.CHEQUE_CARTAO")]
	    [FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.CHEQUE_CARTAO]")] 
        [RoundtripOriginal] 
        public string ChequeCartao
        {
            // Reading the key can change state. When the field is unset, the getter stores
            // String.Empty directly, without ValidateProperty and without any change event.
            get 
            {
                // IsNullOrEmpty is invoked as an extension method on the field, which lets the
                // check run while the field is still null.
                if ((_ChequeCartao.IsNullOrEmpty()))
                    _ChequeCartao = String.Empty;

                // Callers of the getter always receive a non-null string, even on an entity that
                // has never been assigned a key.
                return _ChequeCartao;
            }
            set
            {
                // This compares against the raw field, so call order matters. On a fresh entity,
                // setting "" compares null != "" and then validates and raises both events. If
                // ChequeCartao was read first, the field is already "" and the same assignment
                // does nothing.
                if (_ChequeCartao != value)
                {
                    // The key is required and capped at 35 characters. It is also the only
                    // property that CreateMetaDataMaps maps with IsKey = true, which makes it the
                    // value that identifies the row.
                    ValidateProperty("ChequeCartao", value);
                    RaiseDataMemberChanging("ChequeCartao");
                    _ChequeCartao = value;
                    RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }
	
		/// <summary>
        /// Description: Codigo Administradora
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: CODIGO_ADMINISTRADORA
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "CodigoAdministradora")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Codigo Administradora", Order=8, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.CODIGO_ADMINISTRADORA")]
	    [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.CODIGO_ADMINISTRADORA]")] 
        [RoundtripOriginal] 
        public string CodigoAdministradora
        {
            get { return _CodigoAdministradora; }
            set
            {
                // CodigoAdministradora allows at most 2 characters. A value such as "123" exceeds
                // BeltaroStringLength(2), while null is allowed because the field carries no
                // required marker.
                if (_CodigoAdministradora != value)
                {
                    ValidateProperty("CodigoAdministradora", value);
                    RaiseDataMemberChanging("CodigoAdministradora");
                    _CodigoAdministradora = value;
                    RaiseDataMemberChanged("CodigoAdministradora");
                }
            }
        }
	
		/// <summary>
        /// Description: Codigo Cliente
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: CODIGO_CLIENTE
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "CodigoCliente")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Codigo Cliente", Order=9, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(14)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.CODIGO_CLIENTE")]
	    [FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.CODIGO_CLIENTE]")] 
        [RoundtripOriginal] 
        public string CodigoCliente
        {
            get { return _CodigoCliente; }
            set
            {
                // CodigoCliente is optional and capped at 14 characters. A 14-character value fits
                // exactly; a 15-character value exceeds the limit.
                if (_CodigoCliente != value)
                {
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
	
		/// <summary>
        /// Description: Conta Corrente
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: CONTA_CORRENTE
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "ContaCorrente")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Conta Corrente", Order=10, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(15)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.CONTA_CORRENTE")]
	    [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.CONTA_CORRENTE]")] 
        [RoundtripOriginal] 
        public string ContaCorrente
        {
            get { return _ContaCorrente; }
            set
            {
                // ContaCorrente is optional with a 15-character limit. As with every string here,
                // "" and null are different values, so switching between them validates and raises
                // events.
                if (_ContaCorrente != value)
                {
                    ValidateProperty("ContaCorrente", value);
                    RaiseDataMemberChanging("ContaCorrente");
                    _ContaCorrente = value;
                    RaiseDataMemberChanged("ContaCorrente");
                }
            }
        }
	
		/// <summary>
        /// Description: Data Para Transferencia
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: DATA_PARA_TRANSFERENCIA
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Data Para Transferencia", Order=11, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.DATA_PARA_TRANSFERENCIA")]
	    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.DATA_PARA_TRANSFERENCIA]")] 
        [RoundtripOriginal] 
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal and a null versus any date
                // as unequal. Clearing an existing date to null is therefore a real change that is
                // validated and announced.
                if (_DataParaTransferencia != value)
                {
                    // DataParaTransferencia, Emissao and Vencimento are each validated alone. No
                    // setter in this class compares them with one another.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
	
		/// <summary>
        /// Description: Documento
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: DOCUMENTO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Documento")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Documento", Order=12, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(12)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.DOCUMENTO")]
	    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.DOCUMENTO]")] 
        [RoundtripOriginal] 
        public string Documento
        {
            get { return _Documento; }
            set
            {
                // Documento is optional, up to 12 characters. A 13-character document number
                // exceeds BeltaroStringLength(12).
                if (_Documento != value)
                {
                    ValidateProperty("Documento", value);
                    RaiseDataMemberChanging("Documento");
                    _Documento = value;
                    RaiseDataMemberChanged("Documento");
                }
            }
        }
	
		/// <summary>
        /// Description: Emissao
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: EMISSAO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Emissao")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Emissao", Order=13, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.EMISSAO")]
	    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.EMISSAO]")] 
        [RoundtripOriginal] 
        public DateTime? Emissao
        {
            get { return _Emissao; }
            set
            {
                // Like DataParaTransferencia, Emissao is nullable. Assigning null to a fresh
                // entity matches the initial null and returns early.
                if (_Emissao != value)
                {
                    // The value passed to ValidateProperty is the boxed nullable. A null Emissao
                    // is valid input, because no required marker is declared on this property.
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }
	
		/// <summary>
        /// Description: Filial
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: FILIAL
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Filial")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Filial", Order=14, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.FILIAL")]
	    [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.FILIAL]")] 
        [RoundtripOriginal] 
        public string Filial
        {
            get { return _Filial; }
            set
            {
                // Filial is one of the required strings and is capped at 25 characters. For
                // strings, DataMember IsRequired = true concerns only the presence of the element
                // during deserialization, not its length.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
	
		/// <summary>
        /// Description: Guia Envio
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: GUIA_ENVIO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "GuiaEnvio")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Guia Envio", Order=15, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.GUIA_ENVIO")]
	    [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.GUIA_ENVIO]")] 
        [RoundtripOriginal] 
        public string GuiaEnvio
        {
            get { return _GuiaEnvio; }
            set
            {
                // GuiaEnvio is optional and capped at 20 characters. A 21-character value exceeds
                // BeltaroStringLength(20).
                if (_GuiaEnvio != value)
                {
                    ValidateProperty("GuiaEnvio", value);
                    RaiseDataMemberChanging("GuiaEnvio");
                    _GuiaEnvio = value;
                    RaiseDataMemberChanged("GuiaEnvio");
                }
            }
        }
	
		/// <summary>
        /// Description: Indica Cartao
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: INDICA_CARTAO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IndicaCartao")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Indica Cartao", Order=16, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.INDICA_CARTAO")]
	    [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.INDICA_CARTAO]")] 
        [RoundtripOriginal] 
        public bool IndicaCartao
        {
            get { return _IndicaCartao; }
            set
            {
                // A required bool that defaults to false. Like CartaoManual, setting it to its
                // current value changes nothing and raises nothing.
                if (_IndicaCartao != value)
                {
                    ValidateProperty("IndicaCartao", value);
                    RaiseDataMemberChanging("IndicaCartao");
                    _IndicaCartao = value;
                    RaiseDataMemberChanged("IndicaCartao");
                }
            }
        }
	
		/// <summary>
        /// Description: Lancamento Caixa
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: LANCAMENTO_CAIXA
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "LancamentoCaixa")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Lancamento Caixa", Order=17, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(7)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.LANCAMENTO_CAIXA")]
	    [FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.LANCAMENTO_CAIXA]")] 
        [RoundtripOriginal] 
        public string LancamentoCaixa
        {
            get { return _LancamentoCaixa; }
            set
            {
                // LancamentoCaixa allows at most 7 characters, so "1234567" fits and "12345678"
                // does not.
                if (_LancamentoCaixa != value)
                {
                    ValidateProperty("LancamentoCaixa", value);
                    RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
	
		/// <summary>
        /// Description: Localidade
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: LOCALIDADE
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Localidade")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Localidade", Order=18, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.LOCALIDADE")]
	    [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.LOCALIDADE]")] 
        [RoundtripOriginal] 
        public byte? Localidade
        {
            get { return _Localidade; }
            set
            {
                // Lifted comparison on byte?: null equals null, and null differs from 0. Setting 0
                // on a fresh entity therefore counts as a change.
                if (_Localidade != value)
                {
                    // Localidade is byte?, so callers converting from int must stay within 0 to
                    // 255. In an unchecked context, (byte)300 becomes 44 before it ever reaches
                    // this setter.
                    ValidateProperty("Localidade", value);
                    RaiseDataMemberChanging("Localidade");
                    _Localidade = value;
                    RaiseDataMemberChanged("Localidade");
                }
            }
        }
	
		/// <summary>
        /// Description: Nome Clifor
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: NOME_CLIFOR
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "NomeClifor")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Nome Clifor", Order=19, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(25)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.NOME_CLIFOR")]
	    [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.NOME_CLIFOR]")] 
        [RoundtripOriginal] 
        public string NomeClifor
        {
            get { return _NomeClifor; }
            set
            {
                // NomeClifor is optional with a 25-character cap, the same limit as Carteira and
                // Filial.
                if (_NomeClifor != value)
                {
                    ValidateProperty("NomeClifor", value);
                    RaiseDataMemberChanging("NomeClifor");
                    _NomeClifor = value;
                    RaiseDataMemberChanged("NomeClifor");
                }
            }
        }
	
		/// <summary>
        /// Description: Numero Contrato
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: NUMERO_CONTRATO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "NumeroContrato")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Numero Contrato", Order=20, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.NUMERO_CONTRATO")]
	    [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.NUMERO_CONTRATO]")] 
        [RoundtripOriginal] 
        public string NumeroContrato
        {
            get { return _NumeroContrato; }
            set
            {
                // NumeroContrato is optional and limited to 20 characters, the same limit as
                // GuiaEnvio.
                if (_NumeroContrato != value)
                {
                    ValidateProperty("NumeroContrato", value);
                    RaiseDataMemberChanging("NumeroContrato");
                    _NumeroContrato = value;
                    RaiseDataMemberChanged("NumeroContrato");
                }
            }
        }
	
		/// <summary>
        /// Description: Numero Devolucoes
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: NUMERO_DEVOLUCOES
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "NumeroDevolucoes")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Numero Devolucoes", Order=21, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.NUMERO_DEVOLUCOES")]
	    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.NUMERO_DEVOLUCOES]")] 
        [RoundtripOriginal] 
        public int? NumeroDevolucoes
        {
            get { return _NumeroDevolucoes; }
            set
            {
                // NumeroDevolucoes is an int?. A null value and 0 are distinct, so moving from
                // null to 0 validates and raises events.
                if (_NumeroDevolucoes != value)
                {
                    ValidateProperty("NumeroDevolucoes", value);
                    RaiseDataMemberChanging("NumeroDevolucoes");
                    _NumeroDevolucoes = value;
                    RaiseDataMemberChanged("NumeroDevolucoes");
                }
            }
        }
	
		/// <summary>
        /// Description: Numero Titulo
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: NUMERO_TITULO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "NumeroTitulo")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Numero Titulo", Order=22, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(16)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.NUMERO_TITULO")]
	    [FunctionalPoint(@"Precision[16:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.NUMERO_TITULO]")] 
        [RoundtripOriginal] 
        public string NumeroTitulo
        {
            get { return _NumeroTitulo; }
            set
            {
                // NumeroTitulo is optional and capped at 16 characters. A 17-character title
                // number exceeds BeltaroStringLength(16).
                if (_NumeroTitulo != value)
                {
                    ValidateProperty("NumeroTitulo", value);
                    RaiseDataMemberChanging("NumeroTitulo");
                    _NumeroTitulo = value;
                    RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }
	
		/// <summary>
        /// Description: Origem
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: ORIGEM
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Origem")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Origem", Order=23, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(1)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.ORIGEM")]
	    [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.ORIGEM]")] 
        [RoundtripOriginal] 
        public string Origem
        {
            get { return _Origem; }
            set
            {
                // Origem holds at most one character. "A" fits, and "AB" exceeds
                // BeltaroStringLength(1).
                if (_Origem != value)
                {
                    ValidateProperty("Origem", value);
                    RaiseDataMemberChanging("Origem");
                    _Origem = value;
                    RaiseDataMemberChanged("Origem");
                }
            }
        }
	
		/// <summary>
        /// Description: Parcelamento Na Venda
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: PARCELAMENTO_NA_VENDA
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "ParcelamentoNaVenda")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Parcelamento Na Venda", Order=24, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.PARCELAMENTO_NA_VENDA")]
	    [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.PARCELAMENTO_NA_VENDA]")] 
        [RoundtripOriginal] 
        public string ParcelamentoNaVenda
        {
            get { return _ParcelamentoNaVenda; }
            set
            {
                // ParcelamentoNaVenda is optional with a 4-character limit, the same limit as
                // Agencia.
                if (_ParcelamentoNaVenda != value)
                {
                    ValidateProperty("ParcelamentoNaVenda", value);
                    RaiseDataMemberChanging("ParcelamentoNaVenda");
                    _ParcelamentoNaVenda = value;
                    RaiseDataMemberChanged("ParcelamentoNaVenda");
                }
            }
        }
	
		/// <summary>
        /// Description: Prorrogacao
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: PRORROGACAO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Prorrogacao")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Prorrogacao", Order=25, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.PRORROGACAO")]
	    [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.PRORROGACAO]")] 
        [RoundtripOriginal] 
        public int? Prorrogacao
        {
            get { return _Prorrogacao; }
            set
            {
                // Prorrogacao is an int?. The same lifted-comparison rules as NumeroDevolucoes
                // apply, so null to 0 and 0 to null both count as changes.
                if (_Prorrogacao != value)
                {
                    ValidateProperty("Prorrogacao", value);
                    RaiseDataMemberChanging("Prorrogacao");
                    _Prorrogacao = value;
                    RaiseDataMemberChanged("Prorrogacao");
                }
            }
        }
	
		/// <summary>
        /// Description: Terminal
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: TERMINAL
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "Terminal")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Terminal", Order=26, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(3)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.TERMINAL")]
	    [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.TERMINAL]")] 
        [RoundtripOriginal] 
        public string Terminal
        {
            get { return _Terminal; }
            set
            {
                // Terminal is optional and capped at 3 characters. "001" fits, and "0001" does
                // not.
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }
	
		/// <summary>
        /// Description: Tipo Pgto
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: TIPO_PGTO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TipoPgto")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Tipo Pgto", Order=27, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(1)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.TIPO_PGTO")]
	    [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.TIPO_PGTO]")] 
        [RoundtripOriginal] 
        public string TipoPgto
        {
            get { return _TipoPgto; }
            set
            {
                // TipoPgto is required and limited to one character. Unlike Origem, which has the
                // same length, it carries BeltaroRequired.
                if (_TipoPgto != value)
                {
                    ValidateProperty("TipoPgto", value);
                    RaiseDataMemberChanging("TipoPgto");
                    _TipoPgto = value;
                    RaiseDataMemberChanged("TipoPgto");
                }
            }
        }
	
		/// <summary>
        /// Description: Valor
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: VALOR
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Valor")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor", Order=28, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.VALOR")]
	    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.VALOR]")] 
        [RoundtripOriginal] 
        public decimal Valor
        {
            get { return _Valor; }
            set
            {
                // Decimal equality ignores scale, so 10.5m == 10.50m. Assigning 10.50m over a
                // stored 10.5m returns early and keeps the stored scale. The N2 display format
                // shows two decimals either way.
                if (_Valor != value)
                {
                    // Valor is required. Setting Valor never touches ValorOriginal, because the
                    // two are separate columns with separate setters.
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
	
		/// <summary>
        /// Description: Valor Original
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: VALOR_ORIGINAL
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "ValorOriginal")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Original", Order=29, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.VALOR_ORIGINAL")]
	    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.VALOR_ORIGINAL]")] 
        [RoundtripOriginal] 
        public decimal ValorOriginal
        {
            get { return _ValorOriginal; }
            set
            {
                // ValorOriginal is required and non-nullable. Like Valor, it compares by numeric
                // value, so 100m and 100.00m count as the same amount.
                if (_ValorOriginal != value)
                {
                    ValidateProperty("ValorOriginal", value);
                    RaiseDataMemberChanging("ValorOriginal");
                    _ValorOriginal = value;
                    RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }
	
		/// <summary>
        /// Description: Valor Taxa Administracao
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: VALOR_TAXA_ADMINISTRACAO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "ValorTaxaAdministracao")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Taxa Administracao", Order=30, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.VALOR_TAXA_ADMINISTRACAO")]
	    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.VALOR_TAXA_ADMINISTRACAO]")] 
        [RoundtripOriginal] 
        public decimal? ValorTaxaAdministracao
        {
            get { return _ValorTaxaAdministracao; }
            set
            {
                // ValorTaxaAdministracao is nullable, so null and 0m are different. Moving from no
                // fee to a zero fee validates and raises events.
                if (_ValorTaxaAdministracao != value)
                {
                    ValidateProperty("ValorTaxaAdministracao", value);
                    RaiseDataMemberChanging("ValorTaxaAdministracao");
                    _ValorTaxaAdministracao = value;
                    RaiseDataMemberChanged("ValorTaxaAdministracao");
                }
            }
        }
	
		/// <summary>
        /// Description: Valor Total Quitado
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: VALOR_TOTAL_QUITADO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, Name = "ValorTotalQuitado")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Valor Total Quitado", Order=31, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.VALOR_TOTAL_QUITADO")]
	    [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.VALOR_TOTAL_QUITADO]")] 
        [RoundtripOriginal] 
        public decimal? ValorTotalQuitado
        {
            get { return _ValorTotalQuitado; }
            set
            {
                // ValorTotalQuitado is nullable as well. Nothing in this class derives it from
                // Valor or ValorOriginal; it changes only through this setter.
                if (_ValorTotalQuitado != value)
                {
                    ValidateProperty("ValorTotalQuitado", value);
                    RaiseDataMemberChanging("ValorTotalQuitado");
                    _ValorTotalQuitado = value;
                    RaiseDataMemberChanged("ValorTotalQuitado");
                }
            }
        }
	
		/// <summary>
        /// Description: Vencimento
        /// Table:LOJA_A_RECEBER_CHEQUES
        /// Column: VENCIMENTO
		/// </summary>   
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Vencimento")] 
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Vencimento", Order=32, ResourceType=null)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_A_RECEBER_CHEQUES.VENCIMENTO")]
	    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_A_RECEBER_CHEQUES.VENCIMENTO]")] 
        [RoundtripOriginal] 
        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set
            {
                // Vencimento is required and non-nullable. It starts at DateTime.MinValue, and its
                // comparison ignores DateTime.Kind in the same way as Cadastramento.
                if (_Vencimento != value)
                {
                    ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        #endregion
    
        
		#region Metodos Internos
        /// <summary>
        /// Builds the metadata that links this entity's properties to the columns of the
        /// LOJA_A_RECEBER_CHEQUES type. The base class's list is extended rather than replaced.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            List<EdmEntityMetaData> metaData;

            // The base result comes first, so any entries it supplies are kept and returned along
            // with this type's entry.
            metaData = base.CreateMetaDataMaps();
            // Entries are matched by QualifiedEntitySetName. If the base list holds more than one
            // entry with this name, FirstOrDefault picks the first one and the later ones get no
            // property maps from this method.
            entityMap = metaData.Where(e => e.QualifiedEntitySetName == "POS9522.LOJA_A_RECEBER_CHEQUES").FirstOrDefault();
            // When the base list has no entry for the set, a new entry is created here and added.
            // That way the property maps below always have an entry to attach to.
            if (entityMap == null)
            {
                // The new entry uses the LOJA_A_RECEBER_CHEQUES type for EdmEntityType, with the
                // same qualified set name the lookup used. If the two strings diverge, the next
                // call would fail to find it.
                entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LOJA_A_RECEBER_CHEQUES), QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES"};
                metaData.Add(entityMap);
            }

            // These 32 Add calls cover each of the 32 data properties exactly once. Source must
            // equal the C# property name and Target the column name in that property's EdmKey.
            // Maps are appended, so any maps the base already placed on the entry remain in front
            // of them.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Banco", Target = "BANCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Origem", Target = "ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Agencia", Target = "AGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Carteira", Target = "CARTEIRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Documento", Target = "DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "TipoPgto", Target = "TIPO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "GuiaEnvio", Target = "GUIA_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Localidade", Target = "LOCALIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "NomeClifor", Target = "NOME_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Prorrogacao", Target = "PRORROGACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CartaoManual", Target = "CARTAO_MANUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            // This is the only map with IsKey = true, and it agrees with the [Key] on ChequeCartao
            // and with the PrimaryKeys of the publication view. Renaming the key property requires
            // updating all three.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "IndicaCartao", Target = "INDICA_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "NumeroTitulo", Target = "NUMERO_TITULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ContaCorrente", Target = "CONTA_CORRENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "BancoDoCheque", Target = "BANCO_DO_CHEQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "NumeroContrato", Target = "NUMERO_CONTRATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "NumeroDevolucoes", Target = "NUMERO_DEVOLUCOES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ValorTotalQuitado", Target = "VALOR_TOTAL_QUITADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ParcelamentoNaVenda", Target = "PARCELAMENTO_NA_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            // DataParaTransferencia maps to DATA_PARA_TRANSFERENCIA. Every map in this list has
            // IsFK = false, so no column here is mapped as a foreign key.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ValorTaxaAdministracao", Target = "VALOR_TAXA_ADMINISTRACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_A_RECEBER_CHEQUES", RelationPropertyName = "LOJA_A_RECEBER_CHEQUES"});

            // Returns the list obtained from the base, now holding this type's entry with its
            // property maps appended.
            return metaData;
        }
        
        public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
        }
        #endregion
    
		#region Esconder Entidade
        [IgnoreDataMember]
        [XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}


        #endregion
		#region Participação de validação de regras
        /// <summary>
        /// Each VisualStateRule property is excluded from both XML and data contract serialization,
        /// so its value is lost in a serialized round trip. It is not listed in CreateMetaDataMaps,
        /// so it has no column.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule AgenciaStateRule
		{
			get
			{
				return _AgenciaStateRule;
			}
			set
			{

				// The setter skips unchanged rules. Unlike the data setters, it calls no
				// ValidateProperty and raises no RaiseDataMemberChanging.
				if (_AgenciaStateRule != value)
				{
					_AgenciaStateRule = value;
					// Only RaisePropertyChanged fires, with the name of the rule property rather
					// than the Agencia data property.
					this.RaisePropertyChanged("AgenciaStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule BancoStateRule
		{
			get
			{
				return _BancoStateRule;
			}
			set
			{

				// Assigning the current rule again returns without raising anything. Assigning
				// null over a rule is a change and raises BancoStateRule.
				if (_BancoStateRule != value)
				{
					_BancoStateRule = value;
					this.RaisePropertyChanged("BancoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule BancoDoChequeStateRule
		{
			get
			{
				return _BancoDoChequeStateRule;
			}
			set
			{

				if (_BancoDoChequeStateRule != value)
				{
					_BancoDoChequeStateRule = value;
					// This rule belongs to BancoDoCheque and is independent of BancoStateRule;
					// changing one raises no notification for the other.
					this.RaisePropertyChanged("BancoDoChequeStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CadastramentoStateRule
		{
			get
			{
				return _CadastramentoStateRule;
			}
			set
			{

				if (_CadastramentoStateRule != value)
				{
					// The rule for Cadastramento can change while the date itself stays the same,
					// because the two have separate fields and separate notifications.
					_CadastramentoStateRule = value;
					this.RaisePropertyChanged("CadastramentoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CartaoManualStateRule
		{
			get
			{
				return _CartaoManualStateRule;
			}
			set
			{

				if (_CartaoManualStateRule != value)
				{
					// CartaoManualStateRule starts null, since nothing in this class initializes
					// any rule field.
					_CartaoManualStateRule = value;
					this.RaisePropertyChanged("CartaoManualStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CarteiraStateRule
		{
			get
			{
				return _CarteiraStateRule;
			}
			set
			{

				if (_CarteiraStateRule != value)
				{
					// Like every rule property here, the assignment precedes the notification, so
					// a handler that reads CarteiraStateRule during the event sees the new rule.
					_CarteiraStateRule = value;
					this.RaisePropertyChanged("CarteiraStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ChequeCartaoStateRule
		{
			get
			{
				return _ChequeCartaoStateRule;
			}
			set
			{

				// The rule for the key property follows the same pattern. Unlike the ChequeCartao
				// getter, its getter does no normalization and can return null.
				if (_ChequeCartaoStateRule != value)
				{
					_ChequeCartaoStateRule = value;
					this.RaisePropertyChanged("ChequeCartaoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CodigoAdministradoraStateRule
		{
			get
			{
				return _CodigoAdministradoraStateRule;
			}
			set
			{

				// CodigoAdministradoraStateRule exists only in memory; it is not written to either
				// serialization format.
				if (_CodigoAdministradoraStateRule != value)
				{
					_CodigoAdministradoraStateRule = value;
					this.RaisePropertyChanged("CodigoAdministradoraStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return _CodigoClienteStateRule;
			}
			set
			{

				// The name string passed to RaisePropertyChanged must match the property name. A
				// typo would compile but would notify under the wrong name.
				if (_CodigoClienteStateRule != value)
				{
					_CodigoClienteStateRule = value;
					this.RaisePropertyChanged("CodigoClienteStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ContaCorrenteStateRule
		{
			get
			{
				return _ContaCorrenteStateRule;
			}
			set
			{

				// No data setter in this class assigns ContaCorrenteStateRule, so it changes only
				// when code outside this class sets it.
				if (_ContaCorrenteStateRule != value)
				{
					_ContaCorrenteStateRule = value;
					this.RaisePropertyChanged("ContaCorrenteStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{

				// Clearing the rule for DataParaTransferencia to null counts as a change whenever
				// a rule was set, and it raises the notification.
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule DocumentoStateRule
		{
			get
			{
				return _DocumentoStateRule;
			}
			set
			{

				if (_DocumentoStateRule != value)
				{
					// DocumentoStateRule follows the same compare, assign and notify order as the
					// other rule properties.
					_DocumentoStateRule = value;
					this.RaisePropertyChanged("DocumentoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule EmissaoStateRule
		{
			get
			{
				return _EmissaoStateRule;
			}
			set
			{

				// Setting EmissaoStateRule does not touch _Emissao, and setting Emissao does not
				// touch this rule.
				if (_EmissaoStateRule != value)
				{
					_EmissaoStateRule = value;
					this.RaisePropertyChanged("EmissaoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{

				// Filial is required, but its rule property is not; null is always accepted here.
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule GuiaEnvioStateRule
		{
			get
			{
				return _GuiaEnvioStateRule;
			}
			set
			{

				// GuiaEnvioStateRule raises only the plain property-changed notification. Handlers
				// listening for data-member events do not see it.
				if (_GuiaEnvioStateRule != value)
				{
					_GuiaEnvioStateRule = value;
					this.RaisePropertyChanged("GuiaEnvioStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule IndicaCartaoStateRule
		{
			get
			{
				return _IndicaCartaoStateRule;
			}
			set
			{

				// IndicaCartaoStateRule is separate from CartaoManualStateRule, just as the two
				// flags they accompany are separate.
				if (_IndicaCartaoStateRule != value)
				{
					_IndicaCartaoStateRule = value;
					this.RaisePropertyChanged("IndicaCartaoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule LancamentoCaixaStateRule
		{
			get
			{
				return _LancamentoCaixaStateRule;
			}
			set
			{

				// Because this property is excluded from serialization, LancamentoCaixaStateRule
				// is back to null on any instance built by XmlSerializer or
				// DataContractSerializer.
				if (_LancamentoCaixaStateRule != value)
				{
					_LancamentoCaixaStateRule = value;
					this.RaisePropertyChanged("LancamentoCaixaStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule LocalidadeStateRule
		{
			get
			{
				return _LocalidadeStateRule;
			}
			set
			{

				// The rule for Localidade is not constrained by the byte range of the value it
				// accompanies.
				if (_LocalidadeStateRule != value)
				{
					_LocalidadeStateRule = value;
					this.RaisePropertyChanged("LocalidadeStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule NomeCliforStateRule
		{
			get
			{
				return _NomeCliforStateRule;
			}
			set
			{

				// NomeCliforStateRule uses the same early return as every setter in this class, so
				// assigning the same rule twice raises the event only once.
				if (_NomeCliforStateRule != value)
				{
					_NomeCliforStateRule = value;
					this.RaisePropertyChanged("NomeCliforStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule NumeroContratoStateRule
		{
			get
			{
				return _NumeroContratoStateRule;
			}
			set
			{

				// NumeroContratoStateRule notifies under its own name, "NumeroContratoStateRule",
				// and never under "NumeroContrato".
				if (_NumeroContratoStateRule != value)
				{
					_NumeroContratoStateRule = value;
					this.RaisePropertyChanged("NumeroContratoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule NumeroDevolucoesStateRule
		{
			get
			{
				return _NumeroDevolucoesStateRule;
			}
			set
			{

				// NumeroDevolucoesStateRule is kept only in memory and is not included in the
				// metadata map.
				if (_NumeroDevolucoesStateRule != value)
				{
					_NumeroDevolucoesStateRule = value;
					this.RaisePropertyChanged("NumeroDevolucoesStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule NumeroTituloStateRule
		{
			get
			{
				return _NumeroTituloStateRule;
			}
			set
			{

				// NumeroTituloStateRule accepts any rule, including null; no validation runs on
				// this path.
				if (_NumeroTituloStateRule != value)
				{
					_NumeroTituloStateRule = value;
					this.RaisePropertyChanged("NumeroTituloStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule OrigemStateRule
		{
			get
			{
				return _OrigemStateRule;
			}
			set
			{

				// OrigemStateRule is stored and announced in the same way as the other rule
				// properties, independent of the one-character Origem value.
				if (_OrigemStateRule != value)
				{
					_OrigemStateRule = value;
					this.RaisePropertyChanged("OrigemStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ParcelamentoNaVendaStateRule
		{
			get
			{
				return _ParcelamentoNaVendaStateRule;
			}
			set
			{

				// ParcelamentoNaVendaStateRule has no link to the ParcelamentoNaVenda setter; each
				// raises its own events.
				if (_ParcelamentoNaVendaStateRule != value)
				{
					_ParcelamentoNaVendaStateRule = value;
					this.RaisePropertyChanged("ParcelamentoNaVendaStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ProrrogacaoStateRule
		{
			get
			{
				return _ProrrogacaoStateRule;
			}
			set
			{

				// ProrrogacaoStateRule starts null and changes only through this setter.
				if (_ProrrogacaoStateRule != value)
				{
					_ProrrogacaoStateRule = value;
					this.RaisePropertyChanged("ProrrogacaoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule TerminalStateRule
		{
			get
			{
				return _TerminalStateRule;
			}
			set
			{

				// Replacing TerminalStateRule raises exactly one RaisePropertyChanged call and
				// nothing else.
				if (_TerminalStateRule != value)
				{
					_TerminalStateRule = value;
					this.RaisePropertyChanged("TerminalStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule TipoPgtoStateRule
		{
			get
			{
				return _TipoPgtoStateRule;
			}
			set
			{

				// TipoPgto is required, but TipoPgtoStateRule is not; null is always accepted
				// here.
				if (_TipoPgtoStateRule != value)
				{
					_TipoPgtoStateRule = value;
					this.RaisePropertyChanged("TipoPgtoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ValorStateRule
		{
			get
			{
				return _ValorStateRule;
			}
			set
			{

				// The rule for Valor is independent of the rule for ValorOriginal, even though the
				// two amounts are often read together.
				if (_ValorStateRule != value)
				{
					_ValorStateRule = value;
					this.RaisePropertyChanged("ValorStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ValorOriginalStateRule
		{
			get
			{
				return _ValorOriginalStateRule;
			}
			set
			{

				// ValorOriginalStateRule is excluded from serialization, so it has to be
				// reassigned after the entity is deserialized.
				if (_ValorOriginalStateRule != value)
				{
					_ValorOriginalStateRule = value;
					this.RaisePropertyChanged("ValorOriginalStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ValorTaxaAdministracaoStateRule
		{
			get
			{
				return _ValorTaxaAdministracaoStateRule;
			}
			set
			{

				// ValorTaxaAdministracaoStateRule and the nullable amount it accompanies each
				// accept null.
				if (_ValorTaxaAdministracaoStateRule != value)
				{
					_ValorTaxaAdministracaoStateRule = value;
					this.RaisePropertyChanged("ValorTaxaAdministracaoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ValorTotalQuitadoStateRule
		{
			get
			{
				return _ValorTotalQuitadoStateRule;
			}
			set
			{

				// ValorTotalQuitadoStateRule, like the value it accompanies, is not derived from
				// any other member of this class.
				if (_ValorTotalQuitadoStateRule != value)
				{
					_ValorTotalQuitadoStateRule = value;
					this.RaisePropertyChanged("ValorTotalQuitadoStateRule"); 
				}
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule VencimentoStateRule
		{
			get
			{
				return _VencimentoStateRule;
			}
			set
			{

				// This is the last of the 32 rule properties, one for each data property. Adding a
				// data property without its matching field and rule property breaks the one-to-one
				// pairing the class keeps.
				if (_VencimentoStateRule != value)
				{
					_VencimentoStateRule = value;
					this.RaisePropertyChanged("VencimentoStateRule"); 
				}
			}
		}

		
		#endregion

    }
}
