/*
 * Holds one emitter's configuration record as a flat set of values: identity and address,
 * certificate bytes and password, schema versions, worker-cycle intervals, contingency and feature
 * switches, and four child collections. Every scalar property passes straight through to its
 * private field with no validation, conversion or default, so a new instance holds zeros, false
 * and nulls until something assigns or deserializes values. The four collection properties create
 * an empty List on first read, so reading them never yields null. GetTimeOutComunicacao is the
 * only method; it turns the stored nullable timeout into a usable number using a caller-supplied
 * fallback. The type carries DataContract members that write even default values, XmlSerializer
 * attribute markings, the [Serializable] flag for field-based formatters, and DataAnnotations
 * metadata, with CnpjCpf marked as the key.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// Dados referente ao Emissor de Notas Eletronicas [NFC-e], [NF-e], [M0080], [M0020], [CF-e], [NFS-e] e [Leiaute Completo]
    /// [M0020], [CF-e] = Arquivo de contigencia
    /// </summary>
    /// <remarks>Nome da Tabela: Emissor</remarks>
    [DataContract(IsReference=false, Name="DadosEmissor")]
    [Serializable]
    public class DadosEmissor
    {
        #region Atributos
        /// <summary>
        /// Held as a byte, so only 0 to 255 fit. A new instance starts at 0, which is neither of
        /// the two values the property documentation lists, so readers must not assume a valid
        /// setting until one is assigned.
        /// </summary>
        private byte _Ambiente;
        /// <summary>
        /// Kept apart from _Ambiente and typed int rather than byte; nothing in this class keeps
        /// the two in step, so code that changes one decides on its own whether the other follows.
        /// </summary>
        private int _Ambiente_Homologacao;
        /// <summary>
        /// Plain bool with no unset state: an unassigned value reads false, and because
        /// EmitDefaultValue is true, a false is still written when serialized rather than left out.
        /// </summary>
        private bool _Autenticacao_Criptografada;
        /// <summary>
        /// Nullable byte, so "not set" (null) is distinct from 0; readers must test HasValue before
        /// reading Value, which throws InvalidOperationException on null.
        /// </summary>
        private byte? _Autoriza_em_Contingencia;
        /// <summary>
        /// Like the other address strings, it starts null, and the setter stores whatever it gets
        /// (null, empty, or longer than the documented limit); trimming and length checks must
        /// happen where the value is produced or used.
        /// </summary>
        private string _Bairro;
        /// <summary>
        /// Carried as one raw string; this class neither parses it nor applies it to any text, so
        /// its format is defined entirely by the code that reads it.
        /// </summary>
        private string _Caracteres_Invalidos;
        /// <summary>
        /// Integer flag whose accepted values are not checked here; it starts at 0 on a new
        /// instance.
        /// </summary>
        private int _Central_Contingencia;
        /// <summary>
        /// Kept as a string rather than a number so that leading zeros survive; the digit format
        /// stated on the property is not checked by the setter.
        /// </summary>
        private string _Cep;
        /// <summary>
        /// Raw certificate bytes. Null until assigned, and null and an empty array stay two
        /// different states that this class does not merge.
        /// </summary>
        private byte[] _Certificado;
        /// <summary>
        /// Stored and returned exactly as given; no format or length rule is imposed here.
        /// </summary>
        private string _ChaveAcessoValidador;
        /// <summary>
        /// Nothing in this class applies the default named in the property documentation: a fresh
        /// instance holds 0, and a serialized payload without this member also leaves 0, so any
        /// reader that wants a fallback must map 0 itself.
        /// </summary>
        private int _CicloThreadAtualizaStatusSAT;
        /// <summary>
        /// Same pattern as the status cycle: an int the class never defaults or bounds, so 0 or a
        /// negative value reaches whoever schedules with it unchanged.
        /// </summary>
        private int _CicloThreadConsultaCNPJ;
        /// <summary>
        /// Interval value with no default or lower bound applied here; a fresh instance reads 0.
        /// </summary>
        private int _CicloThreadEnvioTempoMedio;
        /// <summary>
        /// Starts at 0 like the other cycle intervals; the setter takes any int, including
        /// negatives.
        /// </summary>
        private int _CicloThreadProcessoIncompleto;
        /// <summary>
        /// No default or range is applied by this class; the value is passed on exactly as stored.
        /// </summary>
        private int _CicloThreadTempoMedioAutorizacao;
        /// <summary>
        /// Free text; no code list or length check is applied here.
        /// </summary>
        private string _CNAE;
        /// <summary>
        /// Stored as given; punctuation is neither stripped nor added by this class.
        /// </summary>
        private string _CNPJ_Software_House;
        /// <summary>
        /// Backs the only property marked [Key], so DataAnnotations-aware consumers treat it as the
        /// record's identity; the class itself checks neither uniqueness, digits nor length.
        /// </summary>
        private string _CnpjCpf;
        /// <summary>
        /// Municipality code kept as text, so leading zeros are preserved; it is not cross-checked
        /// with _DescMunicipio.
        /// </summary>
        private string _CodMunicipioIBge;
        /// <summary>
        /// State code as an int, while the state abbreviation lives in _UF; nothing here keeps the
        /// two consistent.
        /// </summary>
        private int _CodUF;
        /// <summary>
        /// Optional address line that starts null; the documented length limit is not enforced by
        /// the setter.
        /// </summary>
        private string _Complemento;
        /// <summary>
        /// Plain switch that starts false; the class gives it no behaviour of its own.
        /// </summary>
        private bool _Contingencia2Vias;
        /// <summary>
        /// Byte-typed, so a caller converting from int must narrow it; values above 255 cannot be
        /// stored.
        /// </summary>
        private byte _CRT;
        /// <summary>
        /// Nullable, so an unset date stays null rather than DateTime.MinValue; the DateTime.Kind
        /// is whatever the assigning code supplies, since no conversion to UTC or local time
        /// happens here.
        /// </summary>
        private DateTime? _DataAlteracao;
        /// <summary>
        /// Kept as text so a leading zero survives; the two-digit format is not checked here.
        /// </summary>
        private string _DDD;
        /// <summary>
        /// Municipality name as free text, kept independent of _CodMunicipioIBge.
        /// </summary>
        private string _DescMunicipio;
        /// <summary>
        /// Day count for the NFC-e model; as a plain int, a negative count is stored as given.
        /// </summary>
        private int _Dias_Retroacao_Emissao_NFCe;
        /// <summary>
        /// Same kind of day count as the NFC-e field, kept separately for the NFe model so the two
        /// can differ.
        /// </summary>
        private int _Dias_Retroacao_Emissao_NFe;
        /// <summary>
        /// Null until the property getter first runs or a setter assigns it. Field-based formatters
        /// enabled by [Serializable] copy this field directly and bypass the lazy getter, so code
        /// inside the class should always go through the property.
        /// </summary>
        private IEnumerable<Emissor_Situacao_Produtos> _Emissor_Situacao_ProdutosList;
        /// <summary>
        /// Backing field for the URL collection; like the other list fields, it can hold null until
        /// the property is read.
        /// </summary>
        private IEnumerable<Emissor_URL> _Emissor_URLList;
        /// <summary>
        /// Endpoint text stored verbatim; no URI parsing or validation happens in this class.
        /// </summary>
        private string _Endereco_API_SAP;
        /// <summary>
        /// Nullable int, so "no state configured" (null) is distinct from any numeric code,
        /// including 0.
        /// </summary>
        private int? _Estado_Utiliza_CFe_SAT;
        /// <summary>
        /// Three-state: null lets a reader tell "not configured" apart from an explicit false.
        /// </summary>
        private bool? _ExigeIdentificacaoDestinatarioContingencia;
        /// <summary>
        /// Nullable int with no range check; readers must handle null before using it.
        /// </summary>
        private int? _HashQRCodeUpper;
        /// <summary>
        /// Starts at 0 on a new instance; the class gives 0 no special meaning and does not
        /// generate ids.
        /// </summary>
        private int _IdCadastroEmissor;
        /// <summary>
        /// Nullable reference id; null means no value has been assigned or deserialized.
        /// </summary>
        private int? _IdTokenGov;
        /// <summary>
        /// Stored separately from _InscrEstadual and not derived from it; this class applies no
        /// padding or other change to the text.
        /// </summary>
        private string _IE_PadLeft;
        /// <summary>
        /// Plain switch that starts false.
        /// </summary>
        private bool _ImprimeInformacaoAdicionalProduto;
        /// <summary>
        /// An int rather than a bool, so any integer passes the setter; compare it against the
        /// documented values rather than treating every non-zero number alike.
        /// </summary>
        private int _Inativo;
        /// <summary>
        /// Registration number kept as text; the digit limit in the documentation is not enforced
        /// here.
        /// </summary>
        private string _InscrEstadual;
        /// <summary>
        /// Held as text like the state registration; not validated by this class.
        /// </summary>
        private string _InscrMunicipal;
        /// <summary>
        /// Image bytes that stay null when no logo is assigned; the content format is not checked
        /// here.
        /// </summary>
        private byte[] _LogoImagem;
        /// <summary>
        /// Street text stored as given; the documented maximum length is not enforced.
        /// </summary>
        private string _Logradouro;
        /// <summary>
        /// Version kept as text, so ordinary string ordering does not follow numeric order (for
        /// example "10.00" sorts before "4.00"); parse the numbers before comparing versions.
        /// </summary>
        private string _MenorVersaoSchemaNFCe;
        /// <summary>
        /// Same textual version form as the NFC-e field and subject to the same comparison caution.
        /// </summary>
        private string _MenorVersaoSchemaNFe;
        /// <summary>
        /// Message text stored verbatim; the class does not format or substitute anything in it.
        /// </summary>
        private string _MensagemConsultaM0020;
        /// <summary>
        /// Holds a value of an externally defined type and starts at that type's default until
        /// assigned.
        /// </summary>
        private MensagemImpressao _MensagemImpressao;
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        private string _NomeAppMobileUF;
        /// <summary>
        /// Trade name text; the documented length limit is not enforced by the setter.
        /// </summary>
        private string _NomeFantasia;
        /// <summary>
        /// Address number kept as a string, so entries that are not numeric are accepted.
        /// </summary>
        private string _Numero;
        /// <summary>
        /// Switch that starts false; the class itself does not act on it.
        /// </summary>
        private bool _OcultarCodigoBarrasCFeSAT;
        /// <summary>
        /// Numeric country code; the country name lives in _xPais, and the two are not kept
        /// consistent here.
        /// </summary>
        private int _Pais;
        /// <summary>
        /// Permission flag typed int, not bool; any integer is stored, and a new instance holds 0.
        /// </summary>
        private int _Permite_CFe_SAT;
        /// <summary>
        /// Int-typed flag with no value check; 0 is the starting value.
        /// </summary>
        private int _Permite_Contingencia;
        /// <summary>
        /// Same int-flag pattern as the other permission fields.
        /// </summary>
        private int _Permite_Nota_Servico;
        /// <summary>
        /// Nullable so that "unspecified" can be told apart from an explicit true or false.
        /// </summary>
        private bool? _PermiteAgendarCancelamento;
        /// <summary>
        /// The day figure quoted in the property documentation is not a default here: a new
        /// instance holds 0 until it is assigned.
        /// </summary>
        private int _PrazoLimpezaBDClient;
        /// <summary>
        /// The range given in the property documentation is not enforced; the setter takes any int.
        /// </summary>
        private int _QtdeRegistrosEnvioTempoMedio;
        /// <summary>
        /// Count stored as a plain int with no bound applied here.
        /// </summary>
        private int _QtdNotasContingencia_M0020;
        /// <summary>
        /// Legal name text; the documented limit is not checked by the setter.
        /// </summary>
        private string _RazaoSocial;
        /// <summary>
        /// Backing field for the technical-contact collection; it can be null until the property
        /// getter runs.
        /// </summary>
        private IEnumerable<ResponsavelTecnico> _ResponsavelTecnicoList;
        /// <summary>
        /// Holds a value of an externally defined type and starts at that type's default.
        /// </summary>
        private RodapeDanfe _RodapeDanfe;
        /// <summary>
        /// Paired with _Certificado: both are carried on the same instance and included in any
        /// serialized copy of it, so whatever loads the certificate reads the password from here
        /// too.
        /// </summary>
        private string _SenhaCertificado;
        /// <summary>
        /// Series text kept as a string, so leading zeros are preserved.
        /// </summary>
        private string _SerieContingencia;
        /// <summary>
        /// Opaque text stored and returned unchanged.
        /// </summary>
        private string _SignAC;
        /// <summary>
        /// Switch that starts false; this class only stores it.
        /// </summary>
        private bool _SimulaComunicacaoSEFAZ;
        /// <summary>
        /// Phone digits as text; the documented digit count is not checked here.
        /// </summary>
        private string _Telefone;
        /// <summary>
        /// Duration whose unit is not stated in this class; a new instance holds 0.
        /// </summary>
        private int _Tempo_Bloqueio_Consumo_Indevido;
        /// <summary>
        /// Plain int interval with no default; 0 is stored until something assigns a value.
        /// </summary>
        private int _Tempo_Nova_Consulta;
        /// <summary>
        /// The only double-typed member, so fractional values are kept; its unit is not stated
        /// here.
        /// </summary>
        private double _TempoMaximoAutorizacao;
        /// <summary>
        /// Resolved through GetTimeOutComunicacao, which turns null and non-positive values into
        /// the caller's fallback.
        /// </summary>
        private int? _TimeOut_Comunicacao;
        /// <summary>
        /// Token text stored as given; the class does not check its format or expiry.
        /// </summary>
        private string _Token;
        /// <summary>
        /// State abbreviation as text, kept apart from the numeric _CodUF.
        /// </summary>
        private string _UF;
        /// <summary>
        /// Nullable switch; null means "not specified" rather than false.
        /// </summary>
        private bool? _UFUtilizaSerieContingencia;
        /// <summary>
        /// Address text stored verbatim with no URI validation.
        /// </summary>
        private string _UrlDanfe;
        /// <summary>
        /// Same kind of stored address text as _UrlDanfe, kept as a separate value.
        /// </summary>
        private string _UrlDanfeConsulta;
        /// <summary>
        /// Backing field for the DANFE URL collection; it can be null until the property is read.
        /// </summary>
        private IEnumerable<URLDanfe> _URLDanfeList;
        /// <summary>
        /// User name text stored as given.
        /// </summary>
        private string _Usuario_API_SAP;
        /// <summary>
        /// Switch that starts false.
        /// </summary>
        private bool _Usuario_Servidor;
        /// <summary>
        /// Int-typed selector; values other than the documented two pass the setter unchanged.
        /// </summary>
        private int _Utiliza_Integrador_Sefaz;
        /// <summary>
        /// Each Utiliza_NT_* flag is an independent bool; the class does not make them exclusive or
        /// ordered, so several can be true at once.
        /// </summary>
        private bool _Utiliza_NT_2020_005;
        /// <summary>
        /// Independent switch like the other NT flags; it starts false.
        /// </summary>
        private bool _Utiliza_NT_2019_001;
        /// <summary>
        /// Starts false; no other member of this class depends on it.
        /// </summary>
        private bool _Utiliza_NT_2020_006;
        /// <summary>
        /// Independent flag, false on a new instance.
        /// </summary>
        private bool _Utiliza_NT_2021_004;
        /// <summary>
        /// Independent flag, false on a new instance.
        /// </summary>
        private bool _Utiliza_NT_2022_003;
        /// <summary>
        /// Independent flag, false on a new instance.
        /// </summary>
        private bool _Utiliza_NT_2023_001;
        /// <summary>
        /// Independent flag, false on a new instance.
        /// </summary>
        private bool _Utiliza_NT_2023_004;
        /// <summary>
        /// Int-typed switch with no value check; 0 initially.
        /// </summary>
        private int _UtilizaCancelamentoServidor;
        /// <summary>
        /// Plain switch that starts false.
        /// </summary>
        private bool _UtilizaDanfeEcologica;
        /// <summary>
        /// Int-typed rule selector; any integer is stored.
        /// </summary>
        private int _UtilizaNovaRegraNT;
        /// <summary>
        /// Separate int selector, not derived from _UtilizaNovaRegraNT.
        /// </summary>
        private int _UtilizaNovaRegraNT2015_003;
        /// <summary>
        /// Validity kept as text rather than DateTime, so date comparisons need parsing with a
        /// known format; this class does not check it against the _Certificado bytes.
        /// </summary>
        private string _ValidadeCertificado;
        /// <summary>
        /// Version text; the documented format is not validated by the setter.
        /// </summary>
        private string _Versao_Central;
        /// <summary>
        /// Textual schema version; compare versions by parsing the numbers, not by string order.
        /// </summary>
        private string _VersaoSchema;
        /// <summary>
        /// Default schema text for NFC-e, stored independently of _MenorVersaoSchemaNFCe; no
        /// ordering between the two is enforced.
        /// </summary>
        private string _VersaoSchemaPadraoNFCe;
        /// <summary>
        /// Default schema text for NFe; not checked against _MenorVersaoSchemaNFe.
        /// </summary>
        private string _VersaoSchemaPadraoNFe;

        /// <summary>
        /// Country name text that sits beside the numeric _Pais.
        /// </summary>
        private string _xPais;
        #endregion Atributos

        #region Métodos

        /// <summary>
        /// Works out the timeout to use: a stored value of 1 or more wins, and anything else
        /// returns timeOutDefault. Traces: null gives the default; 0 gives the default; -3 gives
        /// the default; 45 gives 45. The result has the same unit as the stored value, so the
        /// caller should pass a default in that unit. The method only reads state, so it needs no
        /// earlier call.
        /// </summary>
        public int GetTimeOutComunicacao(int timeOutDefault)
        {
            // Checked first so that Value is never read on null, which would throw.
            if (!TimeOut_Comunicacao.HasValue)
                return timeOutDefault;

            // Zero and negatives both fall back, so a stored 0 yields the caller's default rather
            // than being passed on as a zero timeout.
            if (TimeOut_Comunicacao.Value <= 0)
                return timeOutDefault;

            // Reached only for values of 1 or more, so the result is positive whenever
            // timeOutDefault is positive.
            return TimeOut_Comunicacao.Value;
        }

        #endregion Métodos


        #region Propriedades

        /// <summary>Indica se o emissor opera em ambiente de Produção [1] ou Homologação [2]</summary>
        [DataMember(Name="Ambiente", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public byte Ambiente
        {
            // Returns the stored byte unchanged; the documented values are not mapped to anything
            // here.
            get
            {
                return _Ambiente;
            }
            // No range check: any byte, including 0 or 3, is accepted.
            set
            {
                _Ambiente = value;
            }
        }

        /// <remarks>Nome da Coluna: Ambiente_Homologacao</remarks>
        [DataMember(Name="Ambiente_Homologacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Ambiente_Homologacao
        {
            get
            {
                return _Ambiente_Homologacao;
            }
            set
            {
                _Ambiente_Homologacao = value;
            }
        }

        /// <summary>Determina se o emissor criptografa a autenticação na API de comunicação com a SEFAZ</summary>
        /// <remarks>Nome da Coluna: Autenticacao_Criptografada</remarks>
        [DataMember(Name="Autenticacao_Criptografada", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Autenticacao_Criptografada
        {
            get
            {
                // Returns false until assigned.
                return _Autenticacao_Criptografada;
            }
            set
            {
                _Autenticacao_Criptografada = value;
            }
        }

        /// <remarks>Nome da Coluna: Autoriza_em_Contingencia</remarks>
        [DataMember(Name="Autoriza_em_Contingencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public byte? Autoriza_em_Contingencia
        {
            get
            {
                // May return null; callers need a null check before arithmetic.
                return _Autoriza_em_Contingencia;
            }
            set
            {
                _Autoriza_em_Contingencia = value;
            }
        }

        /// <summary>Bairro da empresa emissora</summary>
        /// <value>Máximo de 60 caracteres</value>
        /// <remarks>Nome da Coluna: Bairro</remarks>
        [DataMember(Name="Bairro", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Bairro
        {
            get
            {
                // Can return null on a fresh instance, since no string field is initialized.
                return _Bairro;
            }
            set
            {
                // Stores the reference as given, with no trimming.
                _Bairro = value;
            }
        }

        /// <remarks>Nome da Coluna: Caracteres_Invalidos</remarks>
        [DataMember(Name="Caracteres_Invalidos", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Caracteres_Invalidos
        {
            get
            {
                // Returns the raw stored text; the class never splits or interprets it.
                return _Caracteres_Invalidos;
            }
            set
            {
                _Caracteres_Invalidos = value;
            }
        }

        /// <remarks>Nome da Coluna: Central_Contingencia</remarks>
        [DataMember(Name="Central_Contingencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Central_Contingencia
        {
            get
            {
                // Returns 0 until something assigns a value.
                return _Central_Contingencia;
            }
            set
            {
                _Central_Contingencia = value;
            }
        }

        /// <summary>CEP da empresa emissora</summary>
        /// <value>Formato Numérico com 8 dígitos</value>
        /// <remarks>Nome da Coluna: Cep</remarks>
        [DataMember(Name="Cep", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Cep
        {
            get
            {
                // Returns the text as stored; it is not reformatted with or without a separator.
                return _Cep;
            }
            set
            {
                _Cep = value;
            }
        }

        /// <summary>Certificado válido utilizado na assinatura do documento fiscal</summary>
        /// <remarks>Nome da Coluna: Certificado</remarks>
        [DataMember(Name="Certificado", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public byte[] Certificado
        {
            // Under [XmlAttribute], XmlSerializer writes a byte[] as base64 text inside the
            // attribute.
            get
            {
                // Hands out the stored array itself, not a copy, so a caller that writes into it
                // changes this object's certificate bytes.
                return _Certificado;
            }
            set
            {
                // Keeps the caller's array reference; later changes the caller makes to that array
                // show up here.
                _Certificado = value;
            }
        }

        /// <remarks>Nome da Coluna: ChaveAcessoValidador</remarks>
        [DataMember(Name="ChaveAcessoValidador", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string ChaveAcessoValidador
        {
            get
            {
                return _ChaveAcessoValidador;
            }
            set
            {
                _ChaveAcessoValidador = value;
            }
        }

        /// <summary>
        /// Tempo (Exemplo > 5000 milissegundos) em que a thread de atualizar status irá processar
        /// as consultas nos SATs
        /// (5000 milissegundos Default)
        /// </summary>
        /// <remarks>Nome da Coluna: CicloThreadAtualizaStatusSAT</remarks>
        [DataMember(Name="CicloThreadAtualizaStatusSAT", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int CicloThreadAtualizaStatusSAT
        {
            // Returns the raw number; a reader that wants the documented default must substitute
            // it for 0 itself.
            get
            {
                return _CicloThreadAtualizaStatusSAT;
            }
            set
            {
                // Any int, including 0 or negatives, is stored.
                _CicloThreadAtualizaStatusSAT = value;
            }
        }

        /// <summary>
        /// Tempo (Exemplo > 5000 milissegundos) em que a thread de consulta cnpj irá processar
        /// as consultas cnpj.
        /// (5000 milissegundos Default)
        /// </summary>
        /// <remarks>Nome da Coluna: CicloThreadConsultaCNPJ</remarks>
        [DataMember(Name="CicloThreadConsultaCNPJ", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int CicloThreadConsultaCNPJ
        {
            get
            {
                // Returns 0 on a new instance.
                return _CicloThreadConsultaCNPJ;
            }
            set
            {
                _CicloThreadConsultaCNPJ = value;
            }
        }

        /// <summary>
        /// Tempo (Exemplo > 10000 milissegundos) em que a thread de Envio do Tempo Medio de Emissao enviará o email.
        /// (10000 milissegundos Default)
        /// </summary>
        /// <remarks>Nome da Coluna: CicloThreadEnvioTempoMedio</remarks>
        [DataMember(Name="CicloThreadEnvioTempoMedio", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int CicloThreadEnvioTempoMedio
        {
            get
            {
                // Returns the raw stored value with no default applied.
                return _CicloThreadEnvioTempoMedio;
            }
            set
            {
                _CicloThreadEnvioTempoMedio = value;
            }
        }

        /// <summary>
        /// Tempo (Exemplo > 5000 milissegundos) em que a thread de atualizar processos incompletos irá processar
        /// que ficaram travados.
        /// (5000 milissegundos Default)
        /// </summary>
        /// <remarks>Nome da Coluna: CicloThreadProcessoIncompleto</remarks>
        [DataMember(Name="CicloThreadProcessoIncompleto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int CicloThreadProcessoIncompleto
        {
            get
            {
                // Returns the raw stored value with no default applied.
                return _CicloThreadProcessoIncompleto;
            }
            set
            {
                _CicloThreadProcessoIncompleto = value;
            }
        }

        /// <summary>
        /// Tempo (Exemplo > 10000 milissegundos) em que a thread de Tempo Medio de Emissao sera processada.
        /// (10000 milissegundos Default)
        /// </summary>
        /// <remarks>Nome da Coluna: CicloThreadTempoMedioAutorizacao</remarks>
        [DataMember(Name="CicloThreadTempoMedioAutorizacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int CicloThreadTempoMedioAutorizacao
        {
            get
            {
                // Returns the raw stored value with no default applied.
                return _CicloThreadTempoMedioAutorizacao;
            }
            set
            {
                _CicloThreadTempoMedioAutorizacao = value;
            }
        }

        /// <remarks>Nome da Coluna: CNAE</remarks>
        [DataMember(Name="CNAE", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string CNAE
        {
            get
            {
                return _CNAE;
            }
            set
            {
                _CNAE = value;
            }
        }

        /// <remarks>Nome da Coluna: CNPJ_Software_House</remarks>
        [DataMember(Name="CNPJ_Software_House", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string CNPJ_Software_House
        {
            get
            {
                return _CNPJ_Software_House;
            }
            set
            {
                _CNPJ_Software_House = value;
            }
        }

        /// <summary>CPF/CNPJ da empresa emissora</summary>
        /// <value>Formato Numérico, somente números</value>
        /// <remarks>Nome da Coluna: CnpjCpf</remarks>
        [DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [Key]
        public string CnpjCpf
        {
            get
            {
                // Returns exactly what was set, so the key may contain punctuation if a caller
                // stored it that way.
                return _CnpjCpf;
            }
            set
            {
                // Any string is accepted and punctuation is not stripped; callers must pass the
                // digits-only form themselves.
                _CnpjCpf = value;
            }
        }

        /// <remarks>Nome da Coluna: CodMunicipioIBge</remarks>
        [DataMember(Name="CodMunicipioIBge", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string CodMunicipioIBge
        {
            get
            {
                return _CodMunicipioIBge;
            }
            set
            {
                _CodMunicipioIBge = value;
            }
        }

        /// <remarks>Nome da Coluna: CodUF</remarks>
        [DataMember(Name="CodUF", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int CodUF
        {
            get
            {
                // Returns 0 until assigned.
                return _CodUF;
            }
            set
            {
                _CodUF = value;
            }
        }

        /// <summary>Complemento do endereço da empresa emissora</summary>
        /// <value>Máximo de 60 caracteres</value>
        /// <remarks>Nome da Coluna: Complemento</remarks>
        [DataMember(Name="Complemento", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Complemento
        {
            get
            {
                return _Complemento;
            }
            set
            {
                _Complemento = value;
            }
        }

        /// <remarks>Nome da Coluna: Contingencia2Vias</remarks>
        [DataMember(Name="Contingencia2Vias", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Contingencia2Vias
        {
            get
            {
                return _Contingencia2Vias;
            }
            set
            {
                _Contingencia2Vias = value;
            }
        }

        /// <remarks>Nome da Coluna: CRT</remarks>
        [DataMember(Name="CRT", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public byte CRT
        {
            get
            {
                // Returns 0 until assigned; 0 is not given any meaning by this class.
                return _CRT;
            }
            set
            {
                _CRT = value;
            }
        }

        /// <remarks>Nome da Coluna: DataAlteracao</remarks>
        [DataMember(Name="DataAlteracao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public DateTime? DataAlteracao
        {
            get
            {
                // Returns null when no date was assigned.
                return _DataAlteracao;
            }
            set
            {
                // Stores the value without changing its Kind.
                _DataAlteracao = value;
            }
        }

        /// <summary>Código do DDD da empresa emissora</summary>
        /// <value>Formato Numérico com 2 dígitos</value>
        /// <remarks>Nome da Coluna: DDD</remarks>
        [DataMember(Name="DDD", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string DDD
        {
            get
            {
                return _DDD;
            }
            set
            {
                _DDD = value;
            }
        }

        /// <remarks>Nome da Coluna: DescMunicipio</remarks>
        [DataMember(Name="DescMunicipio", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string DescMunicipio
        {
            get
            {
                return _DescMunicipio;
            }
            set
            {
                _DescMunicipio = value;
            }
        }

        /// <remarks>Nome da Coluna: Dias_Retroacao_Emissao_NFCe</remarks>
        [DataMember(Name="Dias_Retroacao_Emissao_NFCe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Dias_Retroacao_Emissao_NFCe
        {
            get
            {
                // Returns the NFC-e day count only; the NFe count is read separately.
                return _Dias_Retroacao_Emissao_NFCe;
            }
            set
            {
                _Dias_Retroacao_Emissao_NFCe = value;
            }
        }

        /// <remarks>Nome da Coluna: Dias_Retroacao_Emissao_NFe</remarks>
        [DataMember(Name="Dias_Retroacao_Emissao_NFe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Dias_Retroacao_Emissao_NFe
        {
            get
            {
                return _Dias_Retroacao_Emissao_NFe;
            }
            set
            {
                _Dias_Retroacao_Emissao_NFe = value;
            }
        }

        /// <remarks>Nome da Coluna: [List] Emissor_Situacao_Produtos</remarks>
        [DataMember(Name="Emissor_Situacao_ProdutosList", EmitDefaultValue=true)]
        public IEnumerable<Emissor_Situacao_Produtos> Emissor_Situacao_ProdutosList
        {
            // Lazy getter: reading is also a write, because a null field is replaced by a new
            // empty List on first access and kept for later reads.
            get
            {
                // Null can come from a fresh instance, a setter given null, or a deserializer that
                // set null; all three end with an empty list here.
                if (_Emissor_Situacao_ProdutosList == null)
                    _Emissor_Situacao_ProdutosList = new List<Emissor_Situacao_Produtos>();

                // Returns the stored reference itself; when the list was created by this getter,
                // it is a List that a caller may cast and add to, and the additions appear in this
                // object.
                return _Emissor_Situacao_ProdutosList;
            }
            // Stores the given sequence reference, not a copy; null is allowed, and the next read
            // replaces it with a new empty list.
            set
            {
                _Emissor_Situacao_ProdutosList = value;
            }
        }

        /// <remarks>Nome da Coluna: [List] Emissor_URL</remarks>
        [DataMember(Name="Emissor_URLList", EmitDefaultValue=true)]
        public IEnumerable<Emissor_URL> Emissor_URLList
        {
            get
            {
                // Same lazy creation as the other collection properties, so this getter never
                // returns null.
                if (_Emissor_URLList == null)
                    _Emissor_URLList = new List<Emissor_URL>();

                // The same instance is returned on every read until a setter replaces it.
                return _Emissor_URLList;
            }
            set
            {
                // Accepts any IEnumerable, including a lazy query; it is not materialized here, so
                // it is enumerated again each time it is read.
                _Emissor_URLList = value;
            }
        }

        /// <remarks>Nome da Coluna: Endereco_API_SAP</remarks>
        [DataMember(Name="Endereco_API_SAP", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Endereco_API_SAP
        {
            get
            {
                // Returns the text unchanged; no trailing slash or scheme is added.
                return _Endereco_API_SAP;
            }
            set
            {
                _Endereco_API_SAP = value;
            }
        }

        /// <summary>Estado onde a empresa emissora enviará o documento CF-e à SEFAZ</summary>
        /// <value>Para saber os códigos dos estados (TABELA A.1.2)</value>
        /// <remarks>Nome da Coluna: Estado_Utiliza_CFe_SAT</remarks>
        [DataMember(Name="Estado_Utiliza_CFe_SAT", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int? Estado_Utiliza_CFe_SAT
        {
            get
            {
                // Returns null when no state is configured; callers must branch on HasValue.
                return _Estado_Utiliza_CFe_SAT;
            }
            set
            {
                _Estado_Utiliza_CFe_SAT = value;
            }
        }

        /// <remarks>Nome da Coluna: ExigeIdentificacaoDestinatarioContingencia</remarks>
        [DataMember(Name="ExigeIdentificacaoDestinatarioContingencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool? ExigeIdentificacaoDestinatarioContingencia
        {
            get
            {
                // A null result means the setting is absent; treat it apart from false.
                return _ExigeIdentificacaoDestinatarioContingencia;
            }
            set
            {
                _ExigeIdentificacaoDestinatarioContingencia = value;
            }
        }

        /// <remarks>Nome da Coluna: HashQRCodeUpper</remarks>
        [DataMember(Name="HashQRCodeUpper", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int? HashQRCodeUpper
        {
            get
            {
                // Null stays null here; no fallback number is supplied.
                return _HashQRCodeUpper;
            }
            set
            {
                _HashQRCodeUpper = value;
            }
        }

        /// <summary>Identificador Único do emissor na base de dados</summary>
        /// <remarks>Nome da Coluna: IdCadastroEmissor</remarks>
        [DataMember(Name="IdCadastroEmissor", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int IdCadastroEmissor
        {
            get
            {
                // Returns 0 until an id is assigned.
                return _IdCadastroEmissor;
            }
            set
            {
                _IdCadastroEmissor = value;
            }
        }

        /// <remarks>Nome da Coluna: IdTokenGov</remarks>
        [DataMember(Name="IdTokenGov", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int? IdTokenGov
        {
            get
            {
                // Returns null when no id was assigned.
                return _IdTokenGov;
            }
            set
            {
                _IdTokenGov = value;
            }
        }

        /// <summary>Inscrição Estadual da empresa emissora do documento fiscal</summary>
        /// <value>Formato Numérico Até 14 dígitos</value>
        /// <remarks>Nome da Coluna: IE_PadLeft</remarks>
        [DataMember(Name="IE_PadLeft", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string IE_PadLeft
        {
            get
            {
                // Returned as stored; it is not padded on read.
                return _IE_PadLeft;
            }
            set
            {
                _IE_PadLeft = value;
            }
        }

        /// <remarks>Nome da Coluna: ImprimeInformacaoAdicionalProduto</remarks>
        [DataMember(Name="ImprimeInformacaoAdicionalProduto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool ImprimeInformacaoAdicionalProduto
        {
            get
            {
                return _ImprimeInformacaoAdicionalProduto;
            }
            set
            {
                _ImprimeInformacaoAdicionalProduto = value;
            }
        }

        /// <summary>Se o emissor está ativo [0] ou inativado [1]</summary>
        /// <remarks>Nome da Coluna: Inativo</remarks>
        [DataMember(Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Inativo
        {
            get
            {
                // Any integer may come back, not only the documented values.
                return _Inativo;
            }
            set
            {
                _Inativo = value;
            }
        }

        /// <summary>Inscrição Estadual da empresa emissora do documento fiscal</summary>
        /// <value>Formato Numérico Até 14 dígitos</value>
        /// <remarks>Nome da Coluna: InscrEstadual</remarks>
        [DataMember(Name="InscrEstadual", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string InscrEstadual
        {
            get
            {
                return _InscrEstadual;
            }
            set
            {
                _InscrEstadual = value;
            }
        }

        /// <summary>Inscrição Municipal da empresa emissora do documento fiscal</summary>
        /// <value>Formato Numérico Até 14 dígitos</value>
        /// <remarks>Nome da Coluna: InscrMunicipal</remarks>
        [DataMember(Name="InscrMunicipal", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string InscrMunicipal
        {
            get
            {
                // Returns null when not assigned.
                return _InscrMunicipal;
            }
            set
            {
                _InscrMunicipal = value;
            }
        }

        /// <remarks>Nome da Coluna: LogoImagem</remarks>
        [DataMember(Name="LogoImagem", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public byte[] LogoImagem
        {
            get
            {
                // Returns the same array instance it holds, so edits by the caller change this
                // object's image.
                return _LogoImagem;
            }
            set
            {
                // Stores the caller's array reference without copying.
                _LogoImagem = value;
            }
        }

        /// <summary>Logradouro do endereço da empresa emissora</summary>
        /// <value>Máximo de 60 caracteres</value>
        /// <remarks>Nome da Coluna: Logradouro</remarks>
        [DataMember(Name="Logradouro", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Logradouro
        {
            get
            {
                return _Logradouro;
            }
            set
            {
                _Logradouro = value;
            }
        }

        /// <remarks>Nome da Coluna: MenorVersaoSchemaNFCe</remarks>
        [DataMember(Name="MenorVersaoSchemaNFCe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string MenorVersaoSchemaNFCe
        {
            get
            {
                // Returns the version text unparsed.
                return _MenorVersaoSchemaNFCe;
            }
            set
            {
                _MenorVersaoSchemaNFCe = value;
            }
        }

        /// <remarks>Nome da Coluna: MenorVersaoSchemaNFe</remarks>
        [DataMember(Name="MenorVersaoSchemaNFe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string MenorVersaoSchemaNFe
        {
            get
            {
                return _MenorVersaoSchemaNFe;
            }
            set
            {
                _MenorVersaoSchemaNFe = value;
            }
        }

        /// <remarks>Nome da Coluna: MensagemConsultaM0020</remarks>
        [DataMember(Name="MensagemConsultaM0020", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string MensagemConsultaM0020
        {
            get
            {
                return _MensagemConsultaM0020;
            }
            set
            {
                _MensagemConsultaM0020 = value;
            }
        }

        /// <remarks>Nome da Coluna: MensagemImpressao</remarks>
        [DataMember(Name="MensagemImpressao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public MensagemImpressao MensagemImpressao
        {
            get
            {
                // Returns whatever value was last assigned, or the type's default.
                return _MensagemImpressao;
            }
            set
            {
                _MensagemImpressao = value;
            }
        }

        /// <remarks>Nome da Coluna: NomeAppMobileUF</remarks>
        [DataMember(Name="NomeAppMobileUF", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string NomeAppMobileUF
        {
            get
            {
                return _NomeAppMobileUF;
            }
            set
            {
                _NomeAppMobileUF = value;
            }
        }

        /// <summary>Nome Fantasia da empresa emissora do documento fiscal</summary>
        /// <value>Máximo de 60 caracteres</value>
        /// <remarks>Nome da Coluna: NomeFantasia</remarks>
        [DataMember(Name="NomeFantasia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string NomeFantasia
        {
            get
            {
                // Returns the text exactly as stored.
                return _NomeFantasia;
            }
            set
            {
                _NomeFantasia = value;
            }
        }

        /// <summary>Número do endereço da empresa emissora</summary>
        /// <value>Máximo de 60 caracteres</value>
        /// <remarks>Nome da Coluna: Numero</remarks>
        [DataMember(Name="Numero", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                _Numero = value;
            }
        }

        /// <remarks>Nome da Coluna: OcultarCodigoBarrasCFeSAT</remarks>
        [DataMember(Name="OcultarCodigoBarrasCFeSAT", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool OcultarCodigoBarrasCFeSAT
        {
            get
            {
                return _OcultarCodigoBarrasCFeSAT;
            }
            set
            {
                _OcultarCodigoBarrasCFeSAT = value;
            }
        }

        /// <remarks>Nome da Coluna: Pais</remarks>
        [DataMember(Name="Pais", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Pais
        {
            get
            {
                // Returns 0 until assigned; _xPais is not consulted.
                return _Pais;
            }
            set
            {
                _Pais = value;
            }
        }

        /// <remarks>Nome da Coluna: Permite_CFe_SAT</remarks>
        [DataMember(Name="Permite_CFe_SAT", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Permite_CFe_SAT
        {
            get
            {
                // Returns the raw int; callers compare it against their own expected values.
                return _Permite_CFe_SAT;
            }
            set
            {
                _Permite_CFe_SAT = value;
            }
        }

        /// <remarks>Nome da Coluna: Permite_Contingencia</remarks>
        [DataMember(Name="Permite_Contingencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Permite_Contingencia
        {
            get
            {
                // Returns the raw int with no mapping to bool.
                return _Permite_Contingencia;
            }
            set
            {
                _Permite_Contingencia = value;
            }
        }

        /// <remarks>Nome da Coluna: Permite_Nota_Servico</remarks>
        [DataMember(Name="Permite_Nota_Servico", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Permite_Nota_Servico
        {
            get
            {
                return _Permite_Nota_Servico;
            }
            set
            {
                _Permite_Nota_Servico = value;
            }
        }

        /// <remarks>Nome da Coluna: PermiteAgendarCancelamento</remarks>
        [DataMember(Name="PermiteAgendarCancelamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool? PermiteAgendarCancelamento
        {
            get
            {
                // Null means unspecified; callers choose their own fallback.
                return _PermiteAgendarCancelamento;
            }
            set
            {
                _PermiteAgendarCancelamento = value;
            }
        }

        /// <summary>
        /// Prazo em dias em que os documentos válidos da queue devem ser
        /// excluídos do Client. Em geral 60 dias ("Prazo em dias de documentos válidos")
        /// </summary>
        /// <remarks>Nome da Coluna: PrazoLimpezaBDClient</remarks>
        [DataMember(Name="PrazoLimpezaBDClient", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int PrazoLimpezaBDClient
        {
            get
            {
                // Returns 0 on a new instance, not the figure from the documentation.
                return _PrazoLimpezaBDClient;
            }
            set
            {
                // No lower or upper bound is applied.
                _PrazoLimpezaBDClient = value;
            }
        }

        /// <summary>
        /// De 0 a 600 segundos, a quantidade de cupons do mesmo empresa/serie/modelo/ no mesmo
        /// estado que será considerada para ver se a thread de enviar emails (C#) às sextas-feiras deve enviar o email informativo.
        /// Na thread C# "Health Check" Esse parâmetro é levado em consideração para ver se emitiu nos últimos 7 dias.
        /// Exemplo => Se vou verificar os últimos 25 cupons de um certo CNPJ, então esse parâmetro
        /// será 600.
        /// </summary>
        /// <remarks>Nome da Coluna: QtdeRegistrosEnvioTempoMedio</remarks>
        [DataMember(Name="QtdeRegistrosEnvioTempoMedio", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int QtdeRegistrosEnvioTempoMedio
        {
            get
            {
                // Returns the value as stored, outside the documented range if that is what was
                // set.
                return _QtdeRegistrosEnvioTempoMedio;
            }
            set
            {
                // Any int passes; the documented range is not checked.
                _QtdeRegistrosEnvioTempoMedio = value;
            }
        }

        /// <remarks>Nome da Coluna: QtdNotasContingencia_M0020</remarks>
        [DataMember(Name="QtdNotasContingencia_M0020", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int QtdNotasContingencia_M0020
        {
            get
            {
                // Returns 0 until assigned.
                return _QtdNotasContingencia_M0020;
            }
            set
            {
                _QtdNotasContingencia_M0020 = value;
            }
        }

        /// <summary>Razão Social da empresa emissora do documento fiscal</summary>
        /// <value>Máximo de 60 caracteres</value>
        /// <remarks>Nome da Coluna: RazaoSocial</remarks>
        [DataMember(Name="RazaoSocial", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string RazaoSocial
        {
            get
            {
                // Returns the text as stored.
                return _RazaoSocial;
            }
            set
            {
                _RazaoSocial = value;
            }
        }

        /// <remarks>Nome da Coluna: [List] ResponsavelTecnico</remarks>
        [DataMember(Name="ResponsavelTecnicoList", EmitDefaultValue=true)]
        public IEnumerable<ResponsavelTecnico> ResponsavelTecnicoList
        {
            get
            {
                // Lazily replaces null with an empty List, as the other collection getters do, so
                // enumeration is always possible without a null check.
                if (_ResponsavelTecnicoList == null)
                    _ResponsavelTecnicoList = new List<ResponsavelTecnico>();

                // Returns the live reference; it is not wrapped as read-only.
                return _ResponsavelTecnicoList;
            }
            set
            {
                // Stores the reference unchanged; null resets the list to empty on the next read.
                _ResponsavelTecnicoList = value;
            }
        }

        /// <remarks>Nome da Coluna: RodapeDanfe</remarks>
        [DataMember(Name="RodapeDanfe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public RodapeDanfe RodapeDanfe
        {
            get
            {
                // Returns the stored value or its type's default.
                return _RodapeDanfe;
            }
            set
            {
                _RodapeDanfe = value;
            }
        }

        /// <summary>Senha do certificado válido utilizado na assinatura do documento fiscal</summary>
        /// <value>Máximo de 60 caracteres</value>
        /// <remarks>Nome da Coluna: SenhaCertificado</remarks>
        [DataMember(Name="SenhaCertificado", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string SenhaCertificado
        {
            get
            {
                // Returns the stored text unchanged.
                return _SenhaCertificado;
            }
            set
            {
                // Stored as given, with no transformation.
                _SenhaCertificado = value;
            }
        }

        /// <remarks>Nome da Coluna: SerieContingencia</remarks>
        [DataMember(Name="SerieContingencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string SerieContingencia
        {
            get
            {
                // Returns the series text as stored.
                return _SerieContingencia;
            }
            set
            {
                _SerieContingencia = value;
            }
        }

        /// <remarks>Nome da Coluna: SignAC</remarks>
        [DataMember(Name="SignAC", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string SignAC
        {
            get
            {
                // Returns the stored text unchanged.
                return _SignAC;
            }
            set
            {
                _SignAC = value;
            }
        }

        /// <remarks>Nome da Coluna: SimulaComunicacaoSEFAZ</remarks>
        [DataMember(Name="SimulaComunicacaoSEFAZ", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool SimulaComunicacaoSEFAZ
        {
            get
            {
                // Returns false until assigned.
                return _SimulaComunicacaoSEFAZ;
            }
            set
            {
                _SimulaComunicacaoSEFAZ = value;
            }
        }

        /// <summary>Telefone da empresa emissora do documento fiscal</summary>
        /// <value>Formato Numérico com 8 dígitos</value>
        /// <remarks>Nome da Coluna: Telefone</remarks>
        [DataMember(Name="Telefone", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Telefone
        {
            get
            {
                // Returns the text as stored.
                return _Telefone;
            }
            set
            {
                _Telefone = value;
            }
        }

        /// <remarks>Nome da Coluna: Tempo_Bloqueio_Consumo_Indevido</remarks>
        [DataMember(Name="Tempo_Bloqueio_Consumo_Indevido", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Tempo_Bloqueio_Consumo_Indevido
        {
            get
            {
                // Returns 0 until assigned; its unit is not stated here.
                return _Tempo_Bloqueio_Consumo_Indevido;
            }
            set
            {
                _Tempo_Bloqueio_Consumo_Indevido = value;
            }
        }

        /// <remarks>Nome da Coluna: Tempo_Nova_Consulta</remarks>
        [DataMember(Name="Tempo_Nova_Consulta", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Tempo_Nova_Consulta
        {
            get
            {
                // Returns 0 until assigned.
                return _Tempo_Nova_Consulta;
            }
            set
            {
                _Tempo_Nova_Consulta = value;
            }
        }

        /// <remarks>Nome da Coluna: TempoMaximoAutorizacao</remarks>
        [DataMember(Name="TempoMaximoAutorizacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public double TempoMaximoAutorizacao
        {
            get
            {
                // Returns 0.0 until assigned.
                return _TempoMaximoAutorizacao;
            }
            set
            {
                _TempoMaximoAutorizacao = value;
            }
        }

        /// <summary>
        /// Tempo de espera do emissor pela resposta do PDV durante a autorização síncrona
        /// Caso o tempo seja excedido, o PDV pode ter caído antes de obter a resposta e um cupom especial será gerado
        /// Esse tempo não pode ser superior ao tempo que o PDV aguarda a resposta
        /// </summary>
        /// <value>0 para timeout infinito (default). Caso informado, a unidade é segundos</value>
        /// <remarks>Nome da Coluna: TimeOut_Comunicacao</remarks>
        [DataMember(Name="TimeOut_Comunicacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int? TimeOut_Comunicacao
        {
            get
            {
                // Can return null, 0 or negatives; use GetTimeOutComunicacao when a usable number
                // is needed.
                return _TimeOut_Comunicacao;
            }
            set
            {
                // Accepts null, 0 and negatives, each of which GetTimeOutComunicacao later
                // replaces with its fallback.
                _TimeOut_Comunicacao = value;
            }
        }

        /// <remarks>Nome da Coluna: Token</remarks>
        [DataMember(Name="Token", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Token
        {
            get
            {
                // Returns the token text as stored.
                return _Token;
            }
            set
            {
                _Token = value;
            }
        }

        /// <remarks>Nome da Coluna: UF</remarks>
        [DataMember(Name="UF", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string UF
        {
            get
            {
                // Returns the abbreviation as stored; its case is not normalized.
                return _UF;
            }
            set
            {
                _UF = value;
            }
        }

        /// <remarks>Nome da Coluna: UFUtilizaSerieContingencia</remarks>
        [DataMember(Name="UFUtilizaSerieContingencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool? UFUtilizaSerieContingencia
        {
            get
            {
                // Null means unspecified; callers must not read it as false.
                return _UFUtilizaSerieContingencia;
            }
            set
            {
                _UFUtilizaSerieContingencia = value;
            }
        }

        /// <remarks>Nome da Coluna: UrlDanfe</remarks>
        [DataMember(Name="UrlDanfe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string UrlDanfe
        {
            get
            {
                // Returns the address text unchanged.
                return _UrlDanfe;
            }
            set
            {
                _UrlDanfe = value;
            }
        }

        /// <remarks>Nome da Coluna: UrlDanfeConsulta</remarks>
        [DataMember(Name="UrlDanfeConsulta", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string UrlDanfeConsulta
        {
            get
            {
                // Returns the stored text; it is independent of UrlDanfe.
                return _UrlDanfeConsulta;
            }
            set
            {
                _UrlDanfeConsulta = value;
            }
        }

        /// <remarks>Nome da Coluna: [List] URLDanfe</remarks>
        [DataMember(Name="URLDanfeList", EmitDefaultValue=true)]
        public IEnumerable<URLDanfe> URLDanfeList
        {
            get
            {
                // Lazy creation again: a null field becomes a new empty List that is kept for
                // later reads.
                if (_URLDanfeList == null)
                    _URLDanfeList = new List<URLDanfe>();

                // Returns the stored reference, so items added through it stay on this object.
                return _URLDanfeList;
            }
            set
            {
                // Stores the given sequence as is; null is allowed and is replaced on the next
                // read.
                _URLDanfeList = value;
            }
        }

        /// <remarks>Nome da Coluna: Usuario_API_SAP</remarks>
        [DataMember(Name="Usuario_API_SAP", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Usuario_API_SAP
        {
            get
            {
                // Returns the stored text.
                return _Usuario_API_SAP;
            }
            set
            {
                _Usuario_API_SAP = value;
            }
        }

        /// <remarks>Nome da Coluna: Usuario_Servidor</remarks>
        [DataMember(Name="Usuario_Servidor", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Usuario_Servidor
        {
            get
            {
                // Returns false until assigned.
                return _Usuario_Servidor;
            }
            set
            {
                _Usuario_Servidor = value;
            }
        }

        /// <summary>
        /// Indica se o emissor autoriza seus documentos via SEFAZ [5] ou se utiliza o Integrador Sefaz [4]
        /// para autorização
        /// </summary>
        /// <remarks>Nome da Coluna: Utiliza_Integrador_Sefaz</remarks>
        [DataMember(Name="Utiliza_Integrador_Sefaz", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int Utiliza_Integrador_Sefaz
        {
            get
            {
                // Returns the raw int without mapping it to the documented values.
                return _Utiliza_Integrador_Sefaz;
            }
            set
            {
                _Utiliza_Integrador_Sefaz = value;
            }
        }

        /// <remarks>Nome da Coluna: Utiliza_NT_2020_005</remarks>
        [DataMember(Name="Utiliza_NT_2020_005", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Utiliza_NT_2020_005
        {
            get
            {
                // Returns false until assigned; the other NT flags are not consulted.
                return _Utiliza_NT_2020_005;
            }
            set
            {
                _Utiliza_NT_2020_005 = value;
            }
        }

        /// <remarks>Nome da Coluna: Utiliza_NT_2019_001</remarks>
        [DataMember(Name="Utiliza_NT_2019_001", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Utiliza_NT_2019_001
        {
            get
            {
                return _Utiliza_NT_2019_001;
            }
            set
            {
                _Utiliza_NT_2019_001 = value;
            }
        }

        /// <remarks>Nome da Coluna: Utiliza_NT_2020_006</remarks>
        [DataMember(Name="Utiliza_NT_2020_006", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Utiliza_NT_2020_006
        {
            get
            {
                return _Utiliza_NT_2020_006;
            }
            set
            {
                _Utiliza_NT_2020_006 = value;
            }
        }

        /// <remarks>Nome da Coluna: Utiliza_NT_2021_004</remarks>
        [DataMember(Name="Utiliza_NT_2021_004", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Utiliza_NT_2021_004
        {
            get
            {
                return _Utiliza_NT_2021_004;
            }
            set
            {
                _Utiliza_NT_2021_004 = value;
            }
        }

        /// <remarks>Nome da Coluna: Utiliza_NT_2022_003</remarks>
        [DataMember(Name="Utiliza_NT_2022_003", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Utiliza_NT_2022_003
        {
            get
            {
                return _Utiliza_NT_2022_003;
            }
            set
            {
                _Utiliza_NT_2022_003 = value;
            }
        }

        /// <remarks>Nome da Coluna: Utiliza_NT_2023_001</remarks>
        [DataMember(Name="Utiliza_NT_2023_001", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Utiliza_NT_2023_001
        {
            get
            {
                return _Utiliza_NT_2023_001;
            }
            set
            {
                _Utiliza_NT_2023_001 = value;
            }
        }

        /// <remarks>Nome da Coluna: Utiliza_NT_2023_004</remarks>
        [DataMember(Name="Utiliza_NT_2023_004", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool Utiliza_NT_2023_004
        {
            get
            {
                return _Utiliza_NT_2023_004;
            }
            set
            {
                _Utiliza_NT_2023_004 = value;
            }
        }

        /// <remarks>Nome da Coluna: UtilizaCancelamentoServidor</remarks>
        [DataMember(Name="UtilizaCancelamentoServidor", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int UtilizaCancelamentoServidor
        {
            get
            {
                // Returns the raw int.
                return _UtilizaCancelamentoServidor;
            }
            set
            {
                _UtilizaCancelamentoServidor = value;
            }
        }

        /// <remarks>Nome da Coluna: UtilizaDanfeEcologica</remarks>
        [DataMember(Name="UtilizaDanfeEcologica", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public bool UtilizaDanfeEcologica
        {
            get
            {
                // Returns false until assigned.
                return _UtilizaDanfeEcologica;
            }
            set
            {
                _UtilizaDanfeEcologica = value;
            }
        }

        /// <remarks>Nome da Coluna: UtilizaNovaRegraNT</remarks>
        [DataMember(Name="UtilizaNovaRegraNT", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int UtilizaNovaRegraNT
        {
            get
            {
                // Returns the raw int.
                return _UtilizaNovaRegraNT;
            }
            set
            {
                _UtilizaNovaRegraNT = value;
            }
        }

        /// <remarks>Nome da Coluna: UtilizaNovaRegraNT2015_003</remarks>
        [DataMember(Name="UtilizaNovaRegraNT2015_003", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public int UtilizaNovaRegraNT2015_003
        {
            get
            {
                // Returns the raw int, unrelated to UtilizaNovaRegraNT.
                return _UtilizaNovaRegraNT2015_003;
            }
            set
            {
                _UtilizaNovaRegraNT2015_003 = value;
            }
        }

        /// <remarks>Nome da Coluna: ValidadeCertificado</remarks>
        [DataMember(Name="ValidadeCertificado", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"ValidadeCertificado", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string ValidadeCertificado
        {
            get
            {
                // Returns the text unparsed.
                return _ValidadeCertificado;
            }
            set
            {
                _ValidadeCertificado = value;
            }
        }

        /// <summary>Versão da Central</summary>
        /// <value>Formato: [++.++]</value>
        /// <remarks>Nome da Coluna: Versao_Central</remarks>
        [DataMember(Name="Versao_Central", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string Versao_Central
        {
            get
            {
                // Returns the version text unparsed.
                return _Versao_Central;
            }
            set
            {
                _Versao_Central = value;
            }
        }

        /// <remarks>Nome da Coluna: VersaoSchema</remarks>
        [DataMember(Name="VersaoSchema", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string VersaoSchema
        {
            get
            {
                // Returns the text as stored; it is not compared with the NFC-e or NFe versions.
                return _VersaoSchema;
            }
            set
            {
                _VersaoSchema = value;
            }
        }

        /// <remarks>Nome da Coluna: VersaoSchemaPadraoNFCe</remarks>
        [DataMember(Name="VersaoSchemaPadraoNFCe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string VersaoSchemaPadraoNFCe
        {
            get
            {
                // Returns the stored text.
                return _VersaoSchemaPadraoNFCe;
            }
            set
            {
                _VersaoSchemaPadraoNFCe = value;
            }
        }

        /// <remarks>Nome da Coluna: VersaoSchemaPadraoNFe</remarks>
        [DataMember(Name="VersaoSchemaPadraoNFe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string VersaoSchemaPadraoNFe
        {
            get
            {
                // Returns the stored text.
                return _VersaoSchemaPadraoNFe;
            }
            set
            {
                _VersaoSchemaPadraoNFe = value;
            }
        }

        /// <remarks>Nome da Coluna: xPais</remarks>
        [DataMember(Name="xPais", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        public string xPais
        {
            get
            {
                // Returns the country text; Pais is not consulted.
                return _xPais;
            }
            set
            {
                _xPais = value;
            }
        }
        #endregion Propriedades
    }
}
