/*
 * Holds one record of the CADASTRO_CLI_FOR entity, as the class metadata's EdmEntityName says, as
 * a partial class derived from Entity: each private field below stores one column value, and a
 * public property with the same name reads and writes it. Every setter here does the same steps in
 * the same order. It returns at once when the new value equals the stored one. Otherwise it calls
 * ValidateProperty, raises the changing notification, stores the value and raises the changed
 * notification. The attributes on each property give its display name and order, editability,
 * nullability, length limit, required flag and the EdmKey column it maps to. The class attribute
 * attaches to GetIdentity a client-side snippet that sets _nomeClifor to an empty string when it
 * is null.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// Entity for Business Object CadastroCliFor
    /// </summary>
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class CadastroCliFor : Entity
    {
        #region Private field

        /// <summary>
        /// Each property below reads and writes exactly one of these backing fields and has no
        /// other storage. The nullable types (short?, DateTime?, int?, byte?, decimal?) let a
        /// column hold null apart from zero. In the properties below, the nullable ones carry
        /// IsNull[true] in their FunctionalPoint metadata, while the plain bool and DateTime ones
        /// carry IsNull[false] and BeltaroRequired.
        /// </summary>
        private Nullable<short> _AceitaAgruparFatura;
        /// <summary>
        /// A plain bool starts as false on a new instance, so AceitaDiasFixo reads false until
        /// something sets it. Assigning false to a fresh entity matches the stored value and does
        /// nothing: no validation and no notifications.
        /// </summary>
        private bool _AceitaDiasFixo;
        private Nullable<short> _AgrupamentoItens;
        private Nullable<System.DateTime> _Aniversario;
        private Nullable<System.DateTime> _AtualizacaoExportar;
        private string _Bairro;
        private string _Banco;
        /// <summary>
        /// A non-nullable DateTime starts as DateTime.MinValue (0001-01-01 00:00:00), not null. The
        /// first assignment of any real date therefore passes the setter's inequality check and
        /// runs the full validate and notify sequence.
        /// </summary>
        private System.DateTime _Cadastramento;
        /// <summary>
        /// The property keeps the "1" suffix of its EdmKey column, CADASTRO_CLI_FOR1. C# does not
        /// allow a member named exactly CadastroCliFor inside the class CadastroCliFor, so that
        /// name cannot be used.
        /// </summary>
        private string _CadastroCliFor1;
        private string _Carteira;
        private string _CcAgencia;
        private string _CcConta;
        private string _CcNomeAgencia;
        private string _Cep;
        private string _CgcCpf;
        private string _Cidade;
        private string _Clifor;
        private string _Cnae;
        private string _CobrancaBairro;
        private string _CobrancaCep;
        private string _CobrancaCgc;
        private string _CobrancaCidade;
        private string _CobrancaComplemento;
        private string _CobrancaDdd;
        private string _CobrancaDdi;
        private string _CobrancaEndereco;
        private string _CobrancaIe;
        private string _CobrancaNumero;
        private string _CobrancaPais;
        private string _CobrancaRazaoSocial;
        private string _CobrancaTelefone;
        private string _CobrancaUf;
        private string _CodClifor;
        private string _CodigoChave;
        private string _CodigoContato;
        private string _CodMunicipioIbge;
        private string _CodMunicipioIbgeCobranca;
        private string _CodMunicipioIbgeEntrega;
        private string _Complemento;
        private string _ContaContabil;
        private string _Contato;
        private string _CtbContaContabil;
        private Nullable<System.DateTime> _DataExportacao;
        private string _DataFixaPgto;
        private Nullable<System.DateTime> _DataParaTransferencia;
        private string _Ddd1;
        private string _Ddd2;
        private string _Dddfax;
        private string _Ddi;
        private Nullable<short> _DiasAntecipacaoPgto;
        private string _Email;
        private string _EmailNfe;
        private string _Endereco;
        private string _EntregaBairro;
        private string _EntregaCep;
        private string _EntregaCgc;
        private string _EntregaCidade;
        private string _EntregaComplemento;
        private string _EntregaDdd;
        private string _EntregaDdi;
        private string _EntregaEndereco;
        private string _EntregaIe;
        private string _EntregaNumero;
        private string _EntregaPais;
        private string _EntregaRazaoSocial;
        private string _EntregaTelefone;
        private string _EntregaUf;
        private bool _EnviadoSpc;
        private string _Fax;
        private Nullable<int> _IdClasifClifor;
        private Nullable<int> _IdExcecaoGrupo;
        private string _Im;
        private string _ImCobranca;
        private string _ImEntrega;
        private bool _Inativo;
        private bool _InclAutoGrpEcon;
        private bool _IndicaCliente;
        private bool _IndicaCprb;
        /// <summary>
        /// A byte? holds null or a value from 0 to 255. A value outside that range cannot be stored
        /// here whatever metadata is attached.
        /// </summary>
        private Nullable<byte> _IndicadorFiscalTerceiro;
        private bool _IndicaFilial;
        private bool _IndicaFornecedor;
        private bool _IndRepresentante;
        private string _InscricaoSuframa;
        /// <summary>
        /// A decimal? keeps null apart from 0m. Under the setter pattern used below, replacing 0m
        /// with 0.00m would count as no change, because decimal equality ignores scale.
        /// </summary>
        private Nullable<decimal> _Irrf;
        private bool _IsentoIcms;
        private bool _IsentoIpi;
        private string _MesesSemVencimento;
        private string _NomeClifor;
        private string _Numero;
        private Nullable<short> _NumeroViasFatura;
        private string _ObsDeFaturamento;
        private string _Pais;
        private string _Passweb;
        private bool _PjPf;
        private Nullable<byte> _PossuiRecargo;
        private string _Ramal1;
        private string _Ramal2;
        private string _RazaoSocial;
        private string _RefAnterior;
        private string _ReportFatura;
        private string _RgIe;
        private string _StatusEnvio;
        private string _Telefone1;
        private string _Telefone2;
        private Nullable<short> _TipoRelacaoComercial;
        private string _Uf;
        /// <summary>
        /// This is the last data field. The VisualStateRule fields that follow repeat this list
        /// name for name, each with a StateRule suffix, in the same order.
        /// </summary>
        private Nullable<System.DateTime> _VencimentoPassweb;
        #region Field for properties with StateRule
		   
		/// <summary>
		/// The VisualStateRule fields pair by name with the backing fields above, for example
		/// _Bairro with _BairroStateRule. When a data field is added or renamed, its counterpart
		/// here follows the same naming, which keeps the two lists aligned.
		/// </summary>
		private VisualStateRule _AceitaAgruparFaturaStateRule;
		private VisualStateRule _AceitaDiasFixoStateRule;
		private VisualStateRule _AgrupamentoItensStateRule;
		private VisualStateRule _AniversarioStateRule;
		private VisualStateRule _AtualizacaoExportarStateRule;
		private VisualStateRule _BairroStateRule;
		private VisualStateRule _BancoStateRule;
		private VisualStateRule _CadastramentoStateRule;
		private VisualStateRule _CadastroCliFor1StateRule;
		private VisualStateRule _CarteiraStateRule;
		private VisualStateRule _CcAgenciaStateRule;
		private VisualStateRule _CcContaStateRule;
		private VisualStateRule _CcNomeAgenciaStateRule;
		private VisualStateRule _CepStateRule;
		private VisualStateRule _CgcCpfStateRule;
		private VisualStateRule _CidadeStateRule;
		private VisualStateRule _CliforStateRule;
		private VisualStateRule _CnaeStateRule;
		private VisualStateRule _CobrancaBairroStateRule;
		private VisualStateRule _CobrancaCepStateRule;
		private VisualStateRule _CobrancaCgcStateRule;
		private VisualStateRule _CobrancaCidadeStateRule;
		private VisualStateRule _CobrancaComplementoStateRule;
		private VisualStateRule _CobrancaDddStateRule;
		private VisualStateRule _CobrancaDdiStateRule;
		private VisualStateRule _CobrancaEnderecoStateRule;
		private VisualStateRule _CobrancaIeStateRule;
		private VisualStateRule _CobrancaNumeroStateRule;
		private VisualStateRule _CobrancaPaisStateRule;
		private VisualStateRule _CobrancaRazaoSocialStateRule;
		private VisualStateRule _CobrancaTelefoneStateRule;
		private VisualStateRule _CobrancaUfStateRule;
		private VisualStateRule _CodCliforStateRule;
		private VisualStateRule _CodigoChaveStateRule;
		private VisualStateRule _CodigoContatoStateRule;
		private VisualStateRule _CodMunicipioIbgeStateRule;
		private VisualStateRule _CodMunicipioIbgeCobrancaStateRule;
		private VisualStateRule _CodMunicipioIbgeEntregaStateRule;
		private VisualStateRule _ComplementoStateRule;
		private VisualStateRule _ContaContabilStateRule;
		private VisualStateRule _ContatoStateRule;
		private VisualStateRule _CtbContaContabilStateRule;
		private VisualStateRule _DataExportacaoStateRule;
		private VisualStateRule _DataFixaPgtoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _Ddd1StateRule;
		private VisualStateRule _Ddd2StateRule;
		private VisualStateRule _DddfaxStateRule;
		private VisualStateRule _DdiStateRule;
		private VisualStateRule _DiasAntecipacaoPgtoStateRule;
		private VisualStateRule _EmailStateRule;
		private VisualStateRule _EmailNfeStateRule;
		private VisualStateRule _EnderecoStateRule;
		private VisualStateRule _EntregaBairroStateRule;
		private VisualStateRule _EntregaCepStateRule;
		private VisualStateRule _EntregaCgcStateRule;
		private VisualStateRule _EntregaCidadeStateRule;
		private VisualStateRule _EntregaComplementoStateRule;
		private VisualStateRule _EntregaDddStateRule;
		private VisualStateRule _EntregaDdiStateRule;
		private VisualStateRule _EntregaEnderecoStateRule;
		private VisualStateRule _EntregaIeStateRule;
		private VisualStateRule _EntregaNumeroStateRule;
		private VisualStateRule _EntregaPaisStateRule;
		private VisualStateRule _EntregaRazaoSocialStateRule;
		private VisualStateRule _EntregaTelefoneStateRule;
		private VisualStateRule _EntregaUfStateRule;
		private VisualStateRule _EnviadoSpcStateRule;
		private VisualStateRule _FaxStateRule;
		private VisualStateRule _IdClasifCliforStateRule;
		private VisualStateRule _IdExcecaoGrupoStateRule;
		private VisualStateRule _ImStateRule;
		private VisualStateRule _ImCobrancaStateRule;
		private VisualStateRule _ImEntregaStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _InclAutoGrpEconStateRule;
		private VisualStateRule _IndicaClienteStateRule;
		private VisualStateRule _IndicaCprbStateRule;
		private VisualStateRule _IndicadorFiscalTerceiroStateRule;
		private VisualStateRule _IndicaFilialStateRule;
		private VisualStateRule _IndicaFornecedorStateRule;
		private VisualStateRule _IndRepresentanteStateRule;
		private VisualStateRule _InscricaoSuframaStateRule;
		private VisualStateRule _IrrfStateRule;
		private VisualStateRule _IsentoIcmsStateRule;
		private VisualStateRule _IsentoIpiStateRule;
		private VisualStateRule _MesesSemVencimentoStateRule;
		private VisualStateRule _NomeCliforStateRule;
		private VisualStateRule _NumeroStateRule;
		private VisualStateRule _NumeroViasFaturaStateRule;
		private VisualStateRule _ObsDeFaturamentoStateRule;
		private VisualStateRule _PaisStateRule;
		private VisualStateRule _PasswebStateRule;
		private VisualStateRule _PjPfStateRule;
		private VisualStateRule _PossuiRecargoStateRule;
		private VisualStateRule _Ramal1StateRule;
		private VisualStateRule _Ramal2StateRule;
		private VisualStateRule _RazaoSocialStateRule;
		private VisualStateRule _RefAnteriorStateRule;
		private VisualStateRule _ReportFaturaStateRule;
		private VisualStateRule _RgIeStateRule;
		private VisualStateRule _StatusEnvioStateRule;
		private VisualStateRule _Telefone1StateRule;
		private VisualStateRule _Telefone2StateRule;
		private VisualStateRule _TipoRelacaoComercialStateRule;
		private VisualStateRule _UfStateRule;
		/// <summary>
		/// This closes the VisualStateRule list and matches _VencimentoPassweb, the last data
		/// field.
		/// </summary>
		private VisualStateRule _VencimentoPasswebStateRule;
        #endregion

        #endregion

        #region Public properties

        #region public properties
		   
		/// <summary>
		/// Gets or sets AceitaAgruparFatura
		/// </summary>		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ACEITA_AGRUPAR_FATURA]")]
        [Display(Name = "Aceita Agrupar Fatura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ACEITA_AGRUPAR_FATURA")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "AceitaAgruparFatura")]
        public Nullable<short> AceitaAgruparFatura
        {
            // The getter returns the backing field as stored, with no default substitution. A
            // value that was never set reads as null for the nullable properties.
            get
            {
                return this._AceitaAgruparFatura;
            }

            set
            {
                // The != on short? is the lifted operator. Null compared with null counts as
                // equal, so assigning null to a null field is a no-op. Null against 0 counts as
                // different, so changing between them runs the full sequence, as does 3 against 4.
                // Without this check, every assignment of an equal value would still validate and
                // raise both notifications.
                if ((this._AceitaAgruparFatura != value))
                {
                    // Validation receives the new value while the field still holds the old one.
                    // It runs before any notification, so listeners hear of a change only after
                    // this call returns.
                    this.ValidateProperty("AceitaAgruparFatura", value);
                    // The notification names are string literals that must match the property
                    // name, as the DataMember Name also does. Renaming the property without
                    // updating these literals would make the notifications refer to a name that no
                    // longer exists on the entity.
                    this.RaiseDataMemberChanging("AceitaAgruparFatura");
                    this._AceitaAgruparFatura = value;
                    // Changing was raised before the assignment and Changed after it. Handlers of
                    // the first still read the old value, and handlers of this one read the new
                    // value.
                    this.RaiseDataMemberChanged("AceitaAgruparFatura");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets AceitaDiasFixo
		/// </summary>		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ACEITA_DIAS_FIXO]")]
        [Display(Name = "Aceita Dias Fixo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ACEITA_DIAS_FIXO")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name = "AceitaDiasFixo")]
        public bool AceitaDiasFixo
        {
            get
            {
                return this._AceitaDiasFixo;
            }

            set
            {
                // A bool has only two values, so this branch runs only when the value flips
                // between true and false. Setting true on an entity that already holds true does
                // nothing.
                if ((this._AceitaDiasFixo != value))
                {
                    this.ValidateProperty("AceitaDiasFixo", value);
                    this.RaiseDataMemberChanging("AceitaDiasFixo");
                    this._AceitaDiasFixo = value;
                    this.RaiseDataMemberChanged("AceitaDiasFixo");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets AgrupamentoItens
		/// </summary>		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS]")]
        [Display(Name = "Agrupamento Itens", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "AgrupamentoItens")]
        public Nullable<short> AgrupamentoItens
        {
            get
            {
                return this._AgrupamentoItens;
            }

            set
            {
                // The field is a short, so the stored value lies between -32768 and 32767 whatever
                // the Precision metadata says. A larger number fails at the caller's conversion
                // and never reaches this comparison.
                if ((this._AgrupamentoItens != value))
                {
                    this.ValidateProperty("AgrupamentoItens", value);
                    this.RaiseDataMemberChanging("AgrupamentoItens");
                    this._AgrupamentoItens = value;
                    this.RaiseDataMemberChanged("AgrupamentoItens");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets Aniversario
		/// </summary>		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ANIVERSARIO]")]
        [Display(Name = "Aniversario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ANIVERSARIO")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "Aniversario")]
        public Nullable<System.DateTime> Aniversario
        {
            get
            {
                return this._Aniversario;
            }

            set
            {
                // DateTime? equality compares the full tick count, not just the date that
                // DataFormatString[d] displays. Changing 10:00 to 10:00:00.001 on the same day
                // therefore counts as a change, validates and raises both notifications even
                // though the shown date is the same.
                if ((this._Aniversario != value))
                {
                    this.ValidateProperty("Aniversario", value);
                    this.RaiseDataMemberChanging("Aniversario");
                    this._Aniversario = value;
                    this.RaiseDataMemberChanged("Aniversario");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets AtualizacaoExportar
		/// </summary>		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR]")]
        [Display(Name = "Atualizacao Exportar", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "AtualizacaoExportar")]
        public Nullable<System.DateTime> AtualizacaoExportar
        {
            get
            {
                return this._AtualizacaoExportar;
            }

            set
            {
                // DateTime equality also ignores DateTimeKind. The same ticks marked Local instead
                // of Utc count as equal, the setter returns without doing anything, and the stored
                // Kind stays as it was.
                if ((this._AtualizacaoExportar != value))
                {
                    this.ValidateProperty("AtualizacaoExportar", value);
                    this.RaiseDataMemberChanging("AtualizacaoExportar");
                    this._AtualizacaoExportar = value;
                    this.RaiseDataMemberChanged("AtualizacaoExportar");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets Bairro
		/// </summary>		
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.BAIRRO]")]
        [BeltaroStringLength(25)]
        [Display(Name = "Bairro", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.BAIRRO")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "Bairro")]
        public string Bairro
        {
            get
            {
                return this._Bairro;
            }

            set
            {
                // String != compares values ordinally, not references. A different instance with
                // the same characters is a no-op, but "Centro" and "centro" differ, and so do null
                // and "". Changing null to an empty string therefore runs validation and both
                // notifications.
                if ((this._Bairro != value))
                {
                    // The 25-character limit from BeltaroStringLength is enforced in this call. A
                    // longer value is rejected before any notification, and the stored
                    // neighbourhood stays as it was.
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets Banco
		/// </summary>		
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.BANCO]")]
        [BeltaroStringLength(5)]
        [Display(Name = "Banco", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.BANCO")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "Banco")]
        public string Banco
        {
            get
            {
                return this._Banco;
            }

            set
            {
                // The bank code is a string, so "001" and "1" count as different values and both
                // go through the full sequence. No numeric normalization takes place before the
                // comparison.
                if ((this._Banco != value))
                {
                    // BeltaroStringLength(5) is checked here, so a bank code of six or more
                    // characters never reaches the field.
                    this.ValidateProperty("Banco", value);
                    this.RaiseDataMemberChanging("Banco");
                    this._Banco = value;
                    this.RaiseDataMemberChanged("Banco");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets Cadastramento
		/// </summary>		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CADASTRAMENTO]")]
        [Display(Name = "Cadastramento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CADASTRAMENTO")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name = "Cadastramento")]
        public System.DateTime Cadastramento
        {
            get
            {
                return this._Cadastramento;
            }

            set
            {
                // A fresh entity holds DateTime.MinValue, not null. The comparison here therefore
                // never sees null: setting MinValue on a new instance is a no-op, while any other
                // date is stored.
                if ((this._Cadastramento != value))
                {
                    this.ValidateProperty("Cadastramento", value);
                    this.RaiseDataMemberChanging("Cadastramento");
                    this._Cadastramento = value;
                    this.RaiseDataMemberChanged("Cadastramento");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets CadastroCliFor1
		/// </summary>		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CADASTRO_CLI_FOR1]")]
        [Display(Name = "Cadastro Cli For1", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CADASTRO_CLI_FOR1")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "CadastroCliFor1")]
        public string CadastroCliFor1
        {
            get
            {
                return this._CadastroCliFor1;
            }

            set
            {
                // Unlike Bairro, Banco and Carteira, this string property has no
                // BeltaroStringLength attribute, and its FunctionalPoint gives Precision[0:0] and
                // ObjectClass[EditBox]. No length limit is attached to it, and the comparison and
                // notification steps are the same as for the other strings.
                if ((this._CadastroCliFor1 != value))
                {
                    this.ValidateProperty("CadastroCliFor1", value);
                    this.RaiseDataMemberChanging("CadastroCliFor1");
                    this._CadastroCliFor1 = value;
                    this.RaiseDataMemberChanged("CadastroCliFor1");
                }
            }
        }
           
		/// <summary>
		/// Gets or sets Carteira
		/// </summary>		
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CARTEIRA]")]
        [BeltaroStringLength(25)]
        [Display(Name = "Carteira", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CARTEIRA")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [System.Runtime.Serialization.DataMember(Name = "Carteira")]
        public string Carteira
        {
            get
            {
                return this._Carteira;
            }

            set
            {
                // Carteira has the same 25-character BeltaroStringLength as Bairro, matching its
                // Precision[25:0]. Like the other strings, an equal value with different letter
                // case still counts as a change.
                if ((this._Carteira != value))
                {
                    this.ValidateProperty("Carteira", value);
                    this.RaiseDataMemberChanging("Carteira");
                    this._Carteira = value;
                    // Changed is the last step of the setter, so a handler that reads Carteira
                    // during this notification gets the newly stored value.
                    this.RaiseDataMemberChanged("Carteira");
                }
            }
        }
        #endregion
        #endregion
    }
}
