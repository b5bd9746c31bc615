
/*
 * Holds one client's configuration as a flat bag of values. The values are address and identity
 * strings, certificate bytes, numeric and boolean switches, cycle counts, and lists of related
 * records. Every public property only reads and writes its own private backing field, with no
 * validation, conversion or side effects. Names are checked by neither the getter nor the setter.
 * Newtonsoft.Json attributes rename the JSON member of a few properties, so those properties map
 * to JSON keys that differ from their C# names. Because there is no constructor, any value a
 * caller never assigns keeps its type's default.
 */
using BelneVo.Library;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.Transactions;


namespace Beltaro.MID6601.BO.Classes.Integracao.Client {
    /// <summary>
    /// Sealed, so no subclass can add members or override anything. Any behaviour beyond plain
    /// storage comes from IntegracaoBase, and the members declared here add none.
    /// </summary>
    public sealed class ClientConfig : IntegracaoBase {


        /// <summary>
        /// Each field below backs exactly one public property and is touched nowhere else in this
        /// class. Since nothing initialises them, strings, arrays, lists and object references
        /// start as null, numbers start at 0, and booleans start as false.
        /// </summary>
        private string _cnpjCpf;
        private int _idGpecon;
        private string _razaoSocial;
        private string _logradouro;
        private string _numero;
        private string _complemento;
        private string _bairro;
        private string _codMunicipioIbge;
        private string _descMunicipio;
        private int _idUf;
        private int _codUf;
        private string _uf;
        private string _cep;
        private int _pais;
        private string _xPais;
        private string _ddd;
        private string _telefone;
        private string _inscrEstadual;
        private string _inscrMunicipal;
        private string _cnae;
        private short _crt;
        private string _token;
        private int _idTokenGov;
        private string _nomeFantasia;
        private string _urlDanfe;
        private string _versaoSchema;
        private short _ambiente;
        private int _idCadastroEmissor;
        /// <summary>
        /// Not nullable, so a configuration whose validity date was never set reports
        /// DateTime.MinValue rather than null. Callers must compare against that value to detect
        /// "unset".
        /// </summary>
        private DateTime _validadeCertificado;
        /// <summary>
        /// Arrays are reference types, so the getter hands out the stored array itself. Writing
        /// into the returned array changes what this object holds, because no copy is made here.
        /// </summary>
        private byte[] _certificado;
        private string _senhaCertificado;
        private string _cnpjSoftHouse;
        private string _signAc;
        /// <summary>
        /// Nullable, unlike _validadeCertificado, so "never assigned" shows up as null instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _dataAlteracao;
        private byte[] _logoImagem;
        private string _urlDanfeConsulta;
        private int _idSolucao;
        private string _idNotaAutorizada;
        /// <summary>
        /// None of the list fields is created here, so each stays null until a setter or the
        /// deserializer assigns it. Code that enumerates them must handle null as well as an empty
        /// list.
        /// </summary>
        private IList<SituacaoProduto> _situacaoProduto;
        private IList<EmissorUrl> _emissorUrl;
        private IList<ResponsavelTecnico> _responsavelTecnico;
        private IList<CSRT> _csrt;
        private IList<Danfe> _danfe;
        private IList<TokenCsc> _tokenCsc;
        private IList<CadCertificado> _cadCertificado;
        /// <summary>
        /// These switches are stored as int rather than bool, and nothing limits them to 0 and 1.
        /// Any integer a caller or the JSON supplies is kept as is.
        /// </summary>
        private int _inativo;
        private int _permiteContingencia;
        private int _permiteCfeSat;
        private int _permiteNotaServico;
        private int _ambienteHomologacao;
        private int _diasRetroacaoEmissaoNfce;
        private int _diasRetroacaoEmissaoNfe;
        private int _utilizaNovaRegraNt;
        private int _utilizaNovaRegraNt2015003;
        private string _caracteresInvalidos;
        private int _estadoUtilizaCfeSat;
        private int _timeOutComunicacao;
        private int _hashQrCodeUpper;
        private int _tempoNovaConsulta;
        private int _qtdNotasContingenciaM0020;
        private int _cicloThreadConsultaCnpj;
        private int _cicloThreadProcessoIncompleto;
        private int _cicloThreadAtualizaStatusSat;
        private bool _usuarioServidor;
        private string _versaoCentral;
        private bool _autenticacaoCriptografada;
        private string _nomeAppMobileUf;
        private string _mensagemConsultaM0020;
        private int _cicloThreadTempoMedioAutorizacao;
        private double _tempoMaximoAutorizacao;
        private int _cicloThreadEnvioTempoMedio;
        private int _qtdeRegistrosEnvioTempoMedio;
        private int _utilizaCancelamentoServidor;
        private bool _simulaComunicacaoSefaz;
        private int _utilizaIntegradorSefaz;
        private string _chaveAcessoValidador;
        private string _versaoSchemaPadraoNfe;
        private string _versaoSchemaPadraoNfce;
        private int _autorizaEmContingencia;
        private string _menorVersaoSchemaNfe;
        private string _menorVersaoSchemaNfce;
        private bool _utilizaDanfeEcologica;
        private int _tempoBloqueioConsumoIndevido;
        private string _enderecoApiSap;
        private string _usuarioApiSap;
        private string _iePadLeft;
        private bool _ufUtilizaSerieContingencia;
        private string _serieContingencia;
        private bool _exigeIdentificacaoDestinatarioContingencia;
        private bool _contingencia2Vias;
        /// <summary>
        /// Three-state: null means no value was supplied, which a caller can tell apart from an
        /// explicit false.
        /// </summary>
        private bool? _permiteAgendarCancelamento;
        private int _centralContingencia;
        private int _prazoLimpezaBdClient;
        /// <summary>
        /// Object-valued settings start as null as well. Code that reads their members must check
        /// for null first.
        /// </summary>
        private RodapeDanfe _rodapeDanfe;
        private MensagemImpressao _mensagemImpressao;
        private bool _imprimeInformacaoAdicionalProduto;
        private bool _utilizaNt2020006;
        private bool _utilizaNt2020005;
        private bool _utilizaNt2021004;
        private bool _utilizaNt2022003;
        private bool _utilizaNt2023001;

        /// <summary>
        /// Stored exactly as assigned, including null, empty or unformatted text. The setter checks
        /// neither the digits nor the length.
        /// </summary>
        public string CnpjCpf {
            get { return this._cnpjCpf; }
            set { this._cnpjCpf = value; }
        }

        /// <summary>
        /// Unlike most properties here, the name starts with a lowercase letter, and
        /// Newtonsoft.Json writes the JSON key with that exact spelling. On read, Newtonsoft.Json
        /// falls back to a case-insensitive name match.
        /// </summary>
        public int idGpecon {
            get { return this._idGpecon; }
            set { this._idGpecon = value; }
        }

        public string RazaoSocial {
            get { return this._razaoSocial; }
            set { this._razaoSocial = value; }
        }

        public string Logradouro {
            get { return this._logradouro; }
            set { this._logradouro = value; }
        }

        public string Numero {
            get { return this._numero; }
            set { this._numero = value; }
        }

        public string Complemento {
            get { return this._complemento; }
            set { this._complemento = value; }
        }

        public string Bairro {
            get { return this._bairro; }
            set { this._bairro = value; }
        }

        public string CodMunicipioIBge {
            get { return this._codMunicipioIbge; }
            set { this._codMunicipioIbge = value; }
        }

        public string DescMunicipio {
            get { return this._descMunicipio; }
            set { this._descMunicipio = value; }
        }

        /// <summary>
        /// IdUf, CodUF and UF are three independent values. No code here keeps them consistent with
        /// one another, so a caller that changes one must update the others itself.
        /// </summary>
        public int IdUf {
            get { return this._idUf; }
            set { this._idUf = value; }
        }

        public int CodUF {
            get { return this._codUf; }
            set { this._codUf = value; }
        }

        public string UF {
            get { return this._uf; }
            set { this._uf = value; }
        }

        public string Cep {
            get { return this._cep; }
            set { this._cep = value; }
        }

        public int Pais {
            get { return this._pais; }
            set { this._pais = value; }
        }

        public string xPais {
            get { return this._xPais; }
            set { this._xPais = value; }
        }

        public string DDD {
            get { return this._ddd; }
            set { this._ddd = value; }
        }

        public string Telefone {
            get { return this._telefone; }
            set { this._telefone = value; }
        }

        public string InscrEstadual {
            get { return this._inscrEstadual; }
            set { this._inscrEstadual = value; }
        }

        public string InscrMunicipal {
            get { return this._inscrMunicipal; }
            set { this._inscrMunicipal = value; }
        }

        public string CNAE {
            get { return this._cnae; }
            set { this._cnae = value; }
        }

        /// <summary>
        /// A short, so values outside the short range cannot be assigned without an explicit cast
        /// by the caller.
        /// </summary>
        public short CRT {
            get { return this._crt; }
            set { this._crt = value; }
        }

        public string Token {
            get { return this._token; }
            set { this._token = value; }
        }

        public int IdTokenGov {
            get { return this._idTokenGov; }
            set { this._idTokenGov = value; }
        }

        public string NomeFantasia {
            get { return this._nomeFantasia; }
            set { this._nomeFantasia = value; }
        }

        public string UrlDanfe {
            get { return this._urlDanfe; }
            set { this._urlDanfe = value; }
        }

        public string VersaoSchema {
            get { return this._versaoSchema; }
            set { this._versaoSchema = value; }
        }

        /// <summary>
        /// Ambiente (short) and Ambiente_Homologacao (int) are separate members. Setting one never
        /// changes the other.
        /// </summary>
        public short Ambiente {
            get { return this._ambiente; }
            set { this._ambiente = value; }
        }

        public int IdCadastroEmissor {
            get { return this._idCadastroEmissor; }
            set { this._idCadastroEmissor = value; }
        }

        /// <summary>
        /// Returns DateTime.MinValue until a date is assigned, as noted for the backing field.
        /// </summary>
        public DateTime ValidadeCertificado {
            get { return this._validadeCertificado; }
            set { this._validadeCertificado = value; }
        }

        /// <summary>
        /// Returns the stored array reference, or null when none has been assigned. Replacing it
        /// through the setter does not touch any array previously handed out.
        /// </summary>
        public byte[] Certificado {
            get { return this._certificado; }
            set { this._certificado = value; }
        }

        /// <summary>
        /// Kept as a plain string beside the Certificado bytes. The two are assigned independently,
        /// and no code here checks that they belong together.
        /// </summary>
        public string SenhaCertificado {
            get { return this._senhaCertificado; }
            set { this._senhaCertificado = value; }
        }

        /// <summary>
        /// Newtonsoft.Json reads and writes this value under the key given in the attribute. A JSON
        /// object that only carries the C# property name will leave it null.
        /// </summary>
        [JsonProperty("CNPJ_Software_House")]
        public string CnpjSoftHouse {
            get { return this._cnpjSoftHouse; }
            set { this._cnpjSoftHouse = value; }
        }

        public string SignAC {
            get { return this._signAc; }
            set { this._signAc = value; }
        }

        /// <summary>
        /// Null means the date was never supplied, which differs from ValidadeCertificado's
        /// DateTime.MinValue default.
        /// </summary>
        public DateTime? DataAlteracao {
            get { return this._dataAlteracao; }
            set { this._dataAlteracao = value; }
        }

        public byte[] LogoImagem {
            get { return this._logoImagem; }
            set { this._logoImagem = value; }
        }

        public string UrlDanfeConsulta {
            get { return this._urlDanfeConsulta; }
            set { this._urlDanfeConsulta = value; }
        }

        /// <summary>
        /// The underscore is part of the name, so with default Newtonsoft.Json settings the JSON
        /// key is Id_Solucao.
        /// </summary>
        public int Id_Solucao {
            get { return this._idSolucao; }
            set { this._idSolucao = value; }
        }

        /// <summary>
        /// A string, not a number, so any text or null is accepted.
        /// </summary>
        public string IdNotaAutorizada {
            get { return this._idNotaAutorizada; }
            set { this._idNotaAutorizada = value; }
        }

        /// <summary>
        /// The JSON list is bound through the attribute key, not the property name. The property's
        /// name also matches its element type, so in expression code written inside this class,
        /// SituacaoProduto refers to this property, and the type would need qualifying there.
        /// </summary>
        [JsonProperty("Emissor_Situacao_ProdutosList")]
        public IList<SituacaoProduto> SituacaoProduto {
            get { return this._situacaoProduto; }
            set { this._situacaoProduto = value; }
        }

        /// <summary>
        /// Like the other attributed lists, this binds to the key named in the attribute. It stays
        /// null when the JSON lacks that key.
        /// </summary>
        [JsonProperty("Emissor_URLList")]
        public IList<EmissorUrl> EmissorUrl {
            get { return this._emissorUrl; }
            set { this._emissorUrl = value; }
        }

        [JsonProperty("ResponsavelTecnicoList")]
        public IList<ResponsavelTecnico> ResponsavelTecnico {
            get { return this._responsavelTecnico; }
            set { this._responsavelTecnico = value; }
        }

        /// <summary>
        /// Has no JsonProperty attribute, so with default settings its JSON key is simply CSRT.
        /// </summary>
        public IList<CSRT> CSRT {
            get { return this._csrt; }
            set { this._csrt = value; }
        }

        /// <summary>
        /// Bound through the attribute key URLDanfeList, while the C# name is Danfe.
        /// </summary>
        [JsonProperty("URLDanfeList")]
        public IList<Danfe> Danfe {
            get { return this._danfe; }
            set { this._danfe = value; }
        }

        /// <summary>
        /// Neither this list nor CadCertificado below carries an attribute, so both use their
        /// property names as JSON keys.
        /// </summary>
        public IList<TokenCsc> TokenCsc {
            get { return this._tokenCsc; }
            set { this._tokenCsc = value; }
        }

        public IList<CadCertificado> CadCertificado {
            get { return this._cadCertificado; }
            set { this._cadCertificado = value; }
        }

        /// <summary>
        /// An int switch like the others in this group. A value such as 2 or -1 is stored
        /// unchanged, and the meaning of anything other than 0 or 1 is decided by whatever code
        /// reads it.
        /// </summary>
        public int Inativo {
            get { return this._inativo; }
            set { this._inativo = value; }
        }

        public int Permite_Contingencia {
            get { return this._permiteContingencia; }
            set { this._permiteContingencia = value; }
        }

        public int Permite_CFe_SAT {
            get { return this._permiteCfeSat; }
            set { this._permiteCfeSat = value; }
        }

        public int Permite_Nota_Servico {
            get { return this._permiteNotaServico; }
            set { this._permiteNotaServico = value; }
        }

        public int Ambiente_Homologacao {
            get { return this._ambienteHomologacao; }
            set { this._ambienteHomologacao = value; }
        }

        /// <summary>
        /// There is no range check, so zero or negative day counts are stored as given. The NFC-e
        /// and NF-e counts are independent of each other.
        /// </summary>
        public int Dias_Retroacao_Emissao_NFCe {
            get { return this._diasRetroacaoEmissaoNfce; }
            set { this._diasRetroacaoEmissaoNfce = value; }
        }

        public int Dias_Retroacao_Emissao_NFe {
            get { return this._diasRetroacaoEmissaoNfe; }
            set { this._diasRetroacaoEmissaoNfe = value; }
        }

        /// <summary>
        /// UtilizaNovaRegraNT and UtilizaNovaRegraNT2015_003 are separate ints. Setting one has no
        /// effect on the other.
        /// </summary>
        public int UtilizaNovaRegraNT {
            get { return this._utilizaNovaRegraNt; }
            set { this._utilizaNovaRegraNt = value; }
        }

        public int UtilizaNovaRegraNT2015_003 {
            get { return this._utilizaNovaRegraNt2015003; }
            set { this._utilizaNovaRegraNt2015003 = value; }
        }

        /// <summary>
        /// Stored as one string. This class neither splits nor interprets it.
        /// </summary>
        public string Caracteres_Invalidos {
            get { return this._caracteresInvalidos; }
            set { this._caracteresInvalidos = value; }
        }

        public int Estado_Utiliza_CFe_SAT {
            get { return this._estadoUtilizaCfeSat; }
            set { this._estadoUtilizaCfeSat = value; }
        }

        /// <summary>
        /// Accepts any int, including 0 or negative values.
        /// </summary>
        public int TimeOut_Comunicacao {
            get { return this._timeOutComunicacao; }
            set { this._timeOutComunicacao = value; }
        }

        public int HashQRCodeUpper {
            get { return this._hashQrCodeUpper; }
            set { this._hashQrCodeUpper = value; }
        }

        /// <summary>
        /// Like the cycle and count settings below, this is a bare int with no lower or upper bound
        /// enforced here.
        /// </summary>
        public int Tempo_Nova_Consulta {
            get { return this._tempoNovaConsulta; }
            set { this._tempoNovaConsulta = value; }
        }

        public int QtdNotasContingencia_M0020 {
            get { return this._qtdNotasContingenciaM0020; }
            set { this._qtdNotasContingenciaM0020 = value; }
        }

        /// <summary>
        /// The three CicloThread values are independent ints. Nothing here starts, stops or
        /// schedules anything with them.
        /// </summary>
        public int CicloThreadConsultaCNPJ {
            get { return this._cicloThreadConsultaCnpj; }
            set { this._cicloThreadConsultaCnpj = value; }
        }

        public int CicloThreadProcessoIncompleto {
            get { return this._cicloThreadProcessoIncompleto; }
            set { this._cicloThreadProcessoIncompleto = value; }
        }

        public int CicloThreadAtualizaStatusSAT {
            get { return this._cicloThreadAtualizaStatusSat; }
            set { this._cicloThreadAtualizaStatusSat = value; }
        }

        /// <summary>
        /// A plain bool, so it defaults to false when the JSON omits it.
        /// </summary>
        public bool Usuario_Servidor {
            get { return this._usuarioServidor; }
            set { this._usuarioServidor = value; }
        }

        public string Versao_Central {
            get { return this._versaoCentral; }
            set { this._versaoCentral = value; }
        }

        public bool Autenticacao_Criptografada {
            get { return this._autenticacaoCriptografada; }
            set { this._autenticacaoCriptografada = value; }
        }

        public string NomeAppMobileUF {
            get { return this._nomeAppMobileUf; }
            set { this._nomeAppMobileUf = value; }
        }

        public string MensagemConsultaM0020 {
            get { return this._mensagemConsultaM0020; }
            set { this._mensagemConsultaM0020 = value; }
        }

        public int CicloThreadTempoMedioAutorizacao {
            get { return this._cicloThreadTempoMedioAutorizacao; }
            set { this._cicloThreadTempoMedioAutorizacao = value; }
        }

        /// <summary>
        /// The only double in this class, so it can also hold NaN or infinity if a caller or the
        /// JSON supplies them.
        /// </summary>
        public double TempoMaximoAutorizacao {
            get { return this._tempoMaximoAutorizacao; }
            set { this._tempoMaximoAutorizacao = value; }
        }

        public int CicloThreadEnvioTempoMedio {
            get { return this._cicloThreadEnvioTempoMedio; }
            set { this._cicloThreadEnvioTempoMedio = value; }
        }

        public int QtdeRegistrosEnvioTempoMedio {
            get { return this._qtdeRegistrosEnvioTempoMedio; }
            set { this._qtdeRegistrosEnvioTempoMedio = value; }
        }

        /// <summary>
        /// Another int switch: it is not a bool, so the setter does not constrain it to 0 or 1.
        /// </summary>
        public int UtilizaCancelamentoServidor {
            get { return this._utilizaCancelamentoServidor; }
            set { this._utilizaCancelamentoServidor = value; }
        }

        /// <summary>
        /// Defaults to false. Only code outside this class decides what a true value changes.
        /// </summary>
        public bool SimulaComunicacaoSEFAZ {
            get { return this._simulaComunicacaoSefaz; }
            set { this._simulaComunicacaoSefaz = value; }
        }

        public int Utiliza_Integrador_Sefaz {
            get { return this._utilizaIntegradorSefaz; }
            set { this._utilizaIntegradorSefaz = value; }
        }

        /// <summary>
        /// Kept as text exactly as supplied.
        /// </summary>
        public string ChaveAcessoValidador {
            get { return this._chaveAcessoValidador; }
            set { this._chaveAcessoValidador = value; }
        }

        /// <summary>
        /// The default and minimum schema versions, for NF-e and NF-C-e alike, are four independent
        /// strings. No comparison or ordering between them is enforced here.
        /// </summary>
        public string VersaoSchemaPadraoNFe {
            get { return this._versaoSchemaPadraoNfe; }
            set { this._versaoSchemaPadraoNfe = value; }
        }

        public string VersaoSchemaPadraoNFCe {
            get { return this._versaoSchemaPadraoNfce; }
            set { this._versaoSchemaPadraoNfce = value; }
        }

        public int Autoriza_em_Contingencia {
            get { return this._autorizaEmContingencia; }
            set { this._autorizaEmContingencia = value; }
        }

        public string MenorVersaoSchemaNFe {
            get { return this._menorVersaoSchemaNfe; }
            set { this._menorVersaoSchemaNfe = value; }
        }

        public string MenorVersaoSchemaNFCe {
            get { return this._menorVersaoSchemaNfce; }
            set { this._menorVersaoSchemaNfce = value; }
        }

        public bool UtilizaDanfeEcologica {
            get { return this._utilizaDanfeEcologica; }
            set { this._utilizaDanfeEcologica = value; }
        }

        /// <summary>
        /// Any int is accepted, including zero or a negative value.
        /// </summary>
        public int Tempo_Bloqueio_Consumo_Indevido {
            get { return this._tempoBloqueioConsumoIndevido; }
            set { this._tempoBloqueioConsumoIndevido = value; }
        }

        /// <summary>
        /// Both this string and Usuario_API_SAP are stored verbatim with no format checks.
        /// </summary>
        public string Endereco_API_SAP {
            get { return this._enderecoApiSap; }
            set { this._enderecoApiSap = value; }
        }

        public string Usuario_API_SAP {
            get { return this._usuarioApiSap; }
            set { this._usuarioApiSap = value; }
        }

        /// <summary>
        /// Declared as a string even though its name suggests a padding amount, so callers must
        /// parse it themselves. Null and empty are both accepted.
        /// </summary>
        public string IE_PadLeft {
            get { return this._iePadLeft; }
            set { this._iePadLeft = value; }
        }

        /// <summary>
        /// The bool flag and the SerieContingencia string are assigned separately. A true flag with
        /// a null series, or the reverse, is allowed by this class.
        /// </summary>
        public bool UFUtilizaSerieContingencia {
            get { return this._ufUtilizaSerieContingencia; }
            set { this._ufUtilizaSerieContingencia = value; }
        }

        public string SerieContingencia {
            get { return this._serieContingencia; }
            set { this._serieContingencia = value; }
        }

        /// <summary>
        /// Both contingency booleans default to false when not supplied.
        /// </summary>
        public bool ExigeIdentificacaoDestinatarioContingencia {
            get { return this._exigeIdentificacaoDestinatarioContingencia; }
            set { this._exigeIdentificacaoDestinatarioContingencia = value; }
        }

        public bool Contingencia2Vias {
            get { return this._contingencia2Vias; }
            set { this._contingencia2Vias = value; }
        }

        /// <summary>
        /// Returns null until explicitly set, letting callers distinguish "not configured" from
        /// false.
        /// </summary>
        public bool? PermiteAgendarCancelamento {
            get { return this._permiteAgendarCancelamento; }
            set { this._permiteAgendarCancelamento = value; }
        }

        /// <summary>
        /// Both Central_Contingencia and PrazoLimpezaBDClient are unchecked ints that default to 0.
        /// </summary>
        public int Central_Contingencia {
            get { return this._centralContingencia; }
            set { this._centralContingencia = value; }
        }

        public int PrazoLimpezaBDClient {
            get { return this._prazoLimpezaBdClient; }
            set { this._prazoLimpezaBdClient = value; }
        }

        /// <summary>
        /// The property shares its name with its type. C# resolves that case by context, so
        /// expressions here can still reach the type's static members through the name.
        /// </summary>
        public RodapeDanfe RodapeDanfe {
            get { return this._rodapeDanfe; }
            set { this._rodapeDanfe = value; }
        }

        /// <summary>
        /// Null until assigned. Nothing here creates a default instance.
        /// </summary>
        public MensagemImpressao MensagemImpressao {
            get { return this._mensagemImpressao; }
            set { this._mensagemImpressao = value; }
        }

        /// <summary>
        /// A plain bool that defaults to false.
        /// </summary>
        public bool ImprimeInformacaoAdicionalProduto {
            get { return this._imprimeInformacaoAdicionalProduto; }
            set { this._imprimeInformacaoAdicionalProduto = value; }
        }

        /// <summary>
        /// The five Utiliza_NT flags are independent booleans that all default to false. Enabling
        /// one neither enables nor disables any other.
        /// </summary>
        public bool Utiliza_NT_2020_006 {
            get { return this._utilizaNt2020006; }
            set { this._utilizaNt2020006 = value; }
        }

        public bool Utiliza_NT_2020_005 {
            get { return this._utilizaNt2020005; }
            set { this._utilizaNt2020005 = value; }
        }

        public bool Utiliza_NT_2021_004 {
            get { return this._utilizaNt2021004; }
            set { this._utilizaNt2021004 = value; }
        }

        public bool Utiliza_NT_2022_003 {
            get { return this._utilizaNt2022003; }
            set { this._utilizaNt2022003 = value; }
        }

        /// <summary>
        /// The last flag in the series, stored like the rest with no link to the earlier ones.
        /// </summary>
        public bool Utiliza_NT_2023_001 {
            get { return this._utilizaNt2023001; }
            set { this._utilizaNt2023001 = value; }
        }

    }
}
