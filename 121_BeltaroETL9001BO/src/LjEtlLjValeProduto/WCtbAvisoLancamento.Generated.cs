/*
 * Represents one row of the W_CTB_AVISO_LANCAMENTO view as a Beltaro.Data.Entity. The publication
 * view marks it as not updatable and identifies it by a composite key of 27 columns. Each column
 * lives in a private backing field and is exposed through a property whose setter follows one
 * fixed sequence: skip when unchanged, otherwise validate, raise the changing notification, write
 * the field, then raise the changed notification. Key string properties also turn a null or empty
 * field into String.Empty when read, so identity values are never null. The same properties are
 * published through data contract serialization, as XML attributes, and with display and grid
 * metadata carried by their attributes.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Xml.Serialization;

    /// <summary>
    /// Class WCtbAvisoLancamento
    /// </summary>
    [BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="W_CTB_AVISO_LANCAMENTO.AVISO_LANCAMENTO,W_CTB_AVISO_LANCAMENTO.CGC_CPF,W_CTB_AVISO_LANCAMENTO.COD_CLIFOR,W_CTB_AVISO_LANCAMENTO.COD_FILIAL_LANCAMENTO,W_CTB_AVISO_LANCAMENTO.CONCILIADO,W_CTB_AVISO_LANCAMENTO.CONTA_CONTABIL,W_CTB_AVISO_LANCAMENTO.DATA_LANCAMENTO,W_CTB_AVISO_LANCAMENTO.DESC_CONTA,W_CTB_AVISO_LANCAMENTO.DESC_TIPO_MOVIMENTO,W_CTB_AVISO_LANCAMENTO.EMPRESA,W_CTB_AVISO_LANCAMENTO.INDICA_SACADO_PRINCIPAL,W_CTB_AVISO_LANCAMENTO.ITEM,W_CTB_AVISO_LANCAMENTO.LANCAMENTO,W_CTB_AVISO_LANCAMENTO.LX_TIPO_DOCUMENTO,W_CTB_AVISO_LANCAMENTO.LX_TIPO_LANCAMENTO,W_CTB_AVISO_LANCAMENTO.MOEDA_LANCAMENTO,W_CTB_AVISO_LANCAMENTO.NOME_CLIFOR,W_CTB_AVISO_LANCAMENTO.RATEIO_CENTRO_CUSTO,W_CTB_AVISO_LANCAMENTO.RATEIO_FILIAL,W_CTB_AVISO_LANCAMENTO.RAZAO_SOCIAL,W_CTB_AVISO_LANCAMENTO.STATUS_APROVACAO,W_CTB_AVISO_LANCAMENTO.SUB_ITEM,W_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO,W_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO_PADRAO,W_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL,W_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL_PADRAO,W_CTB_AVISO_LANCAMENTO.VALOR_PAGO", EdmName="Beltaro.POS9522.EDM.POS9522")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WCtbAvisoLancamento];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_CTB_AVISO_LANCAMENTO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="WCtbAvisoLancamento")]
    [InjectClientsideCode("GetIdentity", @"
            if (_avisoLancamento == null) _avisoLancamento =  String.Empty;
            if (_cgcCpf == null) _cgcCpf =  String.Empty;
            if (_codClifor == null) _codClifor =  String.Empty;
            if (_codFilialLancamento == null) _codFilialLancamento =  String.Empty;
            if (_contaContabil == null) _contaContabil =  String.Empty;
            if (_descConta == null) _descConta =  String.Empty;
            if (_descTipoMovimento == null) _descTipoMovimento =  String.Empty;
            if (_lxTipoLancamento == null) _lxTipoLancamento =  String.Empty;
            if (_moedaLancamento == null) _moedaLancamento =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_rateioCentroCusto == null) _rateioCentroCusto =  String.Empty;
            if (_rateioFilial == null) _rateioFilial =  String.Empty;
            if (_razaoSocial == null) _razaoSocial =  String.Empty;
            if (_statusAprovacao == null) _statusAprovacao =  String.Empty;")]
    [Serializable]
    public partial class WCtbAvisoLancamento : Beltaro.Data.Entity
    {
        #region Local Variables
        // One backing field per view column. The types follow the key: the 27 key columns use
        // strings or non-nullable value types. Every non-key value column uses a nullable type
        // such as decimal?, DateTime?, int?, bool? or byte?, so a database NULL there stays
        // distinct from zero or false. There are 77 fields here, matching the 77 visual state
        // rules below.
        private string _AvisoLancamento;
        private decimal? _CambioFixoPgto;
        private decimal? _CambioNaDataEmissao;
        private decimal? _CambioNaDataLancamento;
        private string _CgcCpf;
        private string _ClienteVarejo;
        private string _CodClifor;
        private string _CodCliforSacado;
        private string _CodFilialLancamento;
        private string _CodigoConsumidor;
        private string _CodigoFiscalOperacao;
        private string _CodigoHistorico;
        private string _CodMatrizContabil;
        // Key column stored as a plain bool, so a new instance holds false and that false already
        // takes part in the identity before any value is assigned.
        private bool _Conciliado;
        private string _ContaContabil;
        private string _ContaPadrao;
        private string _CreditoDebito;
        private DateTime? _DataDigitacao;
        // Key column held as a non-nullable DateTime. An instance that was never assigned carries
        // default(DateTime), DateTime.MinValue, rather than null, unlike the nullable date fields
        // around it.
        private DateTime _DataLancamento;
        private DateTime? _DataLote;
        private DateTime? _DataParaTransferencia;
        private string _DescAvisoLancamento;
        private string _DescConta;
        private string _DescLote;
        private string _DescRateioCentroCusto;
        private string _DescRateioFilial;
        private string _Descricao;
        private string _DescTipoLancamento;
        private string _DescTipoMovimento;
        private DateTime? _Emissao;
        // Integer key column; a new instance starts at 0, which is a valid int and is not treated
        // here as missing.
        private int _Empresa;
        private string _Filial;
        private string _FilialLancamento;
        private int? _GeradoIntegracao;
        private string _Historico;
        private int? _IdAssinaturaDocumento;
        private bool? _IndicaIdContabilTerceiro;
        private bool? _IndicaImposto;
        private bool _IndicaSacadoPrincipal;
        // Item and the SubItem field further down are both Int16 key columns. Together with
        // Lancamento they separate lines of the same entry, and each is limited to the range
        // -32768 to 32767.
        private Int16 _Item;
        private int _Lancamento;
        private int? _LancamentoPadrao;
        private string _LojaChave;
        private string _LojaLancamentoCaixa;
        private string _LojaParcela;
        private string _LojaTerminal;
        private bool? _LoteConciliado;
        private int? _LoteLancamento;
        private int _LxTipoDocumento;
        private string _LxTipoLancamento;
        private string _MatrizContabil;
        private string _Moeda;
        private string _MoedaLancamento;
        private string _NomeClifor;
        private string _NomeCliforSacado;
        private string _NomeRecibo;
        private int? _NumeroCorrelativo;
        private int? _Periodo;
        private string _Posicao;
        private string _RateioCentroCusto;
        private string _RateioFilial;
        private string _RazaoSocial;
        private string _SerieNf;
        private string _StatusAprovacao;
        private Int16 _SubItem;
        private string _TipoDocumento;
        // Nullable byte, so it holds either null or a value from 0 to 255; it is not part of the
        // key.
        private byte? _TipoMovimento;
        private string _TipoVarejo;
        private decimal? _ValorAviso;
        private decimal? _ValorAvisoPadrao;
        // The five non-nullable Valor* decimals (ValorFinanceiro, ValorFinanceiroPadrao,
        // ValorOriginal, ValorOriginalPadrao, ValorPago) are key columns. Two rows that differ
        // only in one of these amounts are therefore distinct identities. A new instance starts at
        // 0m for each.
        private decimal _ValorFinanceiro;
        private decimal _ValorFinanceiroPadrao;
        private decimal _ValorOriginal;
        private decimal _ValorOriginalPadrao;
        private decimal _ValorPago;
        private DateTime? _Vencimento;
        private DateTime? _VencimentoReal;
        #endregion

        #region Visual State

        // One VisualStateRule per backing field, in the same order and with the same names plus a
        // StateRule suffix. They start null, and the property accessors in this file neither read
        // nor assign them.
        private VisualStateRule _AvisoLancamentoStateRule;
        private VisualStateRule _CambioFixoPgtoStateRule;
        private VisualStateRule _CambioNaDataEmissaoStateRule;
        private VisualStateRule _CambioNaDataLancamentoStateRule;
        private VisualStateRule _CgcCpfStateRule;
        private VisualStateRule _ClienteVarejoStateRule;
        private VisualStateRule _CodCliforStateRule;
        private VisualStateRule _CodCliforSacadoStateRule;
        private VisualStateRule _CodFilialLancamentoStateRule;
        private VisualStateRule _CodigoConsumidorStateRule;
        private VisualStateRule _CodigoFiscalOperacaoStateRule;
        private VisualStateRule _CodigoHistoricoStateRule;
        private VisualStateRule _CodMatrizContabilStateRule;
        private VisualStateRule _ConciliadoStateRule;
        private VisualStateRule _ContaContabilStateRule;
        private VisualStateRule _ContaPadraoStateRule;
        private VisualStateRule _CreditoDebitoStateRule;
        private VisualStateRule _DataDigitacaoStateRule;
        private VisualStateRule _DataLancamentoStateRule;
        private VisualStateRule _DataLoteStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescAvisoLancamentoStateRule;
        private VisualStateRule _DescContaStateRule;
        private VisualStateRule _DescLoteStateRule;
        private VisualStateRule _DescRateioCentroCustoStateRule;
        private VisualStateRule _DescRateioFilialStateRule;
        private VisualStateRule _DescricaoStateRule;
        private VisualStateRule _DescTipoLancamentoStateRule;
        private VisualStateRule _DescTipoMovimentoStateRule;
        private VisualStateRule _EmissaoStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _FilialLancamentoStateRule;
        private VisualStateRule _GeradoIntegracaoStateRule;
        private VisualStateRule _HistoricoStateRule;
        private VisualStateRule _IdAssinaturaDocumentoStateRule;
        private VisualStateRule _IndicaIdContabilTerceiroStateRule;
        private VisualStateRule _IndicaImpostoStateRule;
        private VisualStateRule _IndicaSacadoPrincipalStateRule;
        private VisualStateRule _ItemStateRule;
        private VisualStateRule _LancamentoStateRule;
        private VisualStateRule _LancamentoPadraoStateRule;
        private VisualStateRule _LojaChaveStateRule;
        private VisualStateRule _LojaLancamentoCaixaStateRule;
        private VisualStateRule _LojaParcelaStateRule;
        private VisualStateRule _LojaTerminalStateRule;
        private VisualStateRule _LoteConciliadoStateRule;
        private VisualStateRule _LoteLancamentoStateRule;
        private VisualStateRule _LxTipoDocumentoStateRule;
        private VisualStateRule _LxTipoLancamentoStateRule;
        private VisualStateRule _MatrizContabilStateRule;
        private VisualStateRule _MoedaStateRule;
        private VisualStateRule _MoedaLancamentoStateRule;
        private VisualStateRule _NomeCliforStateRule;
        private VisualStateRule _NomeCliforSacadoStateRule;
        private VisualStateRule _NomeReciboStateRule;
        private VisualStateRule _NumeroCorrelativoStateRule;
        private VisualStateRule _PeriodoStateRule;
        private VisualStateRule _PosicaoStateRule;
        private VisualStateRule _RateioCentroCustoStateRule;
        private VisualStateRule _RateioFilialStateRule;
        private VisualStateRule _RazaoSocialStateRule;
        private VisualStateRule _SerieNfStateRule;
        private VisualStateRule _StatusAprovacaoStateRule;
        private VisualStateRule _SubItemStateRule;
        private VisualStateRule _TipoDocumentoStateRule;
        private VisualStateRule _TipoMovimentoStateRule;
        private VisualStateRule _TipoVarejoStateRule;
        private VisualStateRule _ValorAvisoStateRule;
        private VisualStateRule _ValorAvisoPadraoStateRule;
        private VisualStateRule _ValorFinanceiroStateRule;
        private VisualStateRule _ValorFinanceiroPadraoStateRule;
        private VisualStateRule _ValorOriginalStateRule;
        private VisualStateRule _ValorOriginalPadraoStateRule;
        private VisualStateRule _ValorPagoStateRule;
        private VisualStateRule _VencimentoStateRule;
        private VisualStateRule _VencimentoRealStateRule;

        #endregion

        /// <summary>
        /// Gets or sets the value of AvisoLancamento.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="AvisoLancamento")]
        [Editable(true)]
        [Display(Name="Aviso Lancamento", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.AVISO_LANCAMENTO]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.AVISO_LANCAMENTO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(40)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string AvisoLancamento
        {
            // Key property, required and capped by BeltaroStringLength(40) to match the column's
            // Precision[40:0].
            get
            {
                // Normalizes on read: when ObjectExtension.IsNullOrEmpty reports the field as null
                // or empty, the field itself is overwritten with String.Empty. A freshly
                // constructed entity therefore returns "" rather than null. This write goes
                // straight to the field and raises neither change notification.
                if (ObjectExtension.IsNullOrEmpty(this._AvisoLancamento)) this._AvisoLancamento = String.Empty;
                return this._AvisoLancamento;
            }
            // Values are stored as given. Normalization happens only in the getter, so after
            // assigning null the field stays null until the next read.
            set
            {
                // The string != operator compares contents, so assigning an equal string (for
                // example "A1" over "A1") does nothing: no validation and no events. Assigning
                // null over a field the getter has already turned into "" does count as a change,
                // because null != "".
                if ((this._AvisoLancamento != value))
                {
                    // Validation runs first, with the property name and the incoming value. It
                    // happens before listeners hear that a change is coming and before the field
                    // is written.
                    this.ValidateProperty("AvisoLancamento", value);
                    // The changing notification fires while the field still holds the old value,
                    // so handlers can read the prior state. The changed notification, raised after
                    // the assignment, sees the new one. Swapping these steps would give observers
                    // the wrong snapshot.
                    this.RaiseDataMemberChanging("AvisoLancamento");
                    this._AvisoLancamento = value;
                    this.RaiseDataMemberChanged("AvisoLancamento");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of CambioFixoPgto.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=false, Name="CambioFixoPgto")]
        [Editable(true)]
        [Display(Name="Cambio Fixo Pgto", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[11:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.CAMBIO_FIXO_PGTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.CAMBIO_FIXO_PGTO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? CambioFixoPgto
        {
            // Optional exchange-rate style column declared as Precision[11:6] with format N6. A
            // value of 5.25 is displayed with six decimals, as 5.250000 in an invariant-style
            // culture. The getter returns the raw field, so null means no value and is not
            // replaced.
            get
            {
                return this._CambioFixoPgto;
            }
            set
            {
                // Uses the lifted decimal? comparison. Null to null is no change; null to 0 is a
                // change. 1.50m to 1.5m compares equal as decimals, so that assignment is skipped
                // even though the scale differs.
                if ((this._CambioFixoPgto != value))
                {
                    // Same validate, changing, assign, changed order as every other setter in the
                    // class; only the property name string differs.
                    this.ValidateProperty("CambioFixoPgto", value);
                    this.RaiseDataMemberChanging("CambioFixoPgto");
                    this._CambioFixoPgto = value;
                    this.RaiseDataMemberChanged("CambioFixoPgto");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of CambioNaDataEmissao.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=false, Name="CambioNaDataEmissao")]
        [Editable(true)]
        [Display(Name="Cambio Na Data Emissao", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[11:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.CAMBIO_NA_DATA_EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.CAMBIO_NA_DATA_EMISSAO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? CambioNaDataEmissao
        {
            // Same precision, format and nullability as CambioFixoPgto; nothing is substituted
            // when the field is null.
            get
            {
                return this._CambioNaDataEmissao;
            }
            set
            {
                // Skipped when the incoming decimal? equals the stored one, including when both
                // are null.
                if ((this._CambioNaDataEmissao != value))
                {
                    this.ValidateProperty("CambioNaDataEmissao", value);
                    this.RaiseDataMemberChanging("CambioNaDataEmissao");
                    this._CambioNaDataEmissao = value;
                    this.RaiseDataMemberChanged("CambioNaDataEmissao");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of CambioNaDataLancamento.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=false, Name="CambioNaDataLancamento")]
        [Editable(true)]
        [Display(Name="Cambio Na Data Lancamento", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[11:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.CAMBIO_NA_DATA_LANCAMENTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.CAMBIO_NA_DATA_LANCAMENTO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? CambioNaDataLancamento
        {
            // Also Precision[11:6] with format N6; it returns the stored nullable value unchanged.
            get
            {
                return this._CambioNaDataLancamento;
            }
            set
            {
                // A change from 0m to null is detected here, because the lifted comparison treats
                // null and 0 as different.
                if ((this._CambioNaDataLancamento != value))
                {
                    this.ValidateProperty("CambioNaDataLancamento", value);
                    this.RaiseDataMemberChanging("CambioNaDataLancamento");
                    this._CambioNaDataLancamento = value;
                    this.RaiseDataMemberChanged("CambioNaDataLancamento");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of CgcCpf.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="CgcCpf")]
        [Editable(true)]
        [Display(Name="Cgc Cpf", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.CGC_CPF]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.CGC_CPF")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(19)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CgcCpf
        {
            // Key property, required, declared with length 19 to match Precision[19:0]; the getter
            // normalizes it the same way as AvisoLancamento.
            get
            {
                // After this line the field is never null when read, so key comparisons built from
                // this property get "" instead of a null reference.
                if (ObjectExtension.IsNullOrEmpty(this._CgcCpf)) this._CgcCpf = String.Empty;
                return this._CgcCpf;
            }
            set
            {
                // Content comparison on strings: replacing "" with "" is ignored, while replacing
                // "" with null passes the check and runs validation and both notifications.
                if ((this._CgcCpf != value))
                {
                    this.ValidateProperty("CgcCpf", value);
                    this.RaiseDataMemberChanging("CgcCpf");
                    this._CgcCpf = value;
                    this.RaiseDataMemberChanged("CgcCpf");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of ClienteVarejo.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=false, Name="ClienteVarejo")]
        [Editable(true)]
        [Display(Name="Cliente Varejo", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.CLIENTE_VAREJO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.CLIENTE_VAREJO")]
        [BeltaroStringLength(40)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string ClienteVarejo
        {
            // Non-key string of up to 40 characters. Unlike the key strings, its getter does not
            // normalize, so it returns null when nothing was assigned.
            get
            {
                return this._ClienteVarejo;
            }
            set
            {
                // Null to null is not a change, because string != treats two nulls as equal; null
                // to "" is a change.
                if ((this._ClienteVarejo != value))
                {
                    this.ValidateProperty("ClienteVarejo", value);
                    this.RaiseDataMemberChanging("ClienteVarejo");
                    this._ClienteVarejo = value;
                    this.RaiseDataMemberChanged("ClienteVarejo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of CodClifor.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="CodClifor")]
        [Editable(true)]
        [Display(Name="Cod Clifor", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.COD_CLIFOR]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.COD_CLIFOR")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CodClifor
        {
            // Key property, required, limited to 6 characters as declared by
            // BeltaroStringLength(6) and Precision[6:0].
            get
            {
                // Same on-read normalization as the other key strings, with the same side effect
                // of writing String.Empty into the field without notifications.
                if (ObjectExtension.IsNullOrEmpty(this._CodClifor)) this._CodClifor = String.Empty;
                return this._CodClifor;
            }
            set
            {
                // Only a different value reaches validation, so re-assigning the current code
                // leaves the entity untouched and raises no events.
                if ((this._CodClifor != value))
                {
                    this.ValidateProperty("CodClifor", value);
                    this.RaiseDataMemberChanging("CodClifor");
                    this._CodClifor = value;
                    this.RaiseDataMemberChanged("CodClifor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of CodCliforSacado.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=false, Name="CodCliforSacado")]
        [Editable(true)]
        [Display(Name="Cod Clifor Sacado", Description="", Order=8, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.COD_CLIFOR_SACADO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.COD_CLIFOR_SACADO")]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CodCliforSacado
        {
            // Same 6-character width as CodClifor, but optional and outside the key. Its getter
            // returns null when unset, so callers must handle null here but not for CodClifor.
            get
            {
                return this._CodCliforSacado;
            }
            set
            {
                // Follows the shared setter sequence; a null assignment is accepted by this check
                // whenever the stored value is non-null.
                if ((this._CodCliforSacado != value))
                {
                    this.ValidateProperty("CodCliforSacado", value);
                    this.RaiseDataMemberChanging("CodCliforSacado");
                    this._CodCliforSacado = value;
                    this.RaiseDataMemberChanged("CodCliforSacado");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of CodFilialLancamento.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="CodFilialLancamento")]
        [Editable(true)]
        [Display(Name="Cod Filial Lancamento", Description="", Order=9, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_CTB_AVISO_LANCAMENTO.COD_FILIAL_LANCAMENTO]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_CTB_AVISO_LANCAMENTO.COD_FILIAL_LANCAMENTO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CodFilialLancamento
        {
            // Key property, required, limited to 6 characters, with the same normalizing getter as
            // the other key strings.
            get
            {
                // Turns a null or empty field into String.Empty, so this key part reads as "" on
                // any instance where it was never set.
                if (ObjectExtension.IsNullOrEmpty(this._CodFilialLancamento)) this._CodFilialLancamento = String.Empty;
                return this._CodFilialLancamento;
            }
            set
            {
                // As in the other setters, the field is written only between the changing and
                // changed notifications, and only when the new string differs from the stored one.
                if ((this._CodFilialLancamento != value))
                {
                    this.ValidateProperty("CodFilialLancamento", value);
                    this.RaiseDataMemberChanging("CodFilialLancamento");
                    this._CodFilialLancamento = value;
                    this.RaiseDataMemberChanged("CodFilialLancamento");
                }
            }
        }
    }
}
