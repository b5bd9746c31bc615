using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using DanfeGenerator.Interfaces;
using DanfeGenerator.Models;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Exceptions;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.VALNENEX.Model;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.Tools;
using Polly;
using Polly.Retry;
using JsonSerializerPath = System.Text.Json.JsonSerializer;
using JsonSerializer = System.Text.Json.JsonSerializer;
using RetornoAutorizacoes = Beltaro.MIDe.Client.Core.VALNENEX.RetornoAutorizacoes;
using RetornoConsulta = Beltaro.MIDe.Client.Core.VALNENEX.RetornoConsulta;
using ExcessoCommon = Beltaro.MID6600.BO.DadosPdvDS.Excesso;
using DataNota = Beltaro.MIDe.Client.Core.BLL.Models.DataNota;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using Retorno_SAT = Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT;
using Dados_Montagem_XML_Autorizacao = Beltaro.MIDe.Client.Core.Common.Dados_Montagem_XML_Autorizacao;
using Dados_Resp_Tecnico = Beltaro.MIDe.Client.Core.Common.Dados_Resp_Tecnico;
using DadosNFCe = Beltaro.MIDe.Client.Core.Common.DadosNFCe;
using DadosEmissor = Beltaro.MIDe.Client.Core.Common.DadosEmissor;
using SatProduto = Beltaro.MIDe.Client.Core.BLL.Produtos.SAT;
using historicoJson = Beltaro.MIDe.Client.Core.VALNENEX.historicoJson;
using MidCadastro = Beltaro.MIDe.Client.Core.Common.MidCadastro;
using DadosPdvJson = Beltaro.MID6600.BO.DadosPdvDS.json;
using InvalidPublicKeyException = Beltaro.MIDe.Client.Core.Common.Exceptions.InvalidPublicKeyException;
using System.Web;


// ReSharper disable HeapView.BoxingAllocation

namespace Beltaro.MIDe.Client.Core.BLL.Common {
    public class UtilCommon {
        /// <summary>
        /// Wires the HTTP client and takes the in-memory cache, the Polly retry policy and its
        /// context from it. The logger, error catalog, transformer and BLL helpers stay unset here,
        /// so members that rely on the cache, the HTTP client or the retry policy (the public-key
        /// and authentication-payload methods) are the ones meant for an instance built this way.
        /// </summary>
        public UtilCommon(ClientCoreDBContext db, IHttpClientEvo httpClientEvo) {
            _db = db;
            _httpClientEvo = httpClientEvo;

            _cacheInMemory = _httpClientEvo.GetCacheInMemory();
            _resiliencePolicies = _httpClientEvo.GetHttpConfigEvo().ResiliencePolicies;
            _pollyContext = _httpClientEvo.GetHttpConfigEvo().PollyContext;
            _conciliacaoPendente = new ConciliacaoPendenteBll(_db);
        }

        /// <summary>
        /// Builds the logger, the error-message catalog, the XML transformer and the authorization,
        /// consultation and excess BLLs over one shared database context. The HTTP client, cache
        /// and retry policy stay unset, so DANFE, consultation and persistence members belong to
        /// this constructor. The DANFE factory is optional, but GetDanfe and GetDanfe_Cancelamento
        /// dereference it inside their try blocks, so without a factory a report request ends in
        /// their catch and yields an empty byte array.
        /// </summary>
        public UtilCommon(ClientCoreDBContext db, ILoggerAdapter logger, IDanfeFactory? danfeGeneratorFactory = null) {
            _db = db;
            _danfeGeneratorFactory = danfeGeneratorFactory;
            _autorizacoesBLL = new RetornoAutorizacoesBLL(_db);
            _consultaBLL = new RetornoConsultaBLL(_db);
            _excessoBLL = new ExcessoBLL(_db);
            _logger = logger;
            _msgErros = new Erros(_db);
            _utilTransfomadores = new UtilTransfomadores();

            _proxyUtil = new InfrastructureUtil();

            _conciliacaoPendente = new ConciliacaoPendenteBll(_db);
        }

        private DateTime dtInicio_Geracao_Danfe = DateTime.Now;
        /// <summary>
        /// Static, so it is shared by every instance in the process. It starts one hour before type
        /// initialization, which makes Executar_Servicos see no recent authorization until some
        /// caller assigns a newer start time.
        /// </summary>
        public static DateTime DtInicioAutorizacao { get; set; } = DateTime.Now.AddHours(-1);
        /// <summary>
        /// Written by Consulta_Protocolo only when it finds a non-empty SAT return string, so a
        /// later call that finds nothing leaves the previous value in place.
        /// </summary>
        public string RetornoSat { get; private set; } = "";

        /// <summary>
        /// Set as a side effect of SelecionaURLDanfe together with UrlDanfeConsulta and
        /// VersaoQRCode; GenerateDataToFromXml copies all three into the XML assembly data.
        /// </summary>
        public string UrlDanfe { get; private set; } = "";

        public string UrlDanfeConsulta { get; private set; } = "";
        public string VersaoQRCode { get; private set; } = "";
        /// <summary>
        /// ValidaBDCorrompido searches this list for a database error message.
        /// </summary>
        private readonly List<string> MsgBDCorrompido = new() {
            "The database disk image is malformed"
        };

        /// <summary>
        /// 86400 seconds is 24 hours; the same lifetime is used when caching both the public key
        /// and the authentication payload.
        /// </summary>
        private const int ExpirationTimeSecondsAuthenticatePayload = 86400;
        /// <summary>
        /// When the eConf response carries this cStat, AutorizaECONFAsync queues the reconciliation
        /// locally instead of only returning the remote answer.
        /// </summary>
        private const string SefazNaoHabilitadaParaEconf = "M0089";

        /// <summary>
        /// Relative API paths, sent as HttpClientData.Api next to the caller's base URL;
        /// RetornaUrlConciliacaoFinanceira chooses one by model (65 or 55) and by emission or
        /// cancellation.
        /// </summary>
        private const string UrlConciliacaoFinanceiraNfceCancelamento = "api/NFCWebApi/CancelamentoConciliacaoFinanceira";
        private const string UrlConciliacaoFinanceiraNfceEmissao = "api/NFCWebApi/ConciliacaoFinanceira";
        private const string UrlConciliacaoFinanceiraNfeCancelamento = "api/NFWebApi/CancelamentoConciliacaoFinanceira";
        private const string UrlConciliacaoFinanceiraNfeEmissao = "api/NFWebApi/ConciliacaoFinanceira";

        private readonly RetornoAutorizacoesBLL _autorizacoesBLL;

        private readonly ICacheInMemory _cacheInMemory;

        private readonly RetornoConsultaBLL _consultaBLL;

        private readonly IDanfeFactory? _danfeGeneratorFactory;

        private readonly ClientCoreDBContext _db;

        private readonly ExcessoBLL _excessoBLL;

        private readonly IHttpClientEvo _httpClientEvo;

        private readonly ILoggerAdapter _logger;

        private readonly Erros _msgErros;
        /// <summary>
        /// Passed to every ExecuteAsync call on _resiliencePolicies so the retry policy receives
        /// the configured context.
        /// </summary>
        private readonly Context _pollyContext;
        private readonly AsyncRetryPolicy _resiliencePolicies;
        private readonly UtilTransfomadores _utilTransfomadores;
        /// <summary>
        /// Queue of pending reconciliation records, looked up by protocol plus the emitter CNPJ
        /// taken from the access key.
        /// </summary>
        private ConciliacaoPendenteBll _conciliacaoPendente;
        protected InfrastructureUtil _proxyUtil;

        /// <summary>
        /// The wininet import exists only on Windows; elsewhere the call throws when it is first
        /// made, and IsInternetConnected turns that into false.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        ///     Update status of table ConciliacaoPendente
        /// </summary>
        /// <param name="conciliacao"></param>
        /// <param name="status"></param>
        /// <param name="retorno"></param>
        private void AtualizaConciliacao(ConciliacaoPendente conciliacao, StatusSincronizacaoMID status, RetornoPadrao retorno) {
            conciliacao.LxStatus = (int)status;
            // Data is pushed one day past the current time, whereas
            // AlteraStatusEventoConciliacaoFinanceira stamps the current time.
            conciliacao.Data = DateTime.Now.AddDays(1);
            // IgnoreNullValues leaves null properties out, so the stored JSON holds only the
            // filled fields of the response.
            conciliacao.Retorno = JsonSerializerPath.Serialize(retorno, new JsonSerializerOptions() { IgnoreNullValues = true });

            _conciliacaoPendente.AtualizaConciliacao(conciliacao);
        }

        /// <summary>
        /// Returns true when an existing payload can be reused and generation should stop: never
        /// when createAuthenticationData is set; true when the cache already holds
        /// "AuthenticatePayload"; true when the stored record carries a payload, which is first
        /// copied into the cache for 24 hours; otherwise false so a new payload is built.
        /// </summary>
        private bool CheckCreateAuthenticationData(Autenticacao autenticacao, bool createAuthenticationData) {
            if (createAuthenticationData)
                return false;
            if (_cacheInMemory.GetCache<string>("AuthenticatePayload") != null)
                return true;
            if (!string.IsNullOrWhiteSpace(autenticacao.AuthenticationPayload)) {
                _cacheInMemory.SetAuthenticateToken(autenticacao.AuthenticationPayload, "AuthenticatePayload", ExpirationTimeSecondsAuthenticatePayload);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zips retornoSAT and xmlSAT in place for the JSON-only wrapper. Retorna_Historico ends
        /// here, so results from ConsultaHistorico arrive compressed and Consulta_Protocolo decodes
        /// them again before use.
        /// </summary>
        private RetornoJSONConcentradorSAT CompactaCamposRetornoPadraoConcentradorSAT(RetornoJSONConcentradorSAT oRetorno) {
            if (oRetorno.retJSON != null) {
                oRetorno.retJSON.retornoSAT = EncodeToZIP(oRetorno.retJSON.retornoSAT);
                oRetorno.retJSON.xmlSAT = EncodeToZIP(oRetorno.retJSON.xmlSAT);
            }
            return oRetorno;
        }

        private StatusSincronizacaoMID DeterminaStatus(RetornoPadrao retorno) {
            // A cStat from the SAP cancellation code list, or "136", finishes the reconciliation;
            // any other code leaves it waiting for synchronization.
            if (CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(retorno.cStat) ||
                retorno.cStat.Equals("136", StringComparison.CurrentCultureIgnoreCase))
                return StatusSincronizacaoMID.Finalizado;
            return StatusSincronizacaoMID.AguardandoSincronismo;
        }

        /// <summary>
        ///     Devolve o danfe por referencia
        /// </summary>
        /// <param name="retorno"></param>
        /// <param name="tpDanfe"></param>
        /// <param name="_impDestConsumidor"></param>
        /// <param name="GeraDanfe56mm"></param>
        /// <param name="extensaoDanfe"></param>
        /// <param name="logoImagem"></param>
        /// <param name="dadosEmissor"></param>
        /// <returns></returns>
        private byte[] GetDanfe(RetornoPadrao retorno, int tpDanfe, string _impDestConsumidor, bool? GeraDanfe56mm, int extensaoDanfe, byte[] logoImagem, DadosEmissor dadosEmissor) { //NOSONAR
            // Without compressed XML there is nothing to render; an empty array is returned
            // instead of null so callers can assign it directly to Danfe.
            if (string.IsNullOrWhiteSpace(retorno.XmlCompactado))
                return Array.Empty<byte>();

            var sw = new Stopwatch();
            sw.Start();

            // The response protocol number reaches the report as ProtocoloEpec only when cStat is
            // "136"; for every other status it stays blank.
            var protocolo = "";
            if (retorno.cStat != null)
                protocolo = retorno.cStat.Equals("136") ? retorno.nProt : "";

            var xmlDesc = "";
            // A decompression failure is logged and yields an empty array rather than an
            // exception.
            try {
                xmlDesc = DecodeFromZIP(retorno.XmlCompactado);
            } catch (Exception exc) {
                _logger.LogAsError(exc, "Erro ao descompactar xml", nameof(GetDanfe));
                return Array.Empty<byte>();
            }

            byte[] danfe;
            try {
                // With no emitter data supplied, the CNPJ is read from the emit tag of the
                // decompressed XML and the emitter row is loaded; its logo replaces the logoImagem
                // argument and its JSON settings are deserialized. If no row is found, the
                // following dereference throws and the outer catch returns an empty array.
                if (dadosEmissor == null) { //NOSONAR
                    //Obter o emissor
                    var sEmit = _utilTransfomadores.GetConteudoTag(xmlDesc, "emit");
                    var strCNPJ = _utilTransfomadores.GetConteudoTag(sEmit, "CNPJ");

                    var emiBll = new emitBLL(_db);
                    var emitBd = emiBll.GetEmitByCNPJ(strCNPJ);

                    logoImagem = emitBd.Logo_Imagem;
                    dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(emitBd.dadosEmissor, typeof(DadosEmissor)); //NOSONAR
                }

                var contingencia2Vias = dadosEmissor.Contingencia2Vias;

                // SelecionaURLDanfe also overwrites UrlDanfe, UrlDanfeConsulta and VersaoQRCode on
                // this instance; only UrlDanfeConsulta is used here, as the key-lookup URL printed
                // on the report.
                var versao = _utilTransfomadores.GetConteudoAtributoRecursivo(xmlDesc, "versao");
                SelecionaURLDanfe(versao, dadosEmissor);
                var pUrlChave = UrlDanfeConsulta;

                // The response signature node is removed before the XML is given to the report
                // generator.
                xmlDesc = _utilTransfomadores.RemoveNodeAssinaturaResposta(xmlDesc);


                var gerarValoresItens = true;
                var imprimeRodape = true;
                var renderReportFormat = string.Empty;
                var valoresItens = dadosEmissor.MensagemImpressao?.GerarValoresItens;
                // A missing message configuration gives false, so item values are not generated.
                gerarValoresItens = valoresItens.GetValueOrDefault();

                // The footer is printed only when both a footer logo and a footer message are
                // configured.
                imprimeRodape = dadosEmissor.RodapeDanfe?.Logo != null && dadosEmissor.RodapeDanfe.Mensagem != null;
                renderReportFormat = RenderReportFormat.Unknown.ToString();
                // GetHashCode on an enum returns its underlying integer, so this compares
                // extensaoDanfe with the numeric value of ExtensaoDanfe.Png; any other value keeps
                // the Unknown format.
                if (extensaoDanfe == ExtensaoDanfe.Png.GetHashCode()) {
                    renderReportFormat = RenderReportFormat.Image.ToString();
                }

                var dadosDanfe = new DadosDanfe {
                    Xml = xmlDesc,
                    UrlAutorizacao = retorno.xUrlDanfe,
                    RenderReportFormat = renderReportFormat,
                    ProtocoloEpec = string.IsNullOrEmpty(protocolo) ? "" : protocolo,
                    UrlAutorizacaoChave = pUrlChave,
                    LogoBinary = logoImagem,
                    ImprimeRodape = imprimeRodape,
                    Mensagem = "",
                    Tipo = tpDanfe,
                    GerarValoresItens = gerarValoresItens,
                    ImprimeInformacaoAdicionalProduto = dadosEmissor.ImprimeInformacaoAdicionalProduto,
                    ImpDestConsumidor = _impDestConsumidor,
                    NomeAppMobileUF = dadosEmissor.NomeAppMobileUF,
                    OcultarCodigoDeBarras = dadosEmissor.OcultarCodigoBarrasCFeSAT
                };

                // The custom message is printed only when printing is enabled and the response
                // message code equals the configured code; otherwise Mensagem stays empty.
                if (dadosEmissor.MensagemImpressao != null && dadosEmissor.MensagemImpressao.ImprimeMensagem && retorno.MensagemInteresse != null) {
                    if (retorno.MensagemInteresse.Codigo == dadosEmissor.MensagemImpressao.Codigo) {
                        dadosDanfe.Mensagem = retorno.MensagemInteresse.Descricao;
                    }
                }

                // The literal "<CFe>" marks a SAT coupon and selects a CFe report; any other XML
                // is rendered as an NFC-e/NF-e DANFE.
                if (xmlDesc.Contains("<CFe>")) { //NOSONAR
                    if (GeraDanfe56mm != null && GeraDanfe56mm == true) {
                        danfe = _danfeGeneratorFactory!.Create(DanfeType.ReportCfe56)
                            .GetReportBytes(dadosDanfe);
                    } else {
                        danfe = _danfeGeneratorFactory!.Create(DanfeType.ReportCfe)
                            .GetReportBytes(dadosDanfe);
                    }
                }

                else {
                    // Emission type 9 or 4 with two-copy contingency enabled rewrites the
                    // requested type: 0, Contigencia or NormalENaoConfigurada become Contigencia,
                    // and any other value becomes ContigenciaMedioPequenoPorte. Example: tpDanfe 0
                    // with tpEmis "9" is printed as Contigencia.
                    if ((_utilTransfomadores.GetConteudoTag(xmlDesc, "tpEmis") == "9" ||
                         _utilTransfomadores.GetConteudoTag(xmlDesc, "tpEmis") == "4") && contingencia2Vias) {
                        if (tpDanfe == 0 || tpDanfe == TipoEmissaoDanfe.Contigencia.GetHashCode() ||
                            tpDanfe == TipoEmissaoDanfe.NormalENaoConfigurada.GetHashCode()) {
                            tpDanfe = TipoEmissaoDanfe.Contigencia.GetHashCode();
                        } else {
                            tpDanfe = TipoEmissaoDanfe.ContigenciaMedioPequenoPorte.GetHashCode();
                        }
                    }

                    dadosDanfe.Tipo = tpDanfe;
                    // Layout precedence is 56 mm, then the ecological DANFE, then the standard
                    // DANFE.
                    if (GeraDanfe56mm != null && GeraDanfe56mm == true) {
                        danfe = _danfeGeneratorFactory!.Create(DanfeType.ReportDanfe56).GetReportBytes(dadosDanfe);
                    } else if (dadosEmissor.UtilizaDanfeEcologica) {
                        danfe = _danfeGeneratorFactory!.Create(DanfeType.ReportDanfeEcologica).GetReportBytes(dadosDanfe);
                    } else {
                        danfe = _danfeGeneratorFactory!.Create(DanfeType.ReportDanfe).GetReportBytes(dadosDanfe);
                    }
                }

                // Elapsed time is recorded only when a report was produced.
                retorno.TimeDanfe = sw.Elapsed.Duration().ToString();
            } catch (Exception exc) {
                // Any failure in lookup, deserialization or rendering is logged together with the
                // compressed XML and yields an empty array.
                _logger.LogAsError(exc, $"Erro ao gerar danfe=" + retorno.XmlCompactado, nameof(GetDanfe));
                return Array.Empty<byte>();
            }

            return danfe;
        }

        /// <summary>
        ///     Devolve o danfe de cancelamento por referencia
        /// </summary>
        /// <param name="retorno"></param>
        /// <param name="GeraDanfe56mm"></param>
        /// <param name="extensaoDanfe"></param>
        /// <param name="dadosEmissor"></param>
        /// <param name="logoImagem"></param>
        /// <returns></returns>
        private byte[] GetDanfe_Cancelamento(RetornoPadrao retorno, bool? GeraDanfe56mm, int extensaoDanfe, byte[] logoImagem, DadosEmissor dadosEmissor) {
            // Cancellation counterpart of GetDanfe: it does no version or URL selection and no
            // contingency adjustment, and it passes the authorization URL from
            // xURLDanfeAutorizacao and the cancellation URL from xUrlDanfe. The stopwatch starts
            // before the empty-XML check, but TimeDanfe is written only after a report is
            // produced.
            var sw = new Stopwatch();
            sw.Start();
            if (string.IsNullOrWhiteSpace(retorno.XmlCompactado))
                return Array.Empty<byte>();
            string xmlDesc;
            try {
                xmlDesc = DecodeFromZIP(retorno.XmlCompactado);
            } catch (Exception exc) {
                _logger.LogAsError(exc, "Erro ao descompactar xml=" + retorno.XmlCompactado, nameof(GetDanfe_Cancelamento));
                return Array.Empty<byte>();
            }

            try {
                // Same emitter lookup as GetDanfe: CNPJ from the emit tag, logo and settings from
                // the stored emitter row, with a missing row ending in the catch below.
                if (dadosEmissor == null) {
                    //Obter o emissor
                    var sEmit = _utilTransfomadores.GetConteudoTag(xmlDesc, "emit");
                    var strCNPJ = _utilTransfomadores.GetConteudoTag(sEmit, "CNPJ");

                    var emiBll = new emitBLL(_db);
                    var emitBd = emiBll.GetEmitByCNPJ(strCNPJ);
                    logoImagem = emitBd.Logo_Imagem;

                    dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(emitBd.dadosEmissor, typeof(DadosEmissor)); //NOSONAR
                }

                xmlDesc = _utilTransfomadores.RemoveNodeAssinaturaResposta(xmlDesc);

                var imprimeRodape = dadosEmissor.RodapeDanfe?.Logo != null && dadosEmissor.RodapeDanfe.Mensagem != null;
                var renderReportFormat = string.Empty;

                renderReportFormat = RenderReportFormat.Unknown.ToString();
                if (extensaoDanfe == ExtensaoDanfe.Png.GetHashCode()) {
                    renderReportFormat = RenderReportFormat.Image.ToString();
                }

                var dadosDanfe = new DadosDanfe {
                    Xml = xmlDesc,
                    UrlAutorizacao = retorno.xURLDanfeAutorizacao,
                    UrlCancelamento = retorno.xUrlDanfe,
                    RenderReportFormat = renderReportFormat,
                    LogoBinary = logoImagem,
                    ImprimeRodape = imprimeRodape,
                    NomeAppMobileUF = dadosEmissor.NomeAppMobileUF,
                    OcultarCodigoDeBarras = dadosEmissor.OcultarCodigoBarrasCFeSAT
                };

                byte[] danfe;
                // Only two layouts exist for cancellations: 56 mm when explicitly requested,
                // otherwise the standard cancellation report.
                if (GeraDanfe56mm != null && GeraDanfe56mm == true) {
                    danfe = _danfeGeneratorFactory!.Create(DanfeType.ReportCancelamento56)
                        .GetReportBytes(dadosDanfe);
                } else {
                    danfe = _danfeGeneratorFactory!.Create(DanfeType.ReportCancelamento)
                        .GetReportBytes(dadosDanfe);
                }

                retorno.TimeDanfe = sw.Elapsed.Duration().ToString();
                return danfe;
            } catch (Exception exc) {
                _logger.LogAsError(exc, $"Erro ao gerar danfe=" + retorno.XmlCompactado, nameof(GetDanfe_Cancelamento));
                return Array.Empty<byte>();
            }
        }

        /// <summary>
        ///     Verifica se sera passada informacoes para PDV
        ///     que o emissor esta em contingencia
        /// </summary>
        /// <param name="config"></param>
        /// <param name="ExigeIdentificacaoDestinatarioContingencia"></param>
        /// <param name="emissor"></param>
        /// <returns></returns>
        private bool InformarContingenciaAoPDV(configuracoes? config, ref bool ExigeIdentificacaoDestinatarioContingencia, DadosEmissor emissor) {
            // The ref flag is reset first so a caller never keeps a value from an earlier call.
            ExigeIdentificacaoDestinatarioContingencia = false;
            // Central contingency is reported only when config is non-null with modoOffline 1 and
            // the emitter has Permite_Contingencia 1; a null emitter gives false.
            var Central_Contingencia = config is { modoOffline: 1 } && emissor?.Permite_Contingencia == 1;
            if (emissor == null)
                return Central_Contingencia;
            // The recipient-identification flag turns true only when the emitter's nullable
            // setting is explicitly true.
            if (emissor.ExigeIdentificacaoDestinatarioContingencia != null)
                if (emissor.ExigeIdentificacaoDestinatarioContingencia.Value)
                    ExigeIdentificacaoDestinatarioContingencia = true;
            return Central_Contingencia;
        }

        /// <summary>
        /// Returns (skip, fileName): skip when saving was not requested or no report bytes exist.
        /// The file name is "AD" plus the key for an XML containing "&lt;CFe&gt;", "ADC" plus the
        /// key for "&lt;CFeCanc&gt;", and "NFCe-" plus the key otherwise; the extension is added by
        /// SaveDanfeToDisk.
        /// </summary>
        private (bool, string?) MustSaveDanfe(RetornoPadrao retorno, bool saveDanfe, string xml) {
            if (!saveDanfe)
                return (true, default);
            if (retorno.Danfe == null)
                return (true, default);
            if (xml.Contains("<CFe>")) { //NOSONAR
                return (false, "AD" + retorno.chNFe);
            }

            if (xml.Contains("<CFeCanc>")) { //NOSONAR
                return (false, "ADC" + retorno.chNFe);
            }

            return (false, "NFCe" + "-" + retorno.chNFe);
        }

        /// <summary>
        /// When a local record may be created, GeraECONF stores a new pending reconciliation.
        /// Otherwise an existing pending record for the same protocol and CNPJ gets the status
        /// derived from the response; the method returns without change when the CNPJ cannot be
        /// derived, no pending record exists, or there is no response.
        /// </summary>
        private void ProcessarECONF(DadosConciliacaoFinanceira dadosEconf, TipoConciliacaoFinanceira tipo, bool permiteCadastro, RetornoPadrao retorno) {
            if (permiteCadastro) {
                GeraECONF(dadosEconf, tipo);
            } else {
                var cnpj = GetCNPJByChave(dadosEconf.chNFe);
                if (string.IsNullOrWhiteSpace(cnpj)) {
                    return;
                }

                var conciliacaoPendente = _conciliacaoPendente.GetConciliacaoPendenteByProtocoloECnpj(dadosEconf.Protocolo, cnpj);
                if (conciliacaoPendente == null || retorno == null) {
                    return;
                }

                var statusSincronizacaoMid = DeterminaStatus(retorno);
                AtualizaConciliacao(conciliacaoPendente, statusSincronizacaoMid, retorno);
            }
        }

        /// <summary>
        /// Loads the stored history entity for the given entry, converts it to the DadosPdvDS json
        /// shape, wraps it and compresses its SAT fields.
        /// </summary>
        private RetornoJSONConcentradorSAT Retorna_Historico(historicoJson oHistorico) {
            //obter Byte e transformar em entidade
            var historico = new historicoJsonDAL(_db).GetHistoricoJson2Json(oHistorico);
            //converter valnenex.json para ds.json
            var ret = ConvertObjectBMDjson2DSjson(historico);
            var oRetorno = new RetornoJSONConcentradorSAT {
                retJSON = ret
            };

            return CompactaCamposRetornoPadraoConcentradorSAT(oRetorno);
        }

        private void SaveDanfeToDisk(RetornoPadrao retorno, bool saveDanfe, string xml, string diretorioDanfe, int extensaoDanfe) {
            // The name also decides the format: ".png" when extensaoDanfe equals the numeric value
            // of ExtensaoDanfe.Png, otherwise ".pdf".
            var (skip, danfeFileName) = MustSaveDanfe(retorno, saveDanfe, xml);

            if (skip) {
                // Não deve gravar Danfe
                return;
            }

            var pathDanfe = PathExtensions.PathCombineOSPlatform(diretorioDanfe, danfeFileName!);

            var ext = ".pdf";
            if (extensaoDanfe == ExtensaoDanfe.Png.GetHashCode()) {
                ext = ".png";
            }

            // FileMode.Create overwrites an existing file with the same name.
            using (var fs = new FileStream(pathDanfe + ext, FileMode.Create)) //NOSONAR
            {
                fs.Write(retorno.Danfe, 0, retorno.Danfe.Length);
            }

            // After writing, the response carries only the file name; the report bytes and both
            // DANFE URLs are cleared so the content is not also returned inline.
            retorno.Arquivo_Danfe = danfeFileName + ext;
            retorno.Danfe = null;
            retorno.xUrlDanfe = null;
            retorno.xURLDanfeAutorizacao = null;
        }

        /// <summary>
        /// Skips when saving was not requested or the XML is blank; StreamWriter replaces an
        /// existing file.
        /// </summary>
        private void SaveXmlToDisk(RetornoPadrao retorno, bool saveXml, string xml, string diretorioXml, string fileNameXml) {
            if (!saveXml) {
                return;
            }

            if (string.IsNullOrWhiteSpace(xml)) {
                return;
            }

            var pathXml = PathExtensions.PathCombineOSPlatform(diretorioXml, fileNameXml);
            using (var nfceWriter = new StreamWriter(pathXml)) //NOSONAR
            {
                nfceWriter.Write(xml);
                nfceWriter.Flush();
                nfceWriter.Close();
            }

            // The compressed XML fields are cleared here, so the caller must decode them
            // beforehand, as Salva_Danfe_XML does before calling this.
            retorno.Arquivo_XML = fileNameXml;
            retorno.XmlCompactado = null;
            retorno.XmlEventoCompactado = null;
        }

        /// <summary>
        /// A blank key gives ParametrosNaoInformados; any length other than tamanhoChave gives
        /// InformacaoInvalida. ValidaDadosConciliacaoFinanceira passes 44, so a key with an "NFe"
        /// prefix is rejected.
        /// </summary>
        private void VerificaChaveNFe(string chave, int tamanhoChave) {
            if (string.IsNullOrWhiteSpace(chave)) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.ParametrosNaoInformados, "chNFe"));
            }

            if (chave.Length != tamanhoChave) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.InformacaoInvalida, "chNFe"));
            }
        }

        /// <summary>
        /// Each payment needs a non-zero tPag, a vPag greater than zero and a non-blank dPag; the
        /// first failing rule throws.
        /// </summary>
        private void VerificaDetalhesPagamento(DadosPagamentoConciliacaoFinanceira item) {
            if (item.tPag == 0) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.InformacaoInvalida, "Detalhes do pagamento (tPag) não informado."));
            }

            if (item.vPag <= 0) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.InformacaoInvalida, "Detalhes do pagamento (vPag) inválido ou não informado."));
            }

            if (string.IsNullOrWhiteSpace(item.dPag)) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.InformacaoInvalida, "Detalhes do pagamento (dPag) não informado."));
            }
        }

        /// <summary>
        /// A null or empty payment list is rejected before any item is checked.
        /// </summary>
        private void VerificaDetPagList(IEnumerable<DadosPagamentoConciliacaoFinanceira>? detPagList) {
            if (detPagList == null || !detPagList.Any()) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.InformacaoInvalida, "DetPagList"));
            }
        }

        private void VerificaModeloValido(string modelo) {
            // Only models "65" and "55" are accepted, matching the two branches of
            // RetornaUrlConciliacaoFinanceira.
            if (!modelo.Equals("65", StringComparison.CurrentCultureIgnoreCase)
                && !modelo.Equals("55", StringComparison.CurrentCultureIgnoreCase)) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.InformacaoInvalida, "Modelo inválido"));
            }
        }

        private void VerificaProtocolo(string protocolo) {
            if (string.IsNullOrWhiteSpace(protocolo)) {
                throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.ParametrosNaoInformados, "Protocolo"));
            }
        }

        /// <summary>
        ///     Altera o status da tabela conciliacao da eConf
        /// </summary>
        /// <param name="dadosEconf"></param>
        /// <param name="status"></param>
        /// <param name="retorno"></param>
        public void AlteraStatusEventoConciliacaoFinanceira(DadosConciliacaoFinanceira dadosEconf, StatusSincronizacaoMID status, RetornoPadrao? retorno = null) {
            // Throws ProtocoloInexistente when no pending record matches the protocol and the CNPJ
            // from the key; the stored response JSON is replaced only when a response is supplied.
            var cnpj = GetCNPJByChave(dadosEconf.chNFe);
            var conciliacao = _conciliacaoPendente.GetConciliacaoPendenteByProtocoloECnpj(dadosEconf.Protocolo, cnpj) ?? throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.ProtocoloInexistente));
            conciliacao.LxStatus = (int)status;
            conciliacao.Data = DateTime.Now;
            if (retorno != null)
                conciliacao.Retorno = JsonSerializerPath.Serialize(retorno, new JsonSerializerOptions() { IgnoreNullValues = true });
            _conciliacaoPendente.AtualizaConciliacao(conciliacao);
        }

        /// <summary>
        ///     Autoriza a conciliação financeira de Emissão ou Cancelamento
        /// </summary>
        /// <param name="dadosEconf"></param>
        /// <param name="tipo"></param>
        /// <param name="oRetorno"></param>
        /// <returns></returns>
        public async Task<RetornoPadrao> AutorizaECONFAsync(DadosConciliacaoFinanceira dadosEconf, TipoConciliacaoFinanceira tipo, string urlBase, RetornoPadrao? oRetorno = null) {
            // This flag, read in the finally block, decides whether ProcessarECONF creates a new
            // pending record or updates an existing one.
            var permiteCadastro = false;

            try {
                // Validation failures are RetornoPadraoException, so they are logged and rethrown
                // without any network call; the finally block still runs, with the flag false and
                // oRetorno as the caller passed it.
                ValidaDadosConciliacaoFinanceira(dadosEconf);

                if (tipo == TipoConciliacaoFinanceira.Cancelamento && string.IsNullOrWhiteSpace(dadosEconf.ProtocoloConciliacao)) {
                    _logger.LogAsInformation("ProtocoloConciliacao  não informado.", nameof(AutorizaECONFAsync));
                    throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.ParametrosNaoInformados, "ProtocoloConciliacao"));
                }

                // The model comes from positions 20–21 of the key; validation already limited it
                // to 65 or 55, so the URL switch does not throw here.
                var modelo = GetModeloByChave(dadosEconf.chNFe);

                var urlConciliacaoFinanceira = RetornaUrlConciliacaoFinanceira(modelo, tipo);

                var httpClientData = new HttpClientData {
                    Api = urlConciliacaoFinanceira,
                    TimeOutSeconds = 15,
                    FullUrl = urlBase
                };

                // The reconciliation data is posted with a 15-second timeout to the API path
                // chosen above.
                var jsonDeserialized = await _httpClientEvo.PostAsync(httpClientData, dadosEconf);
                //Verifica se sefaz ainda esta habilitado para processar eConf
                oRetorno = JsonSerializerPath.Deserialize<RetornoPadrao>(jsonDeserialized);

                // The comparison ignores case; a match marks the reconciliation to be queued
                // locally.
                if (string.Equals(oRetorno.cStat, SefazNaoHabilitadaParaEconf, StringComparison.CurrentCultureIgnoreCase)) {
                    permiteCadastro = true;
                }

                return oRetorno;
            } catch (RetornoPadraoException re) {
                _logger.LogAsError(re, "Erro inesperado", nameof(AutorizaECONFAsync));
                throw;
            } catch (Exception e) {
                _logger.LogAsError(e, "Erro inesperado", nameof(AutorizaECONFAsync));
                permiteCadastro = true;
                oRetorno ??= _msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message);
                return oRetorno;
            } finally {
                // The finally block runs on every path. If GeraECONF throws, for example because a
                // pending record already exists for the protocol, that exception replaces the
                // value being returned or the exception being rethrown.
                ProcessarECONF(dadosEconf, tipo, permiteCadastro, oRetorno!);
            }
        }

        /// <summary>
        /// The input is decoded as Base64 and the bytes read as UTF-8; invalid Base64 or any other
        /// failure returns an empty string.
        /// </summary>
        public string Base64Decode(string base64DecodedData) {
            try {
                byte[] data = Convert.FromBase64String(base64DecodedData);
                return Encoding.UTF8.GetString(data);
            } catch {
                return string.Empty;
            }
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of the text as Base64; a failure such as null input returns an
        /// empty string.
        /// </summary>
        public string Base64Encode(string base64EncodedData) {
            try {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(base64EncodedData));
            } catch {
                return string.Empty;
            }
        }

        /// <summary>
        ///     Valida se o xml na base 64 e o xml em banco são iguais
        /// </summary>
        /// <param name="arquivoCFeBase64"></param>
        /// <param name="cnpj"></param>
        /// <param name="chaveCfe"></param>
        /// <returns></returns>
        public string? CheckXmlIsValid(string arquivoCFeBase64, string cnpj, string chaveCfe) //NOSONAR
        {
            //Verifica se o cnpj do xml é igual do cnpj no registro
            var sEmit = _utilTransfomadores.GetConteudoTag(arquivoCFeBase64, "emit");

            // When the tag reader finds no emit section, the raw text between "<emit>" and
            // "</emit>" is taken and a closing tag appended so the CNPJ reader can parse it.
            if (string.IsNullOrWhiteSpace(sEmit) && arquivoCFeBase64.Contains("<emit>")) {
                sEmit = _utilTransfomadores.RetornarConteudoEntre(arquivoCFeBase64, "<emit>", "</emit>") + "</emit>";
            }

            var sCNPJ_XML = _utilTransfomadores.GetConteudoTag(sEmit, "CNPJ");

            // Returns null only when three CNPJs agree with cnpj: the one in emit, the one in
            // chaveCfe and the one in the infCFe Id attribute. The first mismatch returns the CNPJ
            // that was found, or "Não existe Cnpj" when none could be read.
            if (sCNPJ_XML != cnpj) {
                if (!string.IsNullOrWhiteSpace(sCNPJ_XML)) {
                    return sCNPJ_XML;
                }

                return "Não existe Cnpj";
            }

            // The "CFe" prefix is removed so GetCNPJByChave sees the bare key.
            var sCNPJ_Chave = GetCNPJByChave(chaveCfe.Replace("CFe", ""));

            if (sCNPJ_Chave != cnpj) {
                if (!string.IsNullOrWhiteSpace(sCNPJ_Chave)) {
                    return sCNPJ_Chave;
                }

                return "Não existe Cnpj";
            }

            //Verificar se chave no objeto e chave no XML são iguais

            var sInfCFe = _utilTransfomadores.GetConteudoTag(arquivoCFeBase64, "infCFe");
            // The access key is the infCFe Id attribute without its "CFe" prefix.
            var strChaveAcessoFromArq = _utilTransfomadores.GetConteudoAtributo(sInfCFe, "Id").Replace("CFe", "");

            if (string.IsNullOrWhiteSpace(strChaveAcessoFromArq)) {
                // Fallback: the text from "<infCFe" up to "<ide>" is closed with "</infCFe>" so
                // the attribute reader can still find Id.
                var sInfNFe = _utilTransfomadores.RetornarConteudoEntre(arquivoCFeBase64, "<infCFe", "<ide>") + "</infCFe>";
                strChaveAcessoFromArq = _utilTransfomadores.GetConteudoAtributo(sInfNFe, "Id")
                    .Replace("CFe", "");
            }
            sCNPJ_Chave = GetCNPJByChave(strChaveAcessoFromArq);

            if (sCNPJ_Chave != cnpj) {
                if (!string.IsNullOrWhiteSpace(sCNPJ_Chave)) {
                    return sCNPJ_Chave;
                }

                return "Não existe Cnpj";
            }

            return default;
        }

        /// <summary>
        ///     Compacta os campos binários do objeto
        /// </summary>
        /// <param name="oRetorno"></param>
        /// <returns></returns>
        public RetornoPadraoConcentradorSAT CompactaCamposRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT oRetorno) {
            // The public overload also zips ret_padrao.Arquivo_XML;
            // DescompactaCamposRetornoPadraoConcentradorSAT reverses exactly these three fields.
            if (oRetorno.oJSON != null) {
                oRetorno.oJSON.retornoSAT = EncodeToZIP(oRetorno.oJSON.retornoSAT);
                oRetorno.oJSON.xmlSAT = EncodeToZIP(oRetorno.oJSON.xmlSAT);
            }

            oRetorno.ret_padrao.Arquivo_XML = EncodeToZIP(oRetorno.ret_padrao.Arquivo_XML);

            return oRetorno;
        }

        /// <summary>
        ///     Complementa as informações de retorno
        ///     Causa alteração no objeto físico passado por parâmetro
        /// </summary>
        /// <param name="oRetPadrao"></param>
        /// <param name="config"></param>
        /// <param name="emissor"></param>
        public void Complementa_Informacoes_Retorno(RetornoPadrao oRetPadrao, configuracoes? config, DadosEmissor emissor) {
            // A null response is left alone and nothing is looked up.
            if (oRetPadrao == null) //NOSONAR
                return;
            bool ExigeIdentificacaoDestinatarioContingencia = false;
            var Central_Contingencia = InformarContingenciaAoPDV(config, ref ExigeIdentificacaoDestinatarioContingencia, emissor);
            oRetPadrao.Central_Contingencia = Central_Contingencia;
            oRetPadrao.ExigeIdentificacaoDestinatarioContingencia = ExigeIdentificacaoDestinatarioContingencia;
            // BDCorrompido reflects whether today's corruption marker file exists in the log
            // folder for this machine.
            oRetPadrao.BDCorrompido = ValidaPastaBDCorrompido();
            //Verifica qual  usuario/senha estão com erros
            try {
                // A null configuration reports the credentials as valid.
                oRetPadrao.Usuario_Senha_Invalido = config?.UsuarioSenhaInvalidos ?? false;
                //Verifica se existe excesso de notas para transmissão
                //Dia/Hora da última contingência
                var excesso = _excessoBLL.GetQuery()
                    .FirstOrDefault();
                if (excesso == null)
                    return;
                List<ExcessoCommon> excessoList = new();
                // Every date starts at the current time and every counter at its default; a
                // positive stored counter then copies its value and date over.
                var excessoObj = new ExcessoCommon {
                    DataContingencia = DateTime.Now,
                    DataGuarda = DateTime.Now,
                    DataProcessoIncompleto = DateTime.Now,
                    DataIntegracaoSAP = DateTime.Now
                };
                if (!ObjectExtension.IsNullOrEmpty(excesso.Contingecia))
                    if (excesso.Contingecia > 0) {
                        excessoObj.Contingencia = excesso.Contingecia.Value;
                        excessoObj.DataContingencia = excesso.DataContingencia.Value;
                    }

                if (!ObjectExtension.IsNullOrEmpty(excesso.Guarda))
                    if (excesso.Guarda > 0) {
                        excessoObj.Contingencia = excesso.Guarda.Value;
                        excessoObj.DataGuarda = excesso.DataGuarda.Value;
                    }

                if (!ObjectExtension.IsNullOrEmpty(excesso.ProcessoIncompleto))
                    if (excesso.ProcessoIncompleto > 0) {
                        excessoObj.ProcessoIncompleto = excesso.ProcessoIncompleto.Value;
                        excessoObj.DataProcessoIncompleto = excesso.DataProcessoIncompleto.Value;
                    }

                if (!ObjectExtension.IsNullOrEmpty(excesso.IntegracaoSAP))
                    if (excesso.IntegracaoSAP > 0) {
                        excessoObj.IntegracaoSAP = excesso.IntegracaoSAP.Value;
                        excessoObj.DataIntegracaoSAP = excesso.DataIntegracaoSAP.Value;
                    }

                // The list always holds a single summary entry built from that row.
                excessoList.Add(excessoObj);
                oRetPadrao.ExcessoList = excessoList;
            } catch (Exception exc) {
                // Any failure, including reading a date with .Value when it has no value, is
                // logged and ExcessoList is not assigned.
                _logger.LogAsError(exc, "Erro inesperado", nameof(Complementa_Informacoes_Retorno));
            }
        }

        /// <summary>
        ///     Consulta o status do protocolo enviado anteriormente
        ///     Caso protocolo esteja como SAT correto e retorno
        ///     contenha xml, será gerado o danfe e devolvido em binário
        /// </summary>
        /// <param name="config"></param>
        /// <param name="dadosConsulta"></param>
        /// <param name="bValida_Protocolo"></param>
        /// <param name="tipoSolicitacao"></param>
        /// <param name="emissor"></param>
        /// <param name="pesquisaRede"></param>
        /// <param name="somenteStatusFinal"></param>
        /// <returns></returns>
        public RetornoPadrao? Consulta_Protocolo(configuracoes? config, DadosConsulta dadosConsulta, bool bValida_Protocolo, TipoSolicitacao tipoSolicitacao, DadosEmissor emissor, bool pesquisaRede, bool somenteStatusFinal = false) //NOSONAR
        {
            var sv = new jsonDAL(_db);
            // Status values compared against stored SAT rows throughout the lookup below.
            var AUTORIZACAO_SAT_OK = Util.SAT_Correto;
            var AUTORIZACAO_SAT_PROCESSANDO = Util.SAT_Processando;

            // Both operation names match by default. For an authorization or cancellation request
            // the other name is swapped for a dashed variant, which narrows every query below to
            // the requested kind.
            var sAPIAutoriza = "Autoriza_NFCe";
            var sAPICancela = "Cancela_NFCe";

            if (tipoSolicitacao == TipoSolicitacao.Autorizacao) {
                sAPICancela = "-Cancela_NFCe-";
            } else if (tipoSolicitacao == TipoSolicitacao.Cancelamento) {
                sAPIAutoriza = "-Autoriza_NFCe-";
            }

            //Verificar se jsons estão corretos (autorização ou cancelamento)
            var oJSON = sv.GetQuery()
                .Where(f => f.protocolo == dadosConsulta.Protocolo && f.status == AUTORIZACAO_SAT_OK &&
                            (f.API == sAPIAutoriza || f.API == sAPICancela))
                .OrderByDescending(f => f.data)
                .FirstOrDefault();

            // Roles: ojSONRespostaPendente holds a local processing row, ojSONRespostaCorreto a
            // local row of any status, oJSONSatCorreto and oJSONSatProcessando results from
            // history or network, oJSONRetornoHistorico the latest other-status result, and
            // oJSONRetornoCorrigido the row written back.
            json? ojSONRespostaPendente = null;
            json? ojSONRespostaCorreto = null;
            json? oJSONSatCorreto = null;
            json? oJSONSatProcessando = null;
            json? oJSONRetornoHistorico = null;
            json? oJSONRetornoCorrigido = null;
            // The query above picked the newest local row already marked correct for the protocol;
            // RetornoSat is updated only when that row carries a SAT return.
            if (oJSON != null && !string.IsNullOrEmpty(oJSON.retornoSAT)) {
                RetornoSat = oJSON.retornoSAT;
            }

            // In full mode, with no correct row, the newest local processing row is kept as a
            // pending candidate.
            if (!somenteStatusFinal) {
                //Verificar se jsons estão processando (autorização ou cancelamento)
                if (oJSON == null || string.IsNullOrEmpty(oJSON.retornoSAT)) {
                    oJSON = sv.GetQuery()
                        .Where(f => f.protocolo == dadosConsulta.Protocolo && f.status == AUTORIZACAO_SAT_PROCESSANDO &&
                                    (f.API == sAPIAutoriza || f.API == sAPICancela))
                        .OrderByDescending(f => f.data)
                        .FirstOrDefault();

                    if (oJSON != null && !string.IsNullOrEmpty(oJSON.retornoSAT)) {
                        ojSONRespostaPendente = oJSON;
                    }
                }
            }

            // When protocol validation is requested and still nothing usable exists, the newest
            // row of any status is kept as a candidate.
            if (bValida_Protocolo) {
                //Verificar se jsons tem algum status (autorização ou cancelamento)
                if (oJSON == null || string.IsNullOrEmpty(oJSON.retornoSAT)) {
                    oJSON = sv.GetQuery()
                        .Where(f => f.protocolo == dadosConsulta.Protocolo && (f.API == sAPIAutoriza || f.API == sAPICancela))
                        .OrderByDescending(f => f.data)
                        .FirstOrDefault();

                    if (oJSON != null && !string.IsNullOrEmpty(oJSON.retornoSAT)) {
                        ojSONRespostaCorreto = oJSON;
                    }
                }
            }

            RetornoPadrao? oRetorno = null;

            if (!somenteStatusFinal) {
                // External sources are searched when no usable local row exists or when only a
                // processing or any-status candidate was found; a local correct row skips this
                // block.
                if (oJSON == null || string.IsNullOrEmpty(oJSON.retornoSAT) || ojSONRespostaPendente is not null ||
                    ojSONRespostaCorreto is not null) {
                    if (SatProduto.UtilizaSAT(emissor, config)) {
                        // ConsultaHistorico returns compressed SAT fields, so they are decoded
                        // before conversion to the local json shape.
                        var oRetorno_Historico = ConsultaHistorico(dadosConsulta.Protocolo, sAPIAutoriza, sAPICancela);
                        if (oRetorno_Historico is not null) {
                            oRetorno_Historico.retJSON.retornoSAT = DecodeFromZIP(oRetorno_Historico.retJSON.retornoSAT);
                            oRetorno_Historico.retJSON.xmlSAT = DecodeFromZIP(oRetorno_Historico.retJSON.xmlSAT);
                            oJSONRetornoHistorico = ConvertObjectDSjson2BMDjson(oRetorno_Historico.retJSON);
                        }

                        // A history entry with a SAT return turns off the network search. A
                        // correct or processing status is classified; any other status drops the
                        // pending candidate and is kept only when protocol validation was
                        // requested.
                        if (!string.IsNullOrEmpty(oJSONRetornoHistorico?.retornoSAT)) {
                            pesquisaRede = false;
                            if (oJSONRetornoHistorico.status == AUTORIZACAO_SAT_OK) {
                                RetornoSat = oJSONRetornoHistorico.retornoSAT;
                                oJSONSatCorreto = oJSONRetornoHistorico;
                            } else if (oJSONRetornoHistorico.status == AUTORIZACAO_SAT_PROCESSANDO) {
                                oJSONSatProcessando = oJSONRetornoHistorico;
                            } else {
                                if (ojSONRespostaPendente is not null) {
                                    ojSONRespostaPendente = null;
                                }

                                if (!bValida_Protocolo) {
                                    oJSONRetornoHistorico = null;
                                }
                            }
                        }

                        // Verifica se precisa pesquisar o protocolo na rede
                        if (pesquisaRede) {
                            oJSONRetornoHistorico = null;
                            var GSAT = new GerenciadorSAT(_db, _logger);
                            foreach (var oHostSAT in GSAT.GetListSat().Where(f => !f.Url.ToUpper().Contains("LOCALHOST"))
                                .ToList()) {
                                try {
                                    var sJSON_Retorno2 = GSAT.ConsultaJSON(dadosConsulta, oHostSAT);

                                    if (!string.IsNullOrEmpty(sJSON_Retorno2?.retornoSAT)) {
                                        if (sJSON_Retorno2.status == AUTORIZACAO_SAT_OK) {
                                            oJSONSatCorreto = sJSON_Retorno2;
                                            RetornoSat = oJSONSatCorreto.retornoSAT;
                                            break;
                                        }

                                        if (sJSON_Retorno2.status == AUTORIZACAO_SAT_PROCESSANDO) {
                                            oJSONSatProcessando = sJSON_Retorno2;
                                            break;
                                        }

                                        oJSONRetornoHistorico = sJSON_Retorno2;
                                    }
                                } catch (Exception e) {
                                    oJSON = null;
                                    _logger.LogAsError(e, "Exception na oGerenciadorSAT.ConsultaJSON", nameof(Consulta_Protocolo));
                                }
                            }

                            // A non-final network result discards the pending candidate and
                            // survives only when protocol validation was requested.
                            if (oJSONRetornoHistorico is not null) {
                                if (ojSONRespostaPendente is not null) {
                                    ojSONRespostaPendente = null;
                                }

                                if (!bValida_Protocolo) {
                                    oJSONRetornoHistorico = null;
                                }
                            }
                        }

                        // A correct result wins. The local pending or any-status row is
                        // overwritten in place with the correct data while keeping its own
                        // Id_json, so the table then holds the correct SAT return under that row.
                        if (oJSONSatCorreto is not null) {
                            oJSON = oJSONSatCorreto;
                            oJSONRetornoHistorico = null;

                            if (ojSONRespostaPendente is not null) {
                                oJSONRetornoCorrigido = new json {
                                    Id_json = ojSONRespostaPendente.Id_json,
                                    jsonRecebido = oJSON.jsonRecebido,
                                    data = oJSON.data,
                                    API = oJSON.API,
                                    numeroNota = oJSON.numeroNota,
                                    serie = oJSON.serie,
                                    Session = oJSON.Session,
                                    retornoSAT = oJSON.retornoSAT,
                                    status = oJSON.status,
                                    xmlSAT = oJSON.xmlSAT,
                                    protocolo = oJSON.protocolo,
                                    nCFe_SAT = oJSON.nCFe_SAT,
                                    URL_Autorizacao = oJSON.URL_Autorizacao,
                                    chave_Autorizacao = oJSON.chave_Autorizacao
                                };

                                sv.Update(oJSONRetornoCorrigido);
                            } else if (ojSONRespostaCorreto is not null) {
                                oJSONRetornoCorrigido = new json {
                                    Id_json = ojSONRespostaCorreto.Id_json,
                                    jsonRecebido = oJSON.jsonRecebido,
                                    data = oJSON.data,
                                    API = oJSON.API,
                                    numeroNota = oJSON.numeroNota,
                                    serie = oJSON.serie,
                                    Session = oJSON.Session,
                                    retornoSAT = oJSON.retornoSAT,
                                    status = oJSON.status,
                                    xmlSAT = oJSON.xmlSAT,
                                    protocolo = oJSON.protocolo,
                                    nCFe_SAT = oJSON.nCFe_SAT,
                                    URL_Autorizacao = oJSON.URL_Autorizacao,
                                    chave_Autorizacao = oJSON.chave_Autorizacao
                                };

                                sv.Update(oJSONRetornoCorrigido);
                            }
                        } else if (oJSONSatProcessando is not null) {
                            oJSON = oJSONSatProcessando;
                        } else if (oJSONRetornoHistorico is not null) {
                            oJSON = oJSONRetornoHistorico;
                        }
                    }


                    // If nothing external produced a SAT return, the local pending row is used.
                    if (oJSON == null || string.IsNullOrEmpty(oJSON.retornoSAT)) {
                        if (ojSONRespostaPendente is not null) {
                            oJSON = ojSONRespostaPendente;
                        }
                    }
                }
            }

            #region Gerar Danfe

            // The SAT return is split on '|' and parsed as "EnviarDadosVenda" for "Autoriza_NFCe"
            // and as "CancelarUltimaVenda" for every other API value.
            if (oJSON != null && !string.IsNullOrEmpty(oJSON.retornoSAT)) {
                var pSAT = new SatProduto(_logger, nameof(Consulta_Protocolo), string.Empty, _db);
                var arrRetorno_SAT = oJSON.retornoSAT.Split('|');
                var ret_sat = pSAT.Parse(oJSON.API == "Autoriza_NFCe" ? "EnviarDadosVenda" : "CancelarUltimaVenda",
                    arrRetorno_SAT);

                if (oJSON.API == "Autoriza_NFCe") {
                    // Coupon number and SAT serial come from the ide section of the returned CFe.
                    var (numeroCf, serieCf) = GetNumberAndSerial(ret_sat);

                    oRetorno = pSAT.Retorno_Autorizacao(oJSON.Session.ToString(), ret_sat, numeroCf, serieCf);

                    // In final-status mode the parsed status is returned without a DANFE and
                    // without writing files.
                    if (!somenteStatusFinal) {
                        Gera_Danfe(oRetorno, dadosConsulta.GeraDanfe, dadosConsulta.GeraDanfe56mm,
                            dadosConsulta.tpDanfe, dadosConsulta.impDestConsumidor,
                            dadosConsulta.ExtensaoDanfe);
                    }
                } else {
                    // The ide section of the returned cancellation CFe, with a raw-text fallback
                    // closed by "</ide>", is passed to the cancellation parser.
                    var sSATCanc = _utilTransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "ide");
                    if (string.IsNullOrWhiteSpace(sSATCanc)) {
                        sSATCanc = _utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<ide>",
                                       "</ide>") +
                                   "</ide>";
                    }

                    var oRetornoCanc = pSAT.Retorno_Cancelamento(oJSON.Session.ToString(), ret_sat, sSATCanc);
                    // The authorization URL stored with the row is needed by the cancellation
                    // report.
                    oRetornoCanc.xURLDanfeAutorizacao = oJSON.URL_Autorizacao;
                    oRetorno = oRetornoCanc;

                    if (!somenteStatusFinal) {
                        Gera_Danfe_Cancelamento(oRetorno, dadosConsulta.GeraDanfe, dadosConsulta.GeraDanfe56mm,
                            dadosConsulta.ExtensaoDanfe);
                    }
                }

                #region Integração SAP

                // The result is forwarded to SAP only when the emitter has a SAP address and cStat
                // is in the authorization or cancellation integration lists; the process type
                // follows the row's API.
                if (!ObjectExtension.IsNullOrEmpty(emissor.Endereco_API_SAP)) {
                    if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(oRetorno!.cStat) ||
                        CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(oRetorno.cStat)) {
                        var dadosDadosNota = new DataNota {
                            GravarNovoRegistro = true,
                            Xml = oRetorno.XmlCompactado,
                            TipoIntegracao = config!.TipoIntegracao,
                            TipoProcessamento = oJSON.API == "Autoriza_NFCe"
                                ? Tipo_Processamento.Autorizacao.GetHashCode()
                                : Tipo_Processamento.Cancelamento.GetHashCode(),
                            EnderecoApiSap = emissor.Endereco_API_SAP,
                            IdProduto = Produto.Sat.GetHashCode(),
                            CodStatusSefaz = oRetorno.cStat
                        };

                        var produtoTransferDataToRepositoryResolve =
                            new TransferDataToRepositoryResolve(_db, _logger);
                        produtoTransferDataToRepositoryResolve.TryTransferXmlToSAPRepository(dadosDadosNota);
                    }
                }

                #endregion

                // Directories are passed only when Permite_Salvar_XML_Danfe is 1; otherwise both
                // are empty and Salva_Danfe_XML returns before writing or clearing anything.
                if (!somenteStatusFinal) {
                    Salva_Danfe_XML(oRetorno, dadosConsulta.DevolveXml,
                    config?.Permite_Salvar_XML_Danfe == 1 ? config.PathDanfe : "",
                    config?.Permite_Salvar_XML_Danfe == 1 ? config.PathXML : "", dadosConsulta.ExtensaoDanfe);
                }
                return oRetorno;
            }

            #endregion

            // With no usable SAT return, an existing-protocol check with SAT enabled in config
            // gives ProtocoloInexistente; every other case returns null.
            if (bValida_Protocolo) {
                if (config is { utilizaSAT: 1 }) {
                    //Existe algum status com este protocolo
                    oRetorno = _msgErros.RetornaErro(CodErro.ProtocoloInexistente, dadosConsulta.Protocolo);
                    return oRetorno;
                }
            }

            return default;
        }

        /// <summary>
        ///     Devolve o JSON de historico
        /// </summary>
        /// <param name="Protocolo"></param>
        /// <param name="sAPIAutoriza"></param>
        /// <param name="sAPICancela"></param>
        /// <returns></returns>
        public RetornoJSONConcentradorSAT? ConsultaHistorico(string Protocolo, string sAPIAutoriza, string sAPICancela) //NOSONAR
        {
            var oHistoricoBLL = new historicoJsonDAL(_db);
            var oHistoricos = oHistoricoBLL.GetByProtocolo(Protocolo);

            // No history list for the protocol gives null.
            if (oHistoricos == null) {
                return default(RetornoJSONConcentradorSAT);
            }

            // Preference order: the last correct entry, then the last processing entry, then the
            // last entry of any status for the requested operations, in the order GetByProtocolo
            // returns them. Each is converted and compressed by Retorna_Historico.
            var AUTORIZACAO_SAT_OK = Util.SAT_Correto;
            var AUTORIZACAO_SAT_PROCESSANDO = Util.SAT_Processando;
            //Verificar se jsons estão corretos (autorização ou cancelamento)
            var oJSON = oHistoricos.LastOrDefault(f =>
                f.status == AUTORIZACAO_SAT_OK && (f.API == sAPIAutoriza || f.API == sAPICancela));
            if (oJSON != null) {
                return Retorna_Historico(oJSON); // Return apenas no processamento ok.
            }

            var oJSONPendente = oHistoricos.LastOrDefault(f =>
                f.status == AUTORIZACAO_SAT_PROCESSANDO && (f.API == sAPIAutoriza || f.API == sAPICancela));
            if (oJSONPendente != null) {
                return Retorna_Historico(oJSONPendente); // Retorna histórico pendente
            }

            return (oHistoricos.LastOrDefault(f => f.API == sAPIAutoriza || f.API == sAPICancela) is { } oRetorno
                ? Retorna_Historico(oRetorno) // Retorna algum histórico que exista
                : default)!;
        }

        /// <summary>
        ///     Converte a string Ddmmyyyy para formato data brasileiro
        /// </summary>
        /// <param name="sData"></param>
        /// <returns></returns>
        public string Converte_Data(string sData) {
            // Reads characters 0–3 as year, 4–5 as month and 6–7 as day, so "YYYYMMDD" becomes
            // "DD/MM/YYYY". A string shorter than eight characters makes Substring throw and the
            // input is returned unchanged, as it is when blank.
            if (string.IsNullOrEmpty(sData) || string.IsNullOrWhiteSpace(sData))
                return sData;

            try {
                return sData.Substring(6, 2) + "/" + sData.Substring(4, 2) + "/" + sData.Substring(0, 4);
            } catch {
                return sData;
            }
        }

        /// <summary>
        ///     Converte a string DdmmyyyyhhMMss para formato data hora brasileiro
        /// </summary>
        /// <param name="sData_Hora"></param>
        /// <returns></returns>
        public string Converte_Data_Hora(string sData_Hora) {
            // Same layout as Converte_Data plus hour, minute and second at positions 8, 10 and 12,
            // so "YYYYMMDDhhmmss" becomes "DD/MM/YYYY hh:mm:ss"; fewer than fourteen characters
            // returns the input unchanged.
            if (string.IsNullOrEmpty(sData_Hora) || string.IsNullOrWhiteSpace(sData_Hora))
                return sData_Hora;

            try {
                return sData_Hora.Substring(6, 2) + "/" + sData_Hora.Substring(4, 2) + "/" + sData_Hora.Substring(0, 4) + " " + sData_Hora.Substring(8, 2) + ":" + sData_Hora.Substring(10, 2) + ":" + sData_Hora.Substring(12, 2);
            } catch {
                return sData_Hora;
            }
        }

        /// <summary>
        ///     Converte um objeto Beltaro.MIDe.Client.Core.VALNENEX.json
        ///     para objeto Beltaro.MID6600.BO.DadosPdvDS.json
        /// </summary>
        /// <param name="oJSON"></param>
        /// <returns></returns>
        public DadosPdvJson ConvertObjectBMDjson2DSjson(json oJSON) {
            //Convertendo por., não pode acontecer de ser nulo
            return new DadosPdvJson {
                API = oJSON.API,
                chave_autorizacao = oJSON.chave_Autorizacao,
                data = oJSON.data!.Value,
                Id_json = oJSON.Id_json,
                jsonRecebido = oJSON.jsonRecebido,
                nCFe_SAT = oJSON.nCFe_SAT,
                numeroNota = oJSON.numeroNota,
                protocolo = oJSON.protocolo,
                retornoSAT = oJSON.retornoSAT,
                serie = oJSON.serie,
                status = oJSON.status,
                URL_Autorizacao = oJSON.URL_Autorizacao,
                xmlSAT = oJSON.xmlSAT
            };
        }

        /// <summary>
        ///     Converte um objeto Beltaro.MID6600.BO.DadosPdvDS.json
        ///     para objeto Beltaro.MIDe.Client.Core.VALNENEX.json
        /// </summary>
        /// <param name="oJSON"></param>
        /// <returns></returns>
        public json? ConvertObjectDSjson2BMDjson(DadosPdvJson oJSON) {
            // A null input gives null instead of throwing.
            if (oJSON == null)
                return default;
            return new json {
                API = oJSON.API,
                chave_Autorizacao = oJSON.chave_autorizacao,
                data = oJSON.data,
                Id_json = Convert.ToInt32(oJSON.Id_json),
                jsonRecebido = oJSON.jsonRecebido,
                nCFe_SAT = oJSON.nCFe_SAT,
                numeroNota = oJSON.numeroNota,
                protocolo = oJSON.protocolo,
                retornoSAT = oJSON.retornoSAT,
                serie = oJSON.serie,
                Session = oJSON.Session,
                status = oJSON.status,
                URL_Autorizacao = oJSON.URL_Autorizacao,
                xmlSAT = oJSON.xmlSAT
            };
        }

        /// <summary>
        ///     Cria diretório caso não exista
        /// </summary>
        /// <param name="diretorio"></param>
        /// <returns></returns>
        public bool CreateDirectory(string diretorio) {
            // Returns true when the directory exists or was created; any exception, including the
            // ArgumentException DirectoryInfo throws for an empty path, returns false, which
            // Salva_Danfe_XML reads as "do not save here".
            try {
                if (new DirectoryInfo(diretorio).Exists) //NOSONAR
                    return true;
                Directory.CreateDirectory(diretorio);
                return true;
            } catch {
                return false;
            }
        }

        public bool CreateSettingsDirectory(string diretorio) {
            if (string.IsNullOrWhiteSpace(diretorio))
                return false;
            try {
                if (new DirectoryInfo(diretorio).Exists) { //NOSONAR
                    return false;
                }

                Directory.CreateDirectory(diretorio);
                return false;
            } catch {
                return true;
            }
        }

        /// <summary>
        ///     Dados do responsavel tecnico
        /// </summary>
        /// <param name="emissorbase"></param>
        /// <returns></returns>
        public Dados_Resp_Tecnico? Dados_Responsavel_Tecnico(DadosEmissor emissorbase) {
            // Only the first technical-responsible entry is used; a null or empty list gives null.
            Dados_Resp_Tecnico? oDados_Responsavel_Tecnico = null;
            if (!ObjectExtension.IsNullOrEmpty(emissorbase.ResponsavelTecnicoList)) {
                if (emissorbase.ResponsavelTecnicoList!.Any()) { //NOSONAR
                    var ResponsavelTecnico = emissorbase.ResponsavelTecnicoList!.FirstOrDefault();
                    if (ResponsavelTecnico != null)
                        oDados_Responsavel_Tecnico = new Dados_Resp_Tecnico {
                            CNPJ_CPF = ResponsavelTecnico.CNPJ,
                            CONTATO = ResponsavelTecnico.Contato,
                            CSRT = ResponsavelTecnico.CSRT,
                            EMAIL = ResponsavelTecnico.Email,
                            FONE = ResponsavelTecnico.Fone,
                            ID_CSRT_SEFAZ = ResponsavelTecnico.ID_CSRT
                        };
                }
            }

            return oDados_Responsavel_Tecnico;
        }

        /// <summary>
        ///     Descompacta uma string Binary68 com Zip
        ///     de volta para string
        /// </summary>
        /// <param name="binario"></param>
        /// <returns></returns>
        public string DecodeFromZIP(string binario) {
            // An empty input returns "" without calling Util, so optional compressed fields can be
            // decoded without checks.
            if (string.IsNullOrEmpty(binario))
                return "";
            return Util.DecodeFromZIP(binario);
        }

        /// <summary>
        ///     Defini o que deve ser gravado na base de dados
        ///     Distribuição ou Eventos
        /// </summary>
        /// <param name="oRetorno"></param>
        /// <param name="XML_Distribuicao"></param>
        /// <param name="XML_Evento"></param>
        /// <returns></returns>
        public bool DefineXML(RetornoPadrao oRetorno, ref string XML_Distribuicao, ref string XML_Evento) {
            try {
                // Returns true and sets the distribution XML when cStat is in any of the three SAP
                // integration lists; the event XML is set only for cancellation codes. Otherwise,
                // or when a check throws, both ref values stay unchanged and false is returned.
                if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(oRetorno.cStat) ||
                    CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(oRetorno.cStat) ||
                    CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(oRetorno.cStat)) {
                    XML_Distribuicao = oRetorno.XmlCompactado;

                    if (CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(oRetorno.cStat)) {
                        XML_Evento = oRetorno.XmlEventoCompactado;
                    }
                    return true;
                }
            } catch {
                // ignored
            }

            return false;
        }

        /// <summary>
        ///     Desompacta os campos binários do objeto
        /// </summary>
        /// <param name="oRetorno"></param>
        /// <returns></returns>
        public RetornoJSONConcentradorSAT DescompactaCamposRetornoPadraoConcentradorSAT(RetornoJSONConcentradorSAT oRetorno) {
            // Decodes in place the same two fields the private compression overload encodes.
            if (oRetorno.retJSON != null) {
                oRetorno.retJSON.retornoSAT = DecodeFromZIP(oRetorno.retJSON.retornoSAT);
                oRetorno.retJSON.xmlSAT = DecodeFromZIP(oRetorno.retJSON.xmlSAT);
            }

            return oRetorno;
        }

        /// <summary>
        ///     Desompacta os campos binários do objeto
        /// </summary>
        /// <param name="oRetorno"></param>
        /// <returns></returns>
        public RetornoPadraoConcentradorSAT DescompactaCamposRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT oRetorno) {
            // Reverses CompactaCamposRetornoPadraoConcentradorSAT, including Arquivo_XML of
            // ret_padrao.
            if (oRetorno.oJSON != null) {
                oRetorno.oJSON.retornoSAT = DecodeFromZIP(oRetorno.oJSON.retornoSAT);
                oRetorno.oJSON.xmlSAT = DecodeFromZIP(oRetorno.oJSON.xmlSAT);
            }

            oRetorno.ret_padrao.Arquivo_XML = DecodeFromZIP(oRetorno.ret_padrao.Arquivo_XML);

            return oRetorno;
        }

        /// <summary>
        ///     Compacta uma string e devolve na forma
        ///     de uma string binary68
        /// </summary>
        /// <param name="toEncode"></param>
        /// <returns></returns>
        public string EncodeToZIP(string toEncode) {
            // An empty input returns "" rather than compressing an empty string.
            if (string.IsNullOrEmpty(toEncode))
                return "";
            return Util.EncodeToZIP(toEncode);
        }

        /// <summary>
        ///     Exibe mensagens de execusão atrasadas
        ///     devido à grande quantidade de processamento
        /// </summary>
        /// <param name="dtUltimoProcessamento"></param>
        /// <returns></returns>
        public bool Executar_Servicos(DateTime dtUltimoProcessamento) {
            // From 03:00 to 05:59 services always run. Otherwise they run when the last
            // authorization started over a minute ago or the last processing ended over five
            // minutes ago. Example: at 10:00 with an authorization started 30 seconds ago and
            // processing 2 minutes ago, the method blocks the thread for 60 seconds and then
            // returns false.
            if (int.Parse(DateTime.Now.ToString("HH")) >= 3 && int.Parse(DateTime.Now.ToString("HH")) <= 5)
                return true;
            var executar = DtInicioAutorizacao < DateTime.Now.AddMinutes(-1) ||
                           dtUltimoProcessamento < DateTime.Now.AddMinutes(-5);
            if (!executar) {
                _logger.LogAsInformation("Autorização em andamento " + DtInicioAutorizacao.ToString("HH:mm:ss"), nameof(Executar_Servicos));
                Task.Delay(60000).Wait();
            }

            return executar;
        }

        /// <summary>
        /// Gera um objeto com os dados necessários para gerar o xml do documento fiscal no formato de arquivo
        /// </summary>
        /// <param name="dadosVenda">Informações da venda a ser emitida</param>
        /// <param name="emissor">Informações do emissor do documento fiscal</param>
        /// <returns></returns>
        public Dados_Montagem_XML_Autorizacao GenerateDataToFromXml(DadosNFCe dadosVenda, DadosEmissor emissor) {
            // Reads UrlDanfe, UrlDanfeConsulta and VersaoQRCode from this instance, so
            // SelecionaURLDanfe must run first or the values left by an earlier call are used.
            var MidCadastro = TransformaDadosEmissorEmMidCadastro(emissor);
            var oParam_Base = new Dados_Montagem_XML_Autorizacao {
                dadosPDV = dadosVenda,
                dadosEmissor = MidCadastro,
                RespTecnico = Dados_Responsavel_Tecnico(emissor),
                versaoSchema = dadosVenda.versao,
                versaoQRCode = VersaoQRCode,
                blnSAT = false,
                urlDanfe = UrlDanfe,
                idTokenGov = emissor.IdTokenGov,
                token = emissor.Token,
                isHomol = ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao),
                pUrlChave = UrlDanfeConsulta,
                Utiliza_NT_2020_006 = emissor.Utiliza_NT_2020_006,
                Utiliza_NT_2020_005 = emissor.Utiliza_NT_2020_005,
                Utiliza_NT_2021_004 = emissor.Utiliza_NT_2021_004,
                Utiliza_NT_2022_003 = emissor.Utiliza_NT_2022_003,
                Utiliza_NT_2023_001 = emissor.Utiliza_NT_2023_001,
                Utiliza_NT_2019_001 = emissor.Utiliza_NT_2019_001,
                Utiliza_NT_2023_004 = emissor.Utiliza_NT_2023_004
            };

            return oParam_Base;
        }

        /// <summary>
        /// Gerar chave e token para comunicação.
        /// </summary>
        /// <param name="autenticacao"></param>
        /// <param name="password"></param>
        /// <param name="createAuthenticationData"></param>
        public void GenereateAuthenticationPayload(Autenticacao autenticacao, string password, bool createAuthenticationData = false) //NOSONAR
        {
            // A reusable payload in the cache or the stored record ends the method before any
            // encryption.
            if (CheckCreateAuthenticationData(autenticacao, createAuthenticationData))
                return;

            var passwordToCrypt = autenticacao.Password;

            // The password argument works only as a switch: when it is non-blank, the stored
            // autenticacao.Password is passed through Util.Descriptografa; otherwise the stored
            // value is used as is.
            if (!string.IsNullOrWhiteSpace(password)) {
                passwordToCrypt = Util.Descriptografa(autenticacao.Password);
            }

            // ReSharper disable once HeapView.ObjectAllocation.Evident
            var passwordDecrypted = JsonSerializerPath.Serialize(new {
                Username = autenticacao.UserName,
                Password = passwordToCrypt
            });

            // Importing the public key replaces the generated key pair. With OAEP-SHA256 a
            // 2048-bit key can encrypt at most 190 bytes, so a longer username/password JSON makes
            // Encrypt throw.
            var csp = RSA.Create(2048);
            csp.ImportRSAPublicKey(Convert.FromBase64String(autenticacao.PublicKey), out _);

            // The payload is JSON with a single Keys property holding the Base64 ciphertext.
            var authenticatePayload = JsonSerializerPath.Serialize(new {
                Keys = Convert.ToBase64String(csp.Encrypt(Encoding.UTF8.GetBytes(passwordDecrypted),
                    RSAEncryptionPadding.OaepSHA256))
            });

            // In the normal path the stored record is reloaded, replacing the argument, and the
            // new payload is saved; with createAuthenticationData the database is left untouched.
            if (!createAuthenticationData) {
                var autenticacaoBll = new AutenticacaoBLL(_db);
                autenticacao = autenticacaoBll.GetAutenticacao();
                autenticacao.AuthenticationPayload = authenticatePayload;
                autenticacaoBll.SaveAuthentication(autenticacao);
            }

            // The payload is cached for 24 hours, which lets CheckCreateAuthenticationData reuse
            // it until it expires or RemovePublicKey clears it.
            _cacheInMemory.SetAuthenticateToken(authenticatePayload, "AuthenticatePayload", ExpirationTimeSecondsAuthenticatePayload);
        }

        /// <summary>
        ///     Faz a transmissão do xml autorizado e o objeto com os dados de retorno
        ///     para impressora e devolve danfe na forma de binário
        /// </summary>
        /// <param name="retorno"></param>
        /// <param name="GeraDanfe"></param>
        /// <param name="GeraDanfe56mm"></param>
        /// <param name="ExtensaoDanfe"></param>
        /// <param name="logoImagem"></param>
        /// <param name="dadosEmissor"></param>
        /// <param name="_impDestConsumidor"></param>
        /// <param name="tpDanfe"></param>
        public void Gera_Danfe(RetornoPadrao retorno, bool? GeraDanfe, bool? GeraDanfe56mm, int tpDanfe, string _impDestConsumidor, int ExtensaoDanfe, byte[]? logoImagem = null, DadosEmissor? dadosEmissor = null) {
            // A DANFE is generated only when both the compressed XML and the DANFE URL are
            // present. The standard-size flag is checked first, so when both flags are true the
            // standard layout is produced; GetDanfe catches its own failures, so Danfe may end up
            // as an empty array.
            if (string.IsNullOrWhiteSpace(retorno.XmlCompactado))
                return;
            if (string.IsNullOrWhiteSpace(retorno.xUrlDanfe))
                return;
            try {
                if (GeraDanfe != null && GeraDanfe == true) {
                    retorno.Danfe = GetDanfe(retorno, tpDanfe, _impDestConsumidor, false, ExtensaoDanfe, logoImagem, dadosEmissor);
                    return;
                }

                if (GeraDanfe56mm != null && GeraDanfe56mm == true)
                    retorno.Danfe = GetDanfe(retorno, tpDanfe, _impDestConsumidor, true, ExtensaoDanfe, logoImagem, dadosEmissor);
            } catch (Exception exc) {
                _logger.LogAsError(exc, "Erro inesperado", nameof(Gera_Danfe));
            }
        }

        /// <summary>
        ///     Faz a transmissão do cancelamento do xml autorizado e o objeto com os dados de retorno
        ///     para impressora e devolve danfe na forma de binário
        /// </summary>
        /// <param name="retorno"></param>
        /// <param name="GeraDanfe"></param>
        /// <param name="GeraDanfe56mm"></param>
        /// <param name="ExtensaoDanfe"></param>
        /// <param name="logoImagem"></param>
        /// <param name="dadosEmissor"></param>
        public void Gera_Danfe_Cancelamento(RetornoPadrao retorno, bool? GeraDanfe, bool? GeraDanfe56mm, int ExtensaoDanfe, byte[]? logoImagem = null, DadosEmissor? dadosEmissor = null) {
            // Unlike Gera_Danfe, the cancellation report does not require xUrlDanfe; the same flag
            // precedence applies.
            if (string.IsNullOrWhiteSpace(retorno.XmlCompactado))
                return;
            try {
                if (GeraDanfe != null && GeraDanfe == true) {
                    retorno.Danfe = GetDanfe_Cancelamento(retorno, false, ExtensaoDanfe, logoImagem, dadosEmissor);
                    return;
                }

                if (GeraDanfe56mm != null && GeraDanfe56mm == true)
                    retorno.Danfe = GetDanfe_Cancelamento(retorno, true, ExtensaoDanfe, logoImagem, dadosEmissor);
            } catch (Exception exc) {
                _logger.LogAsError(exc, "Erro inesperado", nameof(Gera_Danfe_Cancelamento));
            }
        }

        /// <summary>
        ///     Gera conciliação
        /// </summary>
        /// <param name="dadosEconf"></param>
        /// <param name="tipo"></param>
        public void GeraECONF(DadosConciliacaoFinanceira dadosEconf, TipoConciliacaoFinanceira tipo) {
            try {
                // Only one pending reconciliation may exist per protocol and CNPJ; a second
                // attempt raises NotaEmProcessamento.
                var cnpj = GetCNPJByChave(dadosEconf.chNFe);
                if (_conciliacaoPendente.GetConciliacaoPendenteByProtocoloECnpj(dadosEconf.Protocolo, cnpj) != null) {
                    throw new RetornoPadraoException(_msgErros.RetornaErro(CodErro.NotaEmProcessamento, "Já existe uma conciliação para este protocolo."));
                }
                var dadosConciliacaoFinanceiraObject = JsonSerializerPath.Serialize(dadosEconf,
                    new JsonSerializerOptions() { IgnoreNullValues = true });
                // The full request is stored as JSON, waits for synchronization and carries a
                // limit date 30 days ahead.
                var conciliacao = new ConciliacaoPendente {
                    Cnpj = cnpj,
                    Protocolo = dadosEconf.Protocolo,
                    TipoConciliacao = (int)tipo,
                    Data = DateTime.Now,
                    DataLimite = DateTime.Now.AddDays(30),
                    DadosConciliacaoFinanceira = dadosConciliacaoFinanceiraObject,
                    LxStatus = StatusSincronizacaoMID.AguardandoSincronismo.GetHashCode()
                };

                _conciliacaoPendente.Salvar(conciliacao);
            } catch (Exception exc) {
                // Failures, including the duplicate check, are logged and rethrown to the caller.
                _logger.LogAsError(exc, "Erro inesperado", nameof(GeraECONF));
                throw;
            }
        }

        public string GetCNPJByChave(string chave) {
            try {
                // A 44-character key gives the 14 characters starting at index 6, the emitter CNPJ
                // in the standard key layout; any other length, after removing "CFe" and "NFe",
                // gives the 14 characters starting at index 4. A key too short for Substring
                // returns "".
                return chave.Length == 44
                    ? chave.Replace("CFe", "").Replace("NFe", "").Substring(6, 14)
                    : chave.Replace("CFe", "").Replace("NFe", "").Substring(4, 14);
            } catch {
                return "";
            }
        }

        /// <summary>
        ///     Obter Informações do host
        /// </summary>
        /// <returns></returns>
        public MyHostInfo GetHostInfo() {
            return Util.GetHostInfo();
        }

        /// <summary>
        ///     Obter dados do host que a MID-e está instalada
        /// </summary>
        /// <returns></returns>
        public string GetLocalIPAddress() {
            return Util.GetLocalIPAddress();
        }

        /// <summary>
        ///     Oter mac address do computador que a MID-e foi instalada
        /// </summary>
        /// <returns></returns>
        public string GetMacAddress() {
            return Util.GetMacAddress();
        }

        public string GetModeloByChave(string chave) {
            try {
                // After the prefixes are removed, characters 20–21 are read, the model field of a
                // 44-digit key; a short or null key returns "".
                return chave.Replace("CFe", "").Replace("NFe", "").Substring(20, 2);
            } catch {
                return "";
            }
        }

        public string GetnfNumeroByChave(string chave) {
            try {
                // A 44-character key gives nine characters from index 25, the document number
                // field; other lengths, after removing "NFe", use index 23. Failures return "".
                return chave.Length == 44
                    ? chave.Replace("NFe", "").Substring(25, 9)
                    : chave.Replace("NFe", "").Substring(23, 9);
            } catch {
                return "";
            }
        }

        public string GetnfNumeroSATByChave(string chave) {
            try {
                // After removing "CFe", six characters from index 31 are read; failures return "".
                return chave.Replace("CFe", "").Substring(31, 6);
            } catch {
                return "";
            }
        }

        public (string numeroCf, string serieCf) GetNumberAndSerial(Retorno_SAT ret_sat, bool generateException = false) //NOSONAR
        {
            // Without CFe content both values are empty.
            if (string.IsNullOrWhiteSpace(ret_sat.arquivoCFeBase64))
                return ("", "");

            var sIde = _utilTransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "ide");

            // Each value is read through the tag parser first, with a raw-text slice as fallback
            // when parsing gives nothing.
            if (string.IsNullOrWhiteSpace(sIde) && ret_sat.arquivoCFeBase64.Contains("<ide>")) {
                sIde = _utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<ide>", "</ide>") + "</ide>";
            }

            var numeroCf = _utilTransfomadores.GetConteudoTag(sIde, "nCFe");
            if (string.IsNullOrWhiteSpace(numeroCf) && ret_sat.arquivoCFeBase64.Contains("<nCFe>")) {
                numeroCf = _utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<nCFe>", "</nCFe>").Replace("<nCFe>", "");
            }

            // A missing coupon number or serial throws only when generateException is set;
            // otherwise an empty string is returned.
            if (string.IsNullOrWhiteSpace(numeroCf) & generateException) {
                throw new Exception("Retorno do Sat não tem número do cupom fiscal");
            }

            var serieCf = _utilTransfomadores.GetConteudoTag(sIde, "nserieSAT");
            if (string.IsNullOrWhiteSpace(serieCf) && ret_sat.arquivoCFeBase64.Contains("<nserieSAT>")) {
                serieCf = _utilTransfomadores.RetornarConteudoEntre(ret_sat.arquivoCFeBase64, "<nserieSAT>", "</nserieSAT>").Replace("<nserieSAT>", "");
            }

            if (string.IsNullOrWhiteSpace(serieCf) & generateException) {
                throw new Exception("Retorno do Sat não tem série do cupom fiscal");
            }

            return (numeroCf, serieCf);
        }

        public string GetSerieByChave(string chave) {
            try {
                // A 44-character key gives three characters from index 22, the series field; other
                // lengths, after removing "NFe", use index 20. Failures return "".
                return chave.Length == 44
                    ? chave.Replace("NFe", "").Substring(22, 3)
                    : chave.Replace("NFe", "").Substring(20, 3);
            } catch {
                return "";
            }
        }

        /// <summary>
        ///     Grava o retorno da consulta e cria um agendamento para nova busca em lote
        /// </summary>
        /// <param name="id_produto"></param>
        /// <param name="iNF"></param>
        /// <param name="iserie"></param>
        /// <param name="sCNPJ"></param>
        /// <param name="oretorno"></param>
        public void GravaRetornoConsulta(Produto id_produto, long iNF, int iserie, string sCNPJ, RetornoPadrao oretorno) {
            try {
                // A consultation is scheduled only when the response has a cancellation schedule
                // set to true and its cStat is in neither the cancellation nor the disablement
                // lists.
                if (!ObjectExtension.IsNullOrEmpty(oretorno)) {
                    if (oretorno.ExisteAgendamentoCancelamento != null) {
                        if (oretorno.ExisteAgendamentoCancelamento.Value) {
                            //Somente cancelar notas que estão autorizadas mas em agendamento de cancelamento
                            if (!(CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(oretorno.cStat) ||
                                  CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(oretorno.cStat))) {
                                var consulta = _consultaBLL.GetRetornoConsulta().Where(f =>
                                    f.CNPJ == sCNPJ && f.numeroNota == iNF && f.serie == iserie).FirstOrDefault();
                                // An existing row for the same CNPJ, number and series prevents a
                                // duplicate; failures are logged and not rethrown.
                                if (ObjectExtension.IsNullOrEmpty(consulta)) {
                                    var oRet_Consulta = new RetornoConsulta {
                                        CNPJ = sCNPJ,
                                        id_produto = id_produto.GetHashCode(),
                                        data_alteracao = DateTime.Now,
                                        data_solicitacao = DateTime.Now,
                                        numeroNota = iNF,
                                        serie = iserie
                                    };

                                    _consultaBLL.Salvar(oRet_Consulta);
                                }
                            }
                        }
                    }
                }
            } catch (Exception exc) {
                _logger.LogAsError(exc, "Erro inesperado", nameof(GravaRetornoConsulta));
            }
        }

        /// <summary>
        ///     Verifica se a maquina possui conexão com a network
        /// </summary>
        /// <returns></returns>
        public bool IsInternetConnected() {
            var desc = 0;
            bool conn;
            try {
                // The Windows call fills desc with connection flags that are not used; any
                // exception, including the missing-library case on other platforms, gives false.
                conn = InternetGetConnectedState(out desc, 0);
            } catch {
                conn = false;
            }

            return conn;
        }

        /// <summary>
        ///     Converter um objeto em string xml
        /// </summary>
        /// <param name="toXml"></param>
        /// <returns></returns>
        public string ObjectToStringXML(object toXml) {
            // Indented UTF-8 settings with no XML declaration; XmlSerializer needs a serializable
            // runtime type, and its exceptions reach the caller.
            var settings = new XmlWriterSettings {
                Indent = true,
                Encoding = Encoding.UTF8,
                OmitXmlDeclaration = true
            };

            using var textWriter = new StringWriter();
            using (var xmlWriter = XmlWriter.Create(textWriter, settings)) {
                var ser = new XmlSerializer(toXml.GetType());
                ser.Serialize(xmlWriter, toXml);
            }

            return textWriter.ToString();
        }

        /// <summary>
        /// Remove no cache informações do token e chave pública e na base caso 
        /// </summary>
        /// <param name="dataBaseIsReady"></param>
        public void RemovePublicKey(bool dataBaseIsReady = true) {
            // The three cache entries are always removed, so the next authentication fetches a new
            // key and builds a new payload.
            _cacheInMemory.RemoveCache("PublicKey");
            _cacheInMemory.RemoveCache("AuthenticateToken");
            _cacheInMemory.RemoveCache("AuthenticatePayload");

            // With the database unavailable only the cache is cleared; a failure while clearing
            // the stored record is logged and not rethrown.
            if (!dataBaseIsReady)
                return;

            try {
                var autenticacaoBll = new AutenticacaoBLL(_db);
                var autenticacao = autenticacaoBll.GetAutenticacao();
                autenticacao.AuthenticationPayload = null;
                autenticacao.PublicKey = null;
                autenticacaoBll.SaveAuthentication(autenticacao);
            } catch (Exception exc) {
                _logger.LogAsError(exc, "Erro ao remover AuthenticationPayload e PublicKey do BD", nameof(RemovePublicKey));
            }
        }

        /// <summary>
        /// Model 65 maps to the NFC-e paths and 55 to the NF-e paths, each split by cancellation or
        /// emission; any other model throws ArgumentException.
        /// </summary>
        public string RetornaUrlConciliacaoFinanceira(string modelo, TipoConciliacaoFinanceira tipo)
            =>
                modelo switch {
                    "65" => tipo == TipoConciliacaoFinanceira.Cancelamento
                        ? UrlConciliacaoFinanceiraNfceCancelamento
                        : UrlConciliacaoFinanceiraNfceEmissao,
                    "55" => tipo == TipoConciliacaoFinanceira.Cancelamento
                        ? UrlConciliacaoFinanceiraNfeCancelamento
                        : UrlConciliacaoFinanceiraNfeEmissao,
                    _ => throw new ArgumentException("Modelo inválido")
                };

        /// <summary>
        ///     Salva DANFE e XML em disco
        /// </summary>
        /// <param name="retorno"></param>
        /// <param name="devolveXml"></param>
        /// <param name="diretorioDanfe"></param>
        /// <param name="diretorioXml"></param>
        /// <param name="extensaoDanfe"></param>
        public void Salva_Danfe_XML(RetornoPadrao retorno, bool? devolveXml, string diretorioDanfe, string diretorioXml, int extensaoDanfe) {
            var swSalvarDanfeXml = new Stopwatch();
            swSalvarDanfeXml.Start();
            // Without compressed XML nothing is written and the response is left unchanged.
            if (string.IsNullOrWhiteSpace(retorno.XmlCompactado))
                return;

            // With both directories blank the method returns before the compressed XML fields are
            // cleared, so they stay in the response.
            if (string.IsNullOrWhiteSpace(diretorioXml) && string.IsNullOrWhiteSpace(diretorioDanfe))
                return;

            // An empty or unusable directory turns writing off for that kind of file; XML is
            // written only when the caller asked for XML back.
            var gravaDanfe = CreateDirectory(diretorioDanfe);
            var gravaXML = devolveXml == true && CreateDirectory(diretorioXml);
            try {
                var xmlDesc = "";
                var xmlEvento = "";
                if (gravaXML || gravaDanfe) {
                    // Both XMLs are decoded before anything clears the compressed fields, because
                    // SaveXmlToDisk removes them after writing.
                    xmlDesc = DecodeFromZIP(retorno.XmlCompactado);
                    xmlEvento = DecodeFromZIP(retorno.XmlEventoCompactado);
                }

                // When XML was not requested, the compressed fields are dropped from the response
                // even if only the DANFE is saved.
                if (devolveXml != true) {
                    //Não devolve XML de transmissão
                    retorno.XmlCompactado = null;
                    retorno.XmlEventoCompactado = null;
                }

                if (!gravaDanfe && !gravaXML) {
                    return;
                }

                SaveDanfeToDisk(retorno, gravaDanfe, xmlDesc, diretorioDanfe, extensaoDanfe);
                // The event XML is written first as NFCeCanc-<key>.xml, skipped when blank; the
                // main XML follows as NFCe-<key>.xml, so Arquivo_XML ends up naming the main file.
                SaveXmlToDisk(retorno, gravaXML, xmlEvento, diretorioXml, $"NFCeCanc-{retorno.chNFe}.xml");
                SaveXmlToDisk(retorno, gravaXML, xmlDesc, diretorioXml, $@"NFCe-{retorno.chNFe}.xml");

                _logger.LogAsTrace($"Tempo Salvar Danfe/Xml {swSalvarDanfeXml.Elapsed.Duration()}",
                    nameof(Salva_Danfe_XML)
                );
            } catch (Exception exc) {
                // Write failures are logged and swallowed; fields already cleared stay cleared.
                _logger.LogAsError(exc, "Erro inesperado", nameof(Salva_Danfe_XML));
            }
        }

        /// <summary>
        ///     Salva o retorno da autorizacao do xml
        /// </summary>
        /// <param name="iid_produto"></param>
        /// <param name="iTipo_Processamento"></param>
        /// <param name="inNF"></param>
        /// <param name="iserie"></param>
        /// <param name="sCNPJ"></param>
        /// <param name="xml_gerado"></param>
        /// <param name="oretorno"></param>
        /// <param name="sURL_Autorizacao"></param>
        /// <param name="sXMLEventoDistribuicao"></param>
        /// <param name="dtProximaConsulta"></param>
        /// <returns></returns>
        public int Salva_Retorno_Autorizacao(Produto iid_produto, Tipo_Processamento iTipo_Processamento, long inNF, int iserie, string sCNPJ, //NOSONAR
            string xml_gerado, RetornoPadrao oretorno, string sURL_Autorizacao = "", string sXMLEventoDistribuicao = "",
            DateTime? dtProximaConsulta = default) {
            //NOSONAR
            if (ObjectExtension.IsNullOrEmpty(dtProximaConsulta)) {
                // With no next-consultation time, the next consultation is due now.
                dtProximaConsulta = DateTime.Now;
            }

            var Retorno = 0;

            var status = Situacao_Nota.AguardandoEnvio.GetHashCode();

            // A null or empty cStat becomes "", which is in no list and therefore ends as Erro.
            if (ObjectExtension.IsNullOrEmpty(oretorno.cStat)) {
                oretorno.cStat = "";
            }

            if (oretorno.cStat != "100" //Autorizado o uso da NF-e
                && oretorno.cStat != "101" //Cancelado no Sefaz
                && oretorno.cStat != "102" //Inutilizado no Sefaz
                && oretorno.cStat != "110" //Uso denegado
                && oretorno.cStat != "135" //Evento da NFC-e registrado
                && oretorno.cStat != "150" //Autorizado o uso da NF-e, autorização fora de prazo
                && oretorno.cStat != "151" //Cancelamento de NFC-e homologado fora de prazo
                && oretorno.cStat != "155" //Pedido de Cancelamento de NF-e fora de prazo
                && oretorno.cStat != "205" //NF-e está denegada na base de dados da SEFAZ
                && oretorno.cStat != "301" //Uso Denegado: Irregularidade fiscal do emitente
                && oretorno.cStat != "302" //Uso Denegado: Irregularidade fiscal do destinatário
                && oretorno.cStat != "303" //Uso Denegado: Destinatário não habilitado a operar na UF
                && oretorno.cStat != "307" //Uso Denegado: Ponto de Emissão não habilitado para NFC-e os modelos 65 e 55
                && oretorno.cStat != "501" //Rejeição: Cancelamento - evento recebido após cancelamento da NFC-e
                && oretorno.cStat != "M0009" //Contingência offline
                && oretorno.cStat != "M0013" //Documento anterior não autorizado
                && oretorno.cStat != "M0014" //Erro inesperado de resposta do serviço de autorização
                && oretorno.cStat != "M0015" //Erro inesperado de resposta do serviço de consulta
                && oretorno.cStat != "M0019" //lote sendo processado 
                && oretorno.cStat != "M0025" //lote duplicado com número de recebimento diferente
                && oretorno.cStat != "M0026" //Não foi possível recuperar o número de recibo
                && oretorno.cStat != "M0027" //Tempo da consulta esgotado, nenhuma resposta de retorno
                && oretorno.cStat != "M0034" //Timeout ou sefaz fora do ar
                ) {
                status = Situacao_Nota.Erro.GetHashCode();
            }

            // Refinements for recognized codes: disabled, cancelled, denied (authorization or
            // cancellation only) and awaiting response. For "100" none apply, so situacao stays
            // AguardandoEnvio; "M0019" becomes AguardandoRetorno.
            if (status != Situacao_Nota.Erro.GetHashCode()) {
                if (oretorno.cStat == "102" || oretorno.cStat == "M0025") {
                    status = Situacao_Nota.Inutilizada.GetHashCode();
                }

                if (oretorno.cStat == "101" || oretorno.cStat == "135" || oretorno.cStat == "151" || oretorno.cStat == "155" || oretorno.cStat == "501" || oretorno.cStat == "M0026") {
                    status = Situacao_Nota.Cancelada.GetHashCode();
                }

                if (iTipo_Processamento == Tipo_Processamento.Autorizacao || iTipo_Processamento == Tipo_Processamento.Cancelamento) {
                    if (oretorno.cStat == "110" || oretorno.cStat == "205" || oretorno.cStat == "301" || oretorno.cStat == "302" || oretorno.cStat == "303" || oretorno.cStat == "307") {
                        status = Situacao_Nota.ComErro.GetHashCode();
                    }
                }

                if (oretorno.cStat == "M0009" || oretorno.cStat == "M0013" || oretorno.cStat == "M0014" || oretorno.cStat == "M0015" || oretorno.cStat == "M0019" || oretorno.cStat == "M0034") {
                    status = Situacao_Nota.AguardandoRetorno.GetHashCode();
                }
            }

            RetornoAutorizacoes? oRetAutorizacao = null;

            var idproduto = iid_produto.GetHashCode();
            try {
                // GravaNovo stays true when a row already exists for product, number, series and
                // CNPJ, and that row is updated; it turns false for a new row, which is then
                // inserted with Salvar.
                var GravaNovo = true;
                oRetAutorizacao = _autorizacoesBLL.GetRetornoAutorizacoes().FirstOrDefault(f => f.id_produto == idproduto && f.numeroNota == inNF && f.serie == iserie && f.cnpj == sCNPJ);
                if (oRetAutorizacao == null) {
                    GravaNovo = false;
                    oRetAutorizacao = new RetornoAutorizacoes {
                        id_produto = idproduto,
                        cnpj = sCNPJ,
                        numeroNota = inNF,
                        serie = iserie,
                        data_solicitacao = DateTime.Now,
                        StatusSincronizacaoMID = 0
                    };
                }
                oRetAutorizacao.ProximaConsulta = dtProximaConsulta;
                oRetAutorizacao.data_alteracao = DateTime.Now;
                oRetAutorizacao.situacao = status;

                // An authorization URL is stored only when given and the row has none yet.
                if (!ObjectExtension.IsNullOrEmpty(sURL_Autorizacao)) {
                    if (ObjectExtension.IsNullOrEmpty(oRetAutorizacao.URL_Autorizacao)) {
                        oRetAutorizacao.URL_Autorizacao = sURL_Autorizacao;
                    }
                }

                if (status != Situacao_Nota.Erro.GetHashCode()) {
                    if (iTipo_Processamento == Tipo_Processamento.Autorizacao) {
                        oRetAutorizacao.jsonretornoConsulta = null;
                        oRetAutorizacao.jsonretornoAutorizacao = EncodeToZIP(JsonSerializerPath.Serialize(oretorno, new JsonSerializerOptions() { IgnoreNullValues = true }));

                        // For "M0014", "M0015", "M0019" and "M0034" the next consultation is set
                        // ten minutes ahead and the response is also kept as the consultation
                        // result.
                        if (oretorno.cStat == "M0014" || oretorno.cStat == "M0015" || oretorno.cStat == "M0019" || oretorno.cStat == "M0034") {
                            oRetAutorizacao.ProximaConsulta = DateTime.Now.AddMinutes(10);
                            oRetAutorizacao.jsonretornoConsulta = EncodeToZIP(JsonSerializerPath.Serialize(oretorno, new JsonSerializerOptions() { IgnoreNullValues = true }));
                        }

                        if (oretorno.cStat == "100" || oretorno.cStat == "150") {
                            oRetAutorizacao.CodStatus = oretorno.cStat;
                            oRetAutorizacao.jsonretornoConsulta = oRetAutorizacao.jsonretornoAutorizacao;
                        }

                        if (oretorno.cStat == "110" || oretorno.cStat == "205" || oretorno.cStat == "301" || oretorno.cStat == "302" || oretorno.cStat == "303") {
                            oRetAutorizacao.CodStatus = oretorno.cStat;
                            oRetAutorizacao.jsonretornoConsulta = oRetAutorizacao.jsonretornoAutorizacao;
                        }

                        // For "M0025" and "M0026" the generated XML is dropped, so xml_enviado
                        // remains null.
                        if (oretorno.cStat == "M0025" || oretorno.cStat == "M0026") {
                            xml_gerado = "";
                            oRetAutorizacao.xml_enviado = null;
                        }
                    } else if (iTipo_Processamento == Tipo_Processamento.Cancelamento) {
                        oRetAutorizacao.jsonretornoConsulta = null;
                        oRetAutorizacao.jsonretornoCancelamento = EncodeToZIP(JsonSerializerPath.Serialize(oretorno, new JsonSerializerOptions() { IgnoreNullValues = true }));
                        oRetAutorizacao.xml_enviado = null;

                        if (oretorno.cStat == "101" || oretorno.cStat == "135" || oretorno.cStat == "151" || oretorno.cStat == "155") {
                            oRetAutorizacao.CodStatus = oretorno.cStat;
                            oRetAutorizacao.jsonretornoConsulta = oRetAutorizacao.jsonretornoCancelamento;
                        }

                        if (oretorno.cStat == "110" || oretorno.cStat == "205" || oretorno.cStat == "301" || oretorno.cStat == "302" || oretorno.cStat == "303" || oretorno.cStat == "307") {
                            oRetAutorizacao.CodStatus = oretorno.cStat;
                            oRetAutorizacao.jsonretornoConsulta = oRetAutorizacao.jsonretornoCancelamento;
                        }
                    } else if (iTipo_Processamento == Tipo_Processamento.Inutilizacao) {
                        oRetAutorizacao.jsonretornoConsulta = null;
                        oRetAutorizacao.jsonretornoInutilizacao = EncodeToZIP(JsonSerializerPath.Serialize(oretorno, new JsonSerializerOptions() { IgnoreNullValues = true }));
                        oRetAutorizacao.xml_enviado = null;
                        if (oretorno.cStat != "102") {
                            oRetAutorizacao.CodStatus = oretorno.cStat;
                            oRetAutorizacao.jsonretornoConsulta = oRetAutorizacao.jsonretornoInutilizacao;
                        }
                    } else {
                        if (oretorno.cStat == "M0014" || oretorno.cStat == "M0015" || oretorno.cStat == "M0019" || oretorno.cStat == "M0034") {
                            oRetAutorizacao.CodStatus = oretorno.cStat;
                        }
                        oRetAutorizacao.jsonretornoConsulta = EncodeToZIP(JsonSerializerPath.Serialize(oretorno, new JsonSerializerOptions() { IgnoreNullValues = true }));

                        if (oretorno.cStat == "100" || oretorno.cStat == "150" || oretorno.cStat == "101" || oretorno.cStat == "135" || oretorno.cStat == "151" || oretorno.cStat == "155" || oretorno.cStat == "110" || oretorno.cStat == "205" || oretorno.cStat == "301" || oretorno.cStat == "302" || oretorno.cStat == "303" || oretorno.cStat == "307" || oretorno.cStat == "102") {
                            //Processado com sucesso
                            oRetAutorizacao.CodStatus = oretorno.cStat;
                            oRetAutorizacao.jsonretornoAutorizacao = null;
                            oRetAutorizacao.jsonretornoCancelamento = null;
                            oRetAutorizacao.jsonretornoInutilizacao = null;
                        }
                    }

                    // The sent XML is stored compressed only for codes outside the internal set
                    // and only when an XML was generated.
                    if (oretorno.cStat != "M0009" && oretorno.cStat != "M0013" && oretorno.cStat != "M0014" && oretorno.cStat != "M0015" && oretorno.cStat != "M0019" && oretorno.cStat != "M0034") {
                        //Não existe xml em tratamentos internos
                        if (!ObjectExtension.IsNullOrEmpty(xml_gerado))
                            oRetAutorizacao.xml_enviado = EncodeToZIP(xml_gerado);
                    }
                } else {
                    //Erro da Sefaz
                    oRetAutorizacao.jsonretornoConsulta = EncodeToZIP(JsonSerializerPath.Serialize(oretorno, new JsonSerializerOptions() { IgnoreNullValues = true }));
                    // For an unrecognized code the response is stored as the consultation result
                    // and CodStatus keeps the raw code.
                    oRetAutorizacao.CodStatus = oretorno.cStat;
                }

                if (GravaNovo) {
                    _autorizacoesBLL.AtualizarRetornoAutorizacoes(oRetAutorizacao);
                } else {
                    _autorizacoesBLL.Salvar(oRetAutorizacao);
                }

                // Returns the row's id_nota, or 0 when any step threw.
                Retorno = oRetAutorizacao.id_nota;
            } catch (Exception exc) {
                _logger.LogAsError(exc, "Erro inesperado", nameof(Salva_Retorno_Autorizacao));
            }

            return Retorno;
        }

        /// <summary>
        ///     Pesquisa a chave pública de rede, salva no cache e no banco caso base esteja pronta.
        ///     Gera o token de autorização.
        /// </summary>
        /// <param name="baseAdress"></param>
        /// <exception cref="InvalidPublicKeyException"></exception>
        public async Task SearchAuthenticationDataAsync(string baseAdress) {
            // Each attempt runs inside the retry policy: obtain the public key from cache,
            // database or network, build the payload, then authenticate.
            await _resiliencePolicies.ExecuteAsync(async (ctx) => {
                var autenticacao = await VerifyExistenceOfPublicKeyAsync(baseAdress, true);
                GenereateAuthenticationPayload(autenticacao, autenticacao.Password);

                try {
                    await _httpClientEvo.ExecuteAuthenticationAsync(baseAdress);
                } catch (InvalidPublicKeyException) {
                    RemovePublicKey();
                    throw;
                }
            }, _pollyContext);
        }

        public string SelecionaURLDanfe(string Versao, DadosEmissor emissorbase) {
            // The default version is "3.10" and the default QR code version "100", unless the
            // emitter sets a default schema version.
            var ut = new UtilTransfomadores();
            var sVersao = "3.10";
            VersaoQRCode = "100";
            try {
                if (!ObjectExtension.IsNullOrEmpty(emissorbase.VersaoSchemaPadraoNFCe)) {
                    sVersao = emissorbase.VersaoSchemaPadraoNFCe!;
                }
            } catch {
                // ignored
            }

            // A blank version becomes the default; a version that GetVersao ranks lower than the
            // default is raised to it. Example: no emitter setting and "" gives "3.10".
            if (ObjectExtension.IsNullOrEmpty(Versao)) {
                Versao = sVersao;
            } else {
                if (ut.GetVersao(Versao) < ut.GetVersao(sVersao)) {
                    Versao = sVersao;
                }
            }

            // The emitter's base URLs apply unless its URL list has an entry for the chosen
            // version, which then supplies both URLs and, when set, the QR code version.
            UrlDanfe = emissorbase.UrlDanfe;
            UrlDanfeConsulta = emissorbase.UrlDanfeConsulta;

            try {
                if (emissorbase.URLDanfeList != null) {
                    if (emissorbase.URLDanfeList!.Any()) {
                        var UrlDanfeObj = emissorbase.URLDanfeList!.FirstOrDefault(f => f.VersaoSchema == Versao);

                        if (UrlDanfeObj != null) {
                            UrlDanfe = UrlDanfeObj.UrlDanfe;
                            UrlDanfeConsulta = UrlDanfeObj.UrlDanfeConsulta;

                            if (!ObjectExtension.IsNullOrEmpty(UrlDanfeObj.VersaoQRCode)) {
                                VersaoQRCode = UrlDanfeObj.VersaoQRCode;
                            }
                        }
                    }
                }
            } catch {
                // ignored
            }

            // The returned version can differ from the argument; GetDanfe ignores it and uses only
            // the URL properties.
            return Versao;
        }

        /// <summary>
        ///     Monta xml com nfeProc para distribuição
        /// </summary>
        /// <param name="XML"></param>
        /// <param name="oRetorno"></param>
        /// <returns></returns>
        public string? Transforma_XML_Distribuicao(string XML, RetornoPadrao oRetorno) {
            try {
                var myUtil = new UtilTransfomadores();
                // The compressed XML from the response takes precedence over the XML argument.
                var xmlDesc = ObjectExtension.IsNullOrEmpty(oRetorno.XmlCompactado)
                    ? XML
                    : DecodeFromZIP(oRetorno.XmlCompactado);
                var Versao = myUtil.GetConteudoAtributoRecursivo(xmlDesc, "versao");

                // The document is wrapped in nfeProc with a protNFe built from the response: key
                // from the infNFe Id without "NFe", receipt time, cStat and message, all with the
                // document's version. Any failure returns null.
                var nfe1 = "<nfeProc versao=\"" + Versao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">";
                var nfe2 = "<protNFe versao=\"" + Versao +
                           "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infProt><verAplic>Beltaro MID-e</verAplic><chNFe>" +
                           myUtil.GetConteudoAtributoRecursivo(myUtil.GetConteudoTag(xmlDesc, "infNFe"), "Id")
                               .Replace("NFe", "") + "</chNFe><dhRecbto>" + oRetorno.dhRetorno + "</dhRecbto><cStat>" +
                           oRetorno.cStat + "</cStat><xMotivo>" + oRetorno.xMotivo + "</xMotivo></infProt></protNFe>";

                return EncodeToZIP(nfe1 + xmlDesc + nfe2 + "</nfeProc>");
            } catch {
                return default;
            }
        }

        /// <summary>
        ///     Converte o objeto DadosEmissor (ARQUIVO DE CONFIGURAÇÃO)
        ///     para o objeto do tipo MidCadastro
        /// </summary>
        /// <param name="emissor"></param>
        /// <returns></returns>
        public MidCadastro TransformaDadosEmissorEmMidCadastro(DadosEmissor emissor) {
            return new MidCadastro {
                Bairro = emissor.Bairro,
                Cep = emissor.Cep,
                Cnae = emissor.CNAE,
                CnpjCpf = emissor.CnpjCpf,
                CodMunicipioIbge = emissor.CodMunicipioIBge,
                Complemento = emissor.Complemento,
                Ddd = emissor.DDD,
                DescMunicipio = emissor.DescMunicipio,
                InscrEstadual = emissor.InscrEstadual,
                InscrMunicipal = emissor.InscrMunicipal,
                Logradouro = emissor.Logradouro,
                LxCrt = emissor.CRT,
                Numero = emissor.Numero,
                RazaoSocialNomeCompleto = emissor.RazaoSocial,
                Telefone = emissor.Telefone,
                Uf = emissor.UF
            };
        }

        /// <summary>
        ///     Verificar se email é válido USANDO EXPRESSÃO REGULAR
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public string Valida_Email(string email) //NOSONAR
        {
            // A blank address returns "".
            if (string.IsNullOrWhiteSpace(email))
                return string.Empty;
            // The address is lowercased and accent-stripped before matching; the normalized form
            // is what gets returned.
            var emailLower = _utilTransfomadores.RemoveAccents(email.ToLower());
            if (!Regex.IsMatch(emailLower, @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z]{2,4})|(([0-9]{1,3}\.){3}[0-9]{1,3}))\z")) {//NOSONAR
                return string.Empty;
            }

            return emailLower;
        }

        /// <summary>
        ///     Verificar se banco de dados foi corrompido
        /// </summary>
        /// <param name="MsgErro"></param>
        /// <returns></returns>
        public bool ValidaBDCorrompido(string MsgErro) {
            return !string.IsNullOrEmpty(MsgBDCorrompido.Find(f => f.Contains(MsgErro)));
        }

        public void ValidaDadosConciliacaoFinanceira(DadosConciliacaoFinanceira dados) {
            // Checks stop at the first failure: 44-character key, protocol, model 65 or 55,
            // non-empty payment list, then each payment.
            VerificaChaveNFe(dados.chNFe, 44);

            VerificaProtocolo(dados.Protocolo);

            var modelo = GetModeloByChave(dados.chNFe);
            VerificaModeloValido(modelo);

            VerificaDetPagList(dados.DetPagList);

            foreach (var item in dados.DetPagList) {
                VerificaDetalhesPagamento(item);
            }
        }

        public bool ValidaPastaBDCorrompido() {
            // Looks for the marker named BD_CORROMPIDO followed by today's year, zero-padded month
            // and zero-padded day with ".TXT", inside the log folder's subfolder named after this
            // machine.
            var strFile = $"BD_CORROMPIDO{DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0')}.TXT";
            return File.Exists(PathExtensions.PathCombineOSPlatform(PathExtensions.AppDirectories.Log, Environment.MachineName, strFile));
        }

        /// <summary>
        /// Verifica se existe chave pública no cache e no banco de dados quanto a base de dados está disponível.
        /// Se não houver, então faz pesquisa de rede
        /// </summary>
        /// <param name="baseAdress"></param>
        /// <param name="dataBaseIsReady"></param>
        /// <returns></returns>
        public async Task<Autenticacao> VerifyExistenceOfPublicKeyAsync(string baseAdress, bool dataBaseIsReady) {
            var autenticacaoBll = new AutenticacaoBLL(_db);
            var autenticacao = new Autenticacao();

            // When the database is available, the stored record is returned if the cache already
            // holds a key, or cached and returned if the record holds one.
            if (dataBaseIsReady) {
                autenticacao = autenticacaoBll.GetAutenticacao();

                if (_cacheInMemory.GetCache<string>("PublicKey") is not null) {
                    return autenticacao;
                }

                if (!string.IsNullOrWhiteSpace(autenticacao.PublicKey)) {
                    _cacheInMemory.SetAuthenticateToken(autenticacao.PublicKey, "PublicKey", ExpirationTimeSecondsAuthenticatePayload);
                    return autenticacao;
                }
            }

            // Otherwise the key is requested without authentication with a 20-second timeout.
            var httpClientData = new HttpClientData {
                Api = "services/GetPublicKey",
                TimeOutSeconds = 20,
                UseAuthentication = false,
                FullUrl = baseAdress
            };

            var jsonDeserialized = await _httpClientEvo.GetAsync(httpClientData);

            var headerAuthentication = (HeaderAuthentication)JsonSerializerPath.Deserialize(jsonDeserialized, typeof(HeaderAuthentication));

            // Without the database, the result is a fresh record that carries only the public key.
            autenticacao.PublicKey = headerAuthentication.PublicKey;

            if (dataBaseIsReady) {
                autenticacaoBll.SaveAuthentication(autenticacao);
            }

            // The key is cached for 24 hours in both paths.
            _cacheInMemory.SetAuthenticateToken(autenticacao.PublicKey, "PublicKey", ExpirationTimeSecondsAuthenticatePayload);
            return autenticacao;
        }

    }
}
