/*
 * Business logic for NF-e/NFC-e notes on the client side. Each public operation checks its input
 * against the registered emitter, rejects inactive emitters, fills the shared _dadosAutorizacao
 * and builds a comunicacao object. It then posts JSON, or zipped and form-encoded JSON, to a web
 * API endpoint and deserializes the answer into RetornoPadrao or a related type. Results of
 * authorizations, cancellations, queries and single-number voids are stored through
 * Salva_Retorno_Autorizacao, and later calls for the same note read that row back to reuse the
 * server URL that handled it. When the caller asks, returned XML is decompressed, rendered into a
 * DANFE by GetDanfe and written to disk by Salva_Danfe_XML. State such as retorno, comunicacao,
 * emissor and the last-used URL lives in instance fields, so calls on one instance share it.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using DanfeGenerator;
using Beltaro.Tools;
using System.Threading.Tasks;
using Polly.Retry;
using System.Security.Cryptography;
using System.Collections.Generic;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Net.Http;
using System.Web;
using Polly;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Common.External.Model;

using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.Comunicacao;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using System.Text.Json;
using Beltaro.MIDe.Client.Core.Tools;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using System.Reflection;
using DanfeGenerator.Models;
using NotaDetalheRetorno = Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// Implements the note operations against the remote API. Shared fields inherited from
    /// AbstractProduto (retorno, emissor, comunicacao, _dadosAutorizacao, UrlEspecifica,
    /// SomenteUrlCentral) are overwritten by each call, so one operation's result stays in retorno
    /// until the next operation replaces it.
    /// </summary>
    public class NFe : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        #region Private Fields

        private const int danfePadrao = 0;
        /// <summary>
        /// Pending-authorization store that AutorizaDpec uses to read contingency notes and update
        /// their status.
        /// </summary>
        private readonly autorizacoesPendentesBLL _autorizacoesPendentes;
        /// <summary>
        /// A second store over the same context, which GetUltimaNota uses to query the highest
        /// pending note number.
        /// </summary>
        private readonly autorizacoesPendentesBLL _autorizacoesPendentesBLL;

        private readonly DanfeGenerator.Interfaces.IDanfeFactory _danfeGeneratorFactory;

        private readonly RetornoAutorizacoesBLL _retornoAutorizacoesBLL;
        private readonly notaProcessoIncompletoBLL _notaProcessoIncompletoBLL;

        private readonly IHttpClientEvo _httpClientEvo;

        private readonly ICacheInMemory _cacheInMemory;

        /// <summary>
        /// Holds the underlying value of Produto.NFCE, since an enum's GetHashCode returns that
        /// value. Every lookup in the stored returns is filtered by it, and it is sent as IdProduto
        /// on each request.
        /// </summary>
        private readonly int idProdutoC = Produto.NFCE.GetHashCode();

        /// <summary>
        /// Server code copied into _dadosAutorizacao. Verifica_Servidor_URL_Utilizada resets it to
        /// -1 before each operation that pins a URL.
        /// </summary>
        private int iCodigo_Servidor = -1;

        /// <summary>
        /// URL of the server that last handled a note, read from the stored returns. It is only
        /// ever assigned and never cleared, so after one call finds a URL, later calls on the same
        /// instance keep pinning to it even when their own note has no stored URL.
        /// </summary>
        private string sURL_Ultima_Consulta = "";

        /// <summary>
        /// Built once at construction from the current date and hour, in the pattern NFe + yyyyMMdd
        /// + HH + .txt. Because it is an instance field, a long-lived instance keeps passing the
        /// name of the hour in which it was created.
        /// </summary>
        public string sNomeArquivoLog = "NFe" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Builds every BLL over the same ClientCoreDBContext, so reads and updates made through
        /// them share one context. _configuracoesBLL is a base-class field that ProcessaRetorno and
        /// all the save paths read.
        /// </summary>
        public NFe(ClientCoreDBContext db, ILoggerAdapter logger, DanfeGenerator.Interfaces.IDanfeFactory danfeGeneratorFactory, IHttpClientEvo httpClientEvo)
            : base(db, logger, danfeGeneratorFactory)
        {
            this._logger = logger;
            _configuracoesBLL = new configuracoesBLL(this._db);
            _retornoAutorizacoesBLL = new RetornoAutorizacoesBLL(_db);
            _autorizacoesPendentes = new autorizacoesPendentesBLL(_db);
            _autorizacoesPendentesBLL = new autorizacoesPendentesBLL(_db);
            _notaProcessoIncompletoBLL = new notaProcessoIncompletoBLL(_db);

            this._danfeGeneratorFactory = danfeGeneratorFactory;

            this._httpClientEvo = httpClientEvo;
            // With no HTTP client supplied, the null-conditional call leaves the cache null
            // instead of throwing.
            this._cacheInMemory = _httpClientEvo?.GetCacheInMemory();
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Copies each non-default DanfeParams property onto the public instance property of T with
        /// the same name, ignoring case. Example: if DanfeParams has an int property set to 2 and T
        /// has a property of that name, the target becomes 2; values of 0, false or null count as
        /// not given and leave the target untouched. So DanfeParams cannot reset a value to its
        /// default. Properties are looked up on the compile-time T, not the runtime type, and a
        /// null parametros does nothing.
        /// </summary>
        private static void AtualizarDadosComDanfeParams<T>(DanfeParams parametros, T classe)
        {
            if (parametros is null)
                return;

            var classeType = typeof(T);

            foreach (var propDanfe in typeof(DanfeParams).GetProperties())
            {
                var propDanfeValor = propDanfe.GetValue(parametros);

                var objProp = classeType.GetProperty(propDanfe.Name, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);

                // The null test excludes unset reference and nullable values. The comparison with
                // GetDefault also excludes zero-valued structs such as 0 or false.
                if (objProp != null && propDanfeValor != null && !EqualityComparer<object>.Default.Equals(propDanfeValor, GetDefault(propDanfe.PropertyType)))
                {
                    objProp.SetValue(classe, propDanfeValor);
                }
            }
        }

        /// <summary>
        /// Returns what default would give for a runtime Type: a boxed zero value for structs and
        /// null for reference types. For Nullable properties, Activator.CreateInstance yields null,
        /// which matches an unset nullable.
        /// </summary>
        private static object GetDefault(Type type)
        {
            if (type.IsValueType)
                return Activator.CreateInstance(type);

            return null;
        }

        /// <summary>
        /// Renders the DANFE for a returned XML and stores the bytes in retorno.Danfe. It returns
        /// nothing and turns every failure into a log entry, so callers find the outcome only in
        /// retorno.Danfe. The emitter is found by the CNPJ inside &lt;emit&gt;, and its stored JSON
        /// settings decide item values, footer and the optional message. tpDanfe picks the layout:
        /// NFCe, NFE (landscape A4), NFE_RETRATO and NFE_80mm each map to their own report type.
        /// </summary>
        private void GetDanfe(string sXML, int tpDanfe, int extensaoDanfe, bool imprimirMarcaDagua = false, Core.Common.Models.Personalizacao personalizacaoDanfe = null)
        {
            // Nothing to render, so retorno.Danfe keeps whatever it already held.
            if (sXML.IsNullOrEmpty())
            {
                return;
            }

            var iniTime = DateTime.Now;

            try
            {
                // Reading the <emit> content first means the CNPJ read next comes from the issuer
                // block, not from wherever a CNPJ tag first appears in the whole note.
                var emit = utiltransfomadores.GetConteudoTag(sXML, "emit");

                var dadosEmissor = _emitBLL.GetEmitByCNPJ(utiltransfomadores.GetConteudoTag(emit, "CNPJ"));

                // Emitter settings are stored as a JSON string. If no emitter matches the CNPJ and
                // the lookup yields null, reading it throws, the catch below logs the error, and
                // no DANFE is produced.
                DadosEmissor dadosMidEmissor = (DadosEmissor)JsonSerializer.Deserialize(dadosEmissor.dadosEmissor, typeof(DadosEmissor));

                // A missing MensagemImpressao or GerarValoresItens means item values are not
                // printed.
                bool imprimeValorItem = (bool?)dadosMidEmissor?.MensagemImpressao?.GerarValoresItens ?? false;

                // The footer is printed whenever the emitter has any RodapeDanfe object
                // configured, whatever its content.
                bool imprimeRodape = dadosMidEmissor?.RodapeDanfe is not null;

                //Pré processamento da NFe para se adequar as regras de impressão do DanfeGenerator
                try
                {
                    // Best effort: if the signature node cannot be removed, the XML is rendered
                    // unchanged.
                    sXML = utiltransfomadores.RemoveNodeAssinaturaResposta(sXML);
                }
                catch
                {
                }

                var reportFormat = RenderReportFormat.PDF.ToString();

                //Testa se é png, se não for, deixa PDF como padrão
                if (extensaoDanfe == ExtensaoDanfe.png.GetHashCode())
                {
                    reportFormat = RenderReportFormat.PNG.ToString();
                }

                // Canhoto is passed only when positive, so a null personalizacaoDanfe and a
                // negative value both fall back to 0. ImprimeVlrNfe is always on.
                DadosDanfe dadosDanfe = new()
                {
                    Xml = sXML,

                    LogoBinary = dadosEmissor.Logo_Imagem,

                    Mensagem = "",

                    GerarValoresItens = imprimeValorItem,

                    RenderReportFormat = reportFormat,

                    ImprimeRodape = imprimeRodape,

                    ImprimeMarcaDagua = imprimirMarcaDagua,
                    
                    ImprimeVlrNfe = true,

                    Customizacao = new()
                    {
                        Canhoto = (personalizacaoDanfe?.Canhoto > 0) ? personalizacaoDanfe.Canhoto : 0,
                        OcultarValorTotal = personalizacaoDanfe?.OcultarValorTotal ?? false
                    }
                };

                // The server's message of interest is printed only when the emitter enables
                // printing and its configured code equals the code the server sent. This reads the
                // shared retorno, so GetDanfe must run after retorno holds the server response.
                if (dadosMidEmissor?.MensagemImpressao is not null && dadosMidEmissor.MensagemImpressao.ImprimeMensagem && retorno.MensagemInteresse is not null)
                {
                    if (retorno.MensagemInteresse.Codigo == dadosMidEmissor.MensagemImpressao.Codigo)
                    {
                        dadosDanfe.Mensagem = retorno.MensagemInteresse.Descricao;
                    }
                }

                // Enum members are compared through GetHashCode, which for an enum is its integer
                // value. This is how the integer tpDanfe sent by the caller is matched.
                if (tpDanfe == TipoEmissaoDanfe.NFCe.GetHashCode())
                {
                    retorno.Danfe = _danfeGeneratorFactory.Create(DanfeType.DanfeNFCe).GetReportBytes(dadosDanfe);
                }
                else if (tpDanfe == TipoEmissaoDanfe.NFE.GetHashCode())//A4 Horizontal
                {
                    retorno.Danfe = _danfeGeneratorFactory.Create(DanfeType.DanfeCustomizado).GetReportBytes(dadosDanfe);
                }
                else if (tpDanfe == TipoEmissaoDanfe.NFE_RETRATO.GetHashCode())
                {
                    retorno.Danfe = _danfeGeneratorFactory.Create(DanfeType.DanfeNFEA4).GetReportBytes(dadosDanfe);
                }
                else if (tpDanfe == TipoEmissaoDanfe.NFE_80mm.GetHashCode())
                {
                    retorno.Danfe = _danfeGeneratorFactory.Create(DanfeType.DanfeNFE80mm).GetReportBytes(dadosDanfe);
                }
                else
                {
                    // Any tpDanfe value not matched above renders the DanfeA4 layout.
                    retorno.Danfe = _danfeGeneratorFactory.Create(DanfeType.DanfeA4).GetReportBytes(dadosDanfe);
                }

                _logger.LogAsInformation("Tempo Gerar Danfe " + proxyutil.Tempo_Processamento(iniTime));
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so the operation that asked for the DANFE
                // still returns its server response, only without Danfe bytes.
                _logger.LogAsError(e, "Erro ao gerar danfe", e, true);
            }
        }

        /// <summary>
        /// Applies the side effects of a server response. It flags the emitter for reload when the
        /// server's change timestamp is newer than the local one. It also persists the moment
        /// consumption was blocked when DesvioConsumoIndevido is set. Both timestamps are formatted
        /// as yyyyMMddHHmmss and compared as longs, which orders them by time to the second and
        /// ignores fractions, so values equal to the second do not trigger a reload.
        /// </summary>
        private void ProcessaRetorno(RetornoPadrao retorno)
        {
            if (!retorno.DataAlteracao.IsNullOrEmpty() && !DataAlteracao.IsNullOrEmpty())
            {
                this.AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
            }

            if (this.AtualizaEmissores)
            {
                // AtualizaEmissores is reassigned only when both timestamps exist. Otherwise its
                // earlier value is kept, and RecarregarCnpj can be set from a previous comparison.
                this.RecarregarCnpj = emissor.CnpjCpf;
            }

            var configuracoes = _configuracoesBLL.GetConfiguracoesDTO();

            if (retorno.DesvioConsumoIndevido)
            {
                // The block time is saved at once through UpdateConfiguracoesDTO, so it outlives
                // this instance.
                configuracoes.BloqueioConsumoIndevido = DateTime.Now;
                _configuracoesBLL.UpdateConfiguracoesDTO(configuracoes);
            }
        }

        /// <summary>
        /// Builds the standard inactive-emitter answer, code M0002, on top of the DadosJsonNulo
        /// error, stores it in the shared retorno and logs the elapsed time. Callers that ignore
        /// the return value still find the error in retorno.
        /// </summary>
        private RetornoPadrao RetornaCNPJInativo(DateTime dtInicio)
        {
            this.retorno = msgErros.RetornaErro(Common.CodErro.DadosJsonNulo);
            this.retorno.cStat = "M0002";
            this.retorno.xMotivo = "O CNPJ está inativo para emissão";
            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dtInicio), retorno);
            return retorno;
        }

        /// <summary>
        /// Writes the rendered DANFE and the decoded XML to the configured folders, naming both
        /// NFe-&lt;chNFe&gt; from the shared retorno. It then swaps the in-memory payloads for file
        /// names: a saved DANFE clears retorno.Danfe and sets Arquivo_Danfe, and a saved XML clears
        /// XmlCompactado and sets Arquivo_XML. Callers pass empty folders when saving is disabled,
        /// which turns both writes off. When xmlDescompactado is empty nothing happens, so Danfe
        /// bytes and XmlCompactado stay in the response.
        /// </summary>
        private void Salva_Danfe_XML(bool? DevolveXml, string sDiretorio_Danfe, string sDiretorio_XML, string xmlDescompactado, int extensaoDanfe)
        {
            DateTime dtIni = DateTime.Now;
            var flagSalvo = false;

            if (!xmlDescompactado.IsNullOrEmpty())
            {
                var EmissaoArq = false;
                string strNome_Arq = "";
                StreamWriter sw;
                var nomeArquivo = "";
                try
                {
                    // Any failure while creating a folder is caught below before EmissaoArq is
                    // set. In that case neither the DANFE nor the XML is written.
                    if (!sDiretorio_Danfe.IsNullOrEmpty() && !Directory.Exists(sDiretorio_Danfe))
                    {
                        Directory.CreateDirectory(sDiretorio_Danfe);
                    }

                    if (!sDiretorio_XML.IsNullOrEmpty() && !Directory.Exists(sDiretorio_XML))
                    {
                        Directory.CreateDirectory(sDiretorio_XML);
                    }

                    //Usuário "forçou" a escrever em um local que não existe, ele será tratado pelo catch
                    var EmitirDanfe = (!sDiretorio_Danfe.IsNullOrEmpty() && Directory.Exists(sDiretorio_Danfe));

                    //Usuário "forçou" a escrever em um local que não existe, ele será tratado pelo catch
                    EmissaoArq = (!sDiretorio_XML.IsNullOrEmpty() && Directory.Exists(sDiretorio_XML) && DevolveXml == true);

                    // Unless the caller explicitly asked for the XML, the compressed XML is
                    // removed from the response, even when no file is written.
                    if (DevolveXml == null || DevolveXml == false)
                    {
                        retorno.XmlCompactado = null;
                    }

                    // The name comes from retorno.chNFe, so retorno must already hold the server
                    // answer for this note.
                    nomeArquivo = "NFe-" + retorno.chNFe;

                    if (EmitirDanfe)
                    {
                        strNome_Arq = Tools.IO.PathExtensions.PathCombineOSPlatform([sDiretorio_Danfe, nomeArquivo]);

                        // flagSalvo turns on only when bytes exist; a DANFE folder with no
                        // rendered bytes writes nothing.
                        if (!(retorno.Danfe is null))
                        {
                            flagSalvo = true;
                            string extensaoArquivo = ".pdf";
                            if (extensaoDanfe == ExtensaoDanfe.png.GetHashCode())
                            {
                                extensaoArquivo = ".png";
                            }

                            // FileMode.Create overwrites an earlier file for the same key, for
                            // example when a note is queried again after authorization.
                            using (FileStream file = new(strNome_Arq + extensaoArquivo, FileMode.Create))
                            {
                                file.Write(retorno.Danfe, 0, retorno.Danfe.Length);
                            }
                            retorno.Arquivo_Danfe = nomeArquivo + extensaoArquivo;
                            retorno.Danfe = null;
                        }
                    }
                }
                catch (Exception e)
                {
                    _logger.LogAsError(e, "Erro inesperado");
                }

                // This try is separate, so a failure while writing the DANFE bytes does not stop
                // the XML from being saved.
                try
                {
                    if (EmissaoArq)
                    {
                        flagSalvo = true;
                        strNome_Arq = Tools.IO.PathExtensions.PathCombineOSPlatform([sDiretorio_XML, nomeArquivo]);
                        // append: false overwrites any existing XML file, and WriteLine adds a
                        // line break after the content.
                        sw = new StreamWriter(strNome_Arq + ".xml", false);
                        sw.WriteLine(xmlDescompactado);
                        sw.Flush();
                        sw.Close();
                        sw.Dispose();
                        retorno.Arquivo_XML = nomeArquivo + ".xml";
                        retorno.XmlCompactado = null;
                    }
                }
                catch (Exception e)
                {
                    _logger.LogAsError(e, "Erro inesperado");
                }
            }

            // The timing is logged only when at least one write was attempted.
            if (flagSalvo)
            {
                _logger.LogAsTrace("Tempo Salvar Danfe/XML " + proxyutil.Tempo_Processamento(dtIni));
            }
        }

        /// <summary>
        /// Chooses the schema version for local XML generation. The emitter's
        /// VersaoSchemaPadraoNFCe, or 3.10 when that is empty, acts as a floor. An empty request
        /// uses the floor, a request below it is raised to it, and a higher one is kept. Example:
        /// with floor 3.10, a lower requested version returns 3.10 and a higher one is returned
        /// unchanged. Versions are compared through utiltransfomadores.GetVersao rather than as
        /// text.
        /// </summary>
        private string SelecionaVersao(string Versao)
        {
            string Versao_Schema_Minima = "3.10";

            try
            {
                // Reading the emitter setting is guarded, so any failure keeps the 3.10 fallback.
                if (!emissor.VersaoSchemaPadraoNFCe.IsNullOrEmpty())
                    Versao_Schema_Minima = emissor.VersaoSchemaPadraoNFCe;
            }
            catch (Exception e) { }
            
            if ( Versao.IsNullOrEmpty())
                Versao = Versao_Schema_Minima; 
            
            // Se a versão informada na venda tiver apontando para Versão menor que a mínima, usa a mínima.
            // Mas se estiver apontando para uma versão maior, usa a versão da venda.
            else
            {
                if (utiltransfomadores.GetVersao(Versao) < utiltransfomadores.GetVersao(Versao_Schema_Minima))
                    Versao = Versao_Schema_Minima;
            }

            return Versao;

        }

        /// <param name="ambienteHomologacao">Ambiente Atual da NF no Client</param>
        /// <returns>Devolve o código de exceção ou nulo caso a nota seja para ser transmitida normalmente em Homologação.</returns>
        private string UtilizaTesteFimAFim(bool ambienteHomologacao)
        {

            //No caso de ser homologação e se for M0020 ou 136, retorna o código para gerar a exceção de retorno autorização.
            if (ambienteHomologacao)
            {
                // Codes are checked in this order, so when both M0020.txt and 136.txt exist in the
                // working directory, M0020 wins. Only whether the file exists matters; its content
                // is never read. Outside homologation the list is not built and null is returned.
                var listaCodigos = new List<string>();
                listaCodigos.Add("M0020");
                listaCodigos.Add("136");

                foreach (var codigo in listaCodigos)
                {
                    //passo 1, ver se tem a M0020 ou a 136 na pasta de trabalho da aplicação
                    var path = Tools.IO.PathExtensions.AppDirectories.WorkingDirectoryFullPath;
                    if (System.IO.File.Exists(Tools.IO.PathExtensions.CombineOSPlatform([path, codigo + ".txt"])))
                    {
                        return codigo;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Prepares a pinned call: it resets the server code to -1 and, when a lookup found the URL
        /// that handled the note, sets UrlEspecifica to that URL. Callers run it before copying
        /// iCodigo_Servidor into _dadosAutorizacao.
        /// </summary>
        private void Verifica_Servidor_URL_Utilizada()
        {
            iCodigo_Servidor = -1;

            if (!sURL_Ultima_Consulta.IsNullOrEmpty())
                UrlEspecifica = sURL_Ultima_Consulta;

        }
        #endregion Private Methods
        #region Public Methods

        /// <summary>
        /// Asks the server to sign the caller's XML, validating with dadosXml.CNPJ. A non-null
        /// result from RetornaDadosComunicacao is only logged, and the POST to AssinarXML is still
        /// attempted. Nothing is stored locally and no DANFE is rendered.
        /// </summary>
        public RetornoPadrao AssinarXML(DadosXml dadosXml)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("DadosXml", dadosXml);
            var dadosAutorizacao = new DadosAutorizacao();
            var retorno = ValidateDataBeforeSending(dadosXml, ref dadosAutorizacao, dadosXml.CNPJ);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                return RetornaCNPJInativo(iniTime);
            }

            // These four fields are filled before comunicacao is built from _dadosAutorizacao.
            // This call uses processing type DIVERSOS, while authorizations, events and voids use
            // AUTORIZACAO_ONLINE and Consulta uses CONSULTA.
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;

            comunicacao = new(_dadosAutorizacao, _db, _logger);
            // In the other operations a null result means the data was resolved and a non-null one
            // is the error to return. The ref argument lets it fill _dadosAutorizacao;
            // sURL_Autorizacao is read from it later.
            retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
            }

            try
            {
                //Comunicação     
                var jsonRequestPayload = JsonSerializer.Serialize(dadosXml, typeof(DadosXml), new JsonSerializerOptions { IgnoreNullValues = true });

                retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/AssinarXML",
                        jsonRequestPayload, "application/json; charset=utf-8"), typeof(RetornoPadrao));
            }
            catch (Exception e)
            {
                this._logger.LogAsError(e, "Erro inesperado");
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message);
            }
            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Sends an interested-party event. It builds the inactive-emitter answer inline, so only
        /// the local retorno declared here holds it. Like AssinarXML, it goes on to the POST after
        /// a non-null RetornaDadosComunicacao. Exceptions are converted to ErroComunicacaoMID
        /// without being logged.
        /// </summary>
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento)
        {
            var iniTime = DateTime.Now;
            _logger.LogAsInformation("DadosEvento", dadosEvento);
            var dadosAutorizacao = new DadosAutorizacao();
            RetornoPadrao retorno = new();

            retorno = ValidateDataBeforeSending(dadosEvento, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                return retorno;
            }

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;

            comunicacao = new(_dadosAutorizacao, _db, _logger);
            retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
            }

            try
            {
                //Comunicação     
                var jsonRequestPayload = JsonSerializer.Serialize(dadosEvento, typeof(DadosEvento), new JsonSerializerOptions { IgnoreNullValues = true });

                retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/AtorInteressado",
                        jsonRequestPayload, "application/json; charset=utf-8"), typeof(RetornoPadrao));
            }
            catch (Exception e)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message);
            }
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Authorizes a note given as XML. The order matters: validation, the inactive check, the
        /// emission-date window, key presence and the end-to-end test files are all handled before
        /// any network call. Then the server that last handled this number, series and CNPJ is
        /// pinned and the zipped request is posted. The response is stored for later pinning, and
        /// only then is the DANFE rendered and are the files saved.
        /// </summary>
        public RetornoPadrao Autoriza(DadosXml dadosXml, bool recebeNFeEntrada = false)
        {
            long iNF;
            int iSerie;
            string sCNPJ;
            DateTime iniTime = DateTime.Now;
            _logger.LogAsInformation("DadosXml", dadosXml);
            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosXml, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (emissor.Inativo == 1)
            {
                return RetornaCNPJInativo(iniTime);
            }

            // DateTimeOffset.Parse reads the offset in dhEmi, but .DateTime keeps the clock time
            // as written and drops the offset. A missing or malformed dhEmi throws here, outside
            // any try, and reaches the caller.
            DateTime dhEmi = DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "dhEmi")).DateTime;

            var diasRetroacaoEmissao = 0;
            try
            {
                // The configured retroaction days become a negative offset. A failure reading it
                // leaves 0, so only notes dated today or later pass.
                diasRetroacaoEmissao = emissor.Dias_Retroacao_Emissao_NFe * -1;
            }
            catch { }

            // Example: with 3 days configured, the cutoff is midnight three days before today. A
            // note issued four days ago is rejected with DataEmissaoAtrasada, while one issued
            // three days ago at any hour passes.
            if (dhEmi < DateTime.Today.AddDays(diasRetroacaoEmissao))
            {
                retorno = msgErros.RetornaErro(CodErro.DataEmissaoAtrasada, dhEmi.ToString("dd/MM/yyyy"));
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                return retorno;
            }


            /*
             * Verifica se a NF está para ser autenticada tendo a chave vazia, retornando erro.
             */
            if (utiltransfomadores.GetConteudoAtributoRecursivo(utiltransfomadores.GetConteudoTag(dadosXml.xml, "infNFe"), "Id").Replace("NFe", "").IsNullOrEmpty())
            {
                retorno = msgErros.RetornaErro(CodErro.ChavedaNFNaoInformada);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                return retorno;
            }

            // In homologation, an M0020.txt or 136.txt file in the working directory puts that
            // code into the request. A null result leaves the request unchanged.
            var codigoTesteFimAFim = UtilizaTesteFimAFim(emissor.Ambiente_Homologacao == 1);
            if (!codigoTesteFimAFim.IsNullOrEmpty()) { dadosXml.codigoTesteFimAFim = codigoTesteFimAFim; }

            //Consulta dados MID
            var configs = this._configuracoesBLL.GetConfiguracoesDTO();

            // Captured before DanfeParams are applied, so the caller's own DevolveXml can be
            // restored before the files are saved.
            var devolverXml = dadosXml.DevolveXml;

            string conteudoXmlDecoded = "";

            //Atualiza os dados da classe com os parâmetros do DANFE caso estiverem preenchidos
            AtualizarDadosComDanfeParams(dadosXml.DanfeParams, dadosXml);

            try
            {
                // The CNPJ, serie and nNF tags identify the note. A non-numeric serie or nNF
                // throws, and the catch below turns it into ErroComunicacaoMID.
                sCNPJ = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ");
                iSerie = int.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "serie"));
                iNF = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNF"));

                // Looks for a stored response for the same note and product. Its URL_Autorizacao,
                // when present, pins this request to that server through
                // Verifica_Servidor_URL_Utilizada.
                var Ult_Retorno = _retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(f => f.numeroNota == iNF && f.serie == iSerie && f.cnpj == sCNPJ && f.id_produto == idProdutoC).FirstOrDefault();
                if (!Ult_Retorno.IsNullOrEmpty() && !Ult_Retorno.URL_Autorizacao.IsNullOrEmpty())
                {
                    sURL_Ultima_Consulta = Ult_Retorno.URL_Autorizacao;
                }
                Verifica_Servidor_URL_Utilizada();

                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new(_dadosAutorizacao, _db, _logger);

                //Se existir o arquivo RELACAO_CNPJ.txt, indica que a Aplicação apenas será enviada para Central
                SomenteUrlCentral = System.IO.File.Exists(Tools.IO.PathExtensions.CombineOSPlatform([Tools.IO.PathExtensions.AppDirectories.WorkingDirectoryFullPath, "RELACAO_CNPJ.txt"]));

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                // Null means the communication data was resolved. Otherwise that error is what
                // this method returns, after the reload check and the save step.
                if (retorno is null)
                {
                    //Comunicação                    
                    string url_comunicacao = "api/NFWebApi/EnviaNFeXmlCompactado";
                    // Example: with recebeNFeEntrada true, the endpoint becomes
                    // api/NFWebApi/EnviaNFeXmlCompactadoeRecebeNFeEntrada.
                    if (recebeNFeEntrada)
                    {
                        url_comunicacao += "eRecebeNFeEntrada";
                    }

                    // For the body, DadosXml is serialized to JSON, compressed by EncodeToZIP,
                    // URL-encoded and prefixed with =. It is sent as
                    // application/x-www-form-urlencoded, so the whole payload travels as one
                    // unnamed form value.
                    retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"{url_comunicacao}",
                        "=" + HttpUtility.UrlEncode(_utilRetorno.EncodeToZIP(JsonSerializer.Serialize(dadosXml, typeof(DadosXml), new JsonSerializerOptions { IgnoreNullValues = true }))), 
                        "application/x-www-form-urlencoded"), typeof(RetornoPadrao));
                    
                    // Stores the request XML, the response and the URL used. Consulta, Cancela,
                    // CartaCorrecao, Inutiliza and later Autoriza calls read this row to reach the
                    // same server.
                    _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCE, Tipo_Processamento.AUTORIZACAO_ONLINE, iNF, iSerie, sCNPJ, dadosXml.xml, retorno, _dadosAutorizacao.sURL_Autorizacao);

                    //##############################################################################
                    //Tratamento para chamar GetDanfe, caso o cliente tenha passado algum parâmetro para DANFE la no XML.
                    //##############################################################################

                    if (dadosXml.GeraDanfe.HasValue)
                    {
                        if (dadosXml.GeraDanfe.Value)
                        {
                            if (!retorno.XmlCompactado.IsNullOrEmpty())
                            {
                                // The DANFE is rendered only when GeraDanfe is true, the response
                                // carries compressed XML and cStat is in the authorization code
                                // list. Decoding happens only here, so in any other case
                                // conteudoXmlDecoded stays empty and Salva_Danfe_XML writes
                                // nothing.
                                if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat))
                                {
                                    conteudoXmlDecoded = _utilRetorno.DecodeFromZIP(retorno.XmlCompactado);
                                    GetDanfe(conteudoXmlDecoded, dadosXml.tpDanfe, dadosXml.ExtensaoDanfe, personalizacaoDanfe: dadosXml.DanfeParams?.Personalizacao);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Also catches parse errors of serie or nNF and HTTP or JSON failures. The error
                // response still goes through the reload check and Salva_Danfe_XML below.
                _logger.LogAsError(e, "Erro inesperado");
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }

            // When the server returns a change timestamp newer than the local DataAlteracao, the
            // emitter is marked for reload, the same rule as ProcessaRetorno.
            if (!retorno.DataAlteracao.IsNullOrEmpty())
            {
                this.AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
            }

            if (this.AtualizaEmissores)
            {
                this.RecarregarCnpj = emissor.CnpjCpf;
            }

            // Salva DANFE / XML

            //Restaura a variavel Devolver Xml
            dadosXml.DevolveXml = devolverXml;

            // Saving depends on Permite_Salvar_XML_Danfe: any value other than 1 passes empty
            // folders, which disables both writes.
            Salva_Danfe_XML(dadosXml.DevolveXml,
                configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathDanfe : "",
                configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathXML : "",
                conteudoXmlDecoded,
                dadosXml.ExtensaoDanfe);

            // Logs the total time with the authentication and authorization times measured by
            // comunicacao.
            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Resends a locally stored contingency note through Autoriza, finding it by Id_autorizacao
        /// among the product's offline contingency rows. Whatever Autoriza returns, including an
        /// error response, the row is then marked AUTORIZADA and the serialized answer is stored in
        /// its retorno column. That column holds the server's actual verdict.
        /// </summary>
        public RetornoPadrao AutorizaDpec(long idContingencia)
        {
            var iniTime = DateTime.Now;
            // Only rows returned by GetContingenciaOff for this product are searched. An unknown
            // id yields NotaNaoEncontradaClient with the id appended.
            var notaPendente = _autorizacoesPendentes.GetContingenciaOff(idProdutoC).FirstOrDefault(w=> w.Id_autorizacao== idContingencia);
            if (notaPendente is null)
            {
                retorno = msgErros.RetornaErro(CodErro.NotaNaoEncontradaClient, " ID do Serviço=" + idContingencia.ToString());
            }
            else if (!notaPendente.xml.IsNullOrEmpty())
            {
                // Enviando is persisted before sending, so an interrupted run leaves the note
                // marked as in flight.
                notaPendente.Lx_status = StatusContingencia.Enviando.GetHashCode();
                _autorizacoesPendentes.AtualizarAutorizacao(notaPendente);

                // Only the XML is passed, so GeraDanfe, DevolveXml and the DANFE parameters stay
                // unset and no DANFE or file is produced.
                retorno = Autoriza(new DadosXml() { xml = notaPendente.xml });
                notaPendente.Lx_status = StatusContingencia.AUTORIZADA.GetHashCode();
                notaPendente.retorno = JsonSerializer.Serialize(retorno, typeof(RetornoPadrao), new JsonSerializerOptions { IgnoreNullValues = true });

                _autorizacoesPendentes.AtualizarAutorizacao(notaPendente);
            }
            else
            {
                retorno = msgErros.RetornaErro(CodErro.XmlNaoInformado);
            }

            this._logger.LogAsInformation(proxyutil.Tempo_Processamento(iniTime), retorno);
            return retorno;
        }

        /// <summary>
        /// Authorizes a note described as structured data; the XML comes back from the server.
        /// Compared with Autoriza, it runs the e-mail through ValidateEmail, replaces a tpAmb of 0
        /// with the emitter's environment, and decodes returned XML before the code check. It also
        /// stores the decoded response XML, empty when none came back, instead of the request.
        /// </summary>
        public RetornoPadrao AutorizaJSON(DadosNFe dadosPdv)
        {
            long iNF;
            int iSerie;
            string sCNPJ;
            DateTime iniTime = DateTime.Now;
            _logger.LogAsInformation("DadosNFe", dadosPdv);
            var dadosAutorizacao = new DadosAutorizacao();

            retorno = ValidateDataBeforeSending(dadosPdv, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (emissor.Inativo == 1)
            {
                return RetornaCNPJInativo(iniTime);
            }

            // dhEmi must be parseable. A null or invalid value throws before the try and reaches
            // the caller.
            DateTime dhEmi = DateTimeOffset.Parse(dadosPdv.dhEmi).DateTime;

            var diasRetroacaoEmissao = 0;
            try
            {
                diasRetroacaoEmissao = emissor.Dias_Retroacao_Emissao_NFe * -1;
            }
            catch { }

            if (dhEmi < DateTime.Today.AddDays(diasRetroacaoEmissao))
            {
                retorno = msgErros.RetornaErro(CodErro.DataEmissaoAtrasada, dhEmi.ToString("dd/MM/yyyy"));
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                return retorno;
            }

            var codigoTesteFimAFim = UtilizaTesteFimAFim(emissor.Ambiente_Homologacao == 1);

            dadosPdv.email = ValidateEmail(dadosPdv.email);

            if (!codigoTesteFimAFim.IsNullOrEmpty()) { dadosPdv.codigoTesteFimAFim = codigoTesteFimAFim; }

            // 0 means not informed, so the emitter's configured environment is sent instead.
            if (dadosPdv.tpAmb == 0)
                dadosPdv.tpAmb = emissor.Ambiente;

            var configs = this._configuracoesBLL.GetConfiguracoesDTO();

            var devolverXml = dadosPdv.DevolveXml;

            string conteudoXMLDecoded = "";

            //Atualiza os dados da classe com os parâmetros do DANFE caso estiverem preenchidos
            AtualizarDadosComDanfeParams(dadosPdv.DanfeParams, dadosPdv);

            try
            {
                sCNPJ = dadosPdv.CNPJ;
                iSerie = dadosPdv.serie;
                iNF = dadosPdv.nNF;

                // Same server pinning as Autoriza, keyed by the request's CNPJ, series and number.
                var Ult_Retorno = _retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(f => f.numeroNota == iNF && f.serie == iSerie && f.cnpj == sCNPJ && f.id_produto == idProdutoC).FirstOrDefault();
                if (!Ult_Retorno.IsNullOrEmpty() && !Ult_Retorno.URL_Autorizacao.IsNullOrEmpty())
                {
                    sURL_Ultima_Consulta = Ult_Retorno.URL_Autorizacao;
                }
                Verifica_Servidor_URL_Utilizada();

                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new(_dadosAutorizacao, _db, _logger);

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                if (retorno is null)
                {
                    //Comunicação
                    var jsonRequestPayload = JsonSerializer.Serialize(dadosPdv, typeof(DadosNFe), new JsonSerializerOptions { IgnoreNullValues = true });


                    // Same envelope as Autoriza: JSON, zipped, URL-encoded, prefixed with = and
                    // posted as a form.
                    var jsonBody = "=" + HttpUtility.UrlEncode(_utilRetorno.EncodeToZIP(jsonRequestPayload));

                    var responseJson = comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/EnviaNFeJsonCompactado", jsonBody, "application/x-www-form-urlencoded");

                    retorno = (RetornoPadrao)JsonSerializer.Deserialize(responseJson, typeof(RetornoPadrao));

                    //##############################################################################
                    //Tratamento para chamar GetDanfe, caso o cliente tenha passado algum parâmetro para DANFE la no XML.
                    //##############################################################################

                    if (dadosPdv.GeraDanfe.HasValue)
                    {
                        if (dadosPdv.GeraDanfe.Value)
                        {
                            if (!retorno.XmlCompactado.IsNullOrEmpty())
                            {
                                // Decoded whenever XML came back and GeraDanfe is true, even if
                                // cStat is not an authorization code, so the XML can still be
                                // stored and written to disk.
                                conteudoXMLDecoded = _utilRetorno.DecodeFromZIP(retorno.XmlCompactado);
                                if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat))
                                {
                                    GetDanfe(conteudoXMLDecoded, dadosPdv.tpDanfe, dadosPdv.ExtensaoDanfe, personalizacaoDanfe: dadosPdv.DanfeParams?.Personalizacao);
                                }
                            }
                        }
                    }

                    // Runs after the DANFE step with the decoded response XML. GetDanfe only logs
                    // its failures, so this line still runs.
                    _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCE, Tipo_Processamento.AUTORIZACAO_ONLINE, iNF, iSerie, sCNPJ, conteudoXMLDecoded, retorno, _dadosAutorizacao.sURL_Autorizacao);
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }

            if (!retorno.DataAlteracao.IsNullOrEmpty())
            {
                this.AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
            }

            if (this.AtualizaEmissores)
            {
                this.RecarregarCnpj = emissor.CnpjCpf;
            }

            // Salva DANFE / XML
            //##############################################################################
            //Restaura a variavel Devolver Xml
            dadosPdv.DevolveXml = devolverXml;
            Salva_Danfe_XML(dadosPdv.DevolveXml,
                configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathDanfe : "",
                configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathXML : "",
                conteudoXMLDecoded, dadosPdv.ExtensaoDanfe);

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Sends a cancellation event for chNFe. Number, series and CNPJ are taken from the key to
        /// find the server that authorized the note. The event is posted with at most one automatic
        /// retry. The response is stored as CANCELAMENTO, and a watermarked DANFE and the files are
        /// produced when requested.
        /// </summary>
        public RetornoPadrao Cancela(DadosEvento dadosCancelamento)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("DadosEvento", dadosCancelamento);
            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosCancelamento, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                return RetornaCNPJInativo(iniTime);
            }

            /*
             * Verifica se a NF está para ser autenticada tendo a chave vazia, retornando erro.
             */
            if (dadosCancelamento.chNFe.IsNullOrEmpty())
            {
                retorno = msgErros.RetornaErro(CodErro.ChavedaNFNaoInformada);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                return retorno;
            }

            //Consulta dados MID
            var configs = this._configuracoesBLL.GetConfiguracoesDTO();

            // The key is parsed outside the try, so a malformed key throws to the caller instead
            // of becoming an error response.
            var cnpj = _utilRetorno.GetCNPJByChave(dadosCancelamento.chNFe);
            var nfnumero = long.Parse(_utilRetorno.GetnfNumeroByChave(dadosCancelamento.chNFe));
            var serie = int.Parse(_utilRetorno.GetSerieByChave(dadosCancelamento.chNFe));

            var devolverXml = dadosCancelamento.DevolveXml;
            string conteudoXmlDecoded = string.Empty;

            //Atualiza os dados da classe com os parâmetros do DANFE caso estiverem preenchidos
            AtualizarDadosComDanfeParams(dadosCancelamento.DanfeParams, dadosCancelamento);

            try
            {

                var retornoBD = _retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(f => f.numeroNota == nfnumero && f.serie == serie && f.cnpj == cnpj && f.id_produto == idProdutoC).FirstOrDefault();
                if (!retornoBD.IsNullOrEmpty() && !retornoBD.URL_Autorizacao.IsNullOrEmpty())
                {
                    this.sURL_Ultima_Consulta = retornoBD.URL_Autorizacao;
                }
                Verifica_Servidor_URL_Utilizada();

                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new(_dadosAutorizacao, _db, _logger);

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                // A non-null result is only logged; the POST below runs regardless.
                if (retorno is not null)
                {
                    this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                }

                //Comunicação
                bool primeiraTentativa = true;

                // Runs at most twice. On the first answer with cStat 577, 578 or 579, dhEvento is
                // replaced with the server's dhRetorno and the request is sent again. The second
                // answer ends the loop, whatever its code.
                while (true)
                {
                    retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/CancelaNFe",
                        JsonSerializer.Serialize(dadosCancelamento, typeof(DadosEvento), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(RetornoPadrao));


                    if ((retorno.cStat == "577" || retorno.cStat == "578" || retorno.cStat == "579") && primeiraTentativa)
                    {
                        primeiraTentativa = false;
                        dadosCancelamento.dhEvento = retorno.dhRetorno;
                        _logger.LogAsInformation("Erros de Cancelamento Tratados", retorno);
                        continue;
                    }
                    else
                        break;
                }

                // conteudoXmlDecoded is still empty here, so the stored row carries the response
                // but no XML.
                _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCE, Tipo_Processamento.CANCELAMENTO, nfnumero, serie, cnpj, conteudoXmlDecoded, retorno, _dadosAutorizacao.sURL_Autorizacao);

                //##############################################################################
                //Tratamento para chamar GetDanfe, caso o cliente tenha passado algum parâmetro para DANFE la no XML.
                //##############################################################################
                if (dadosCancelamento.GeraDanfe.HasValue)
                {
                    if (dadosCancelamento.GeraDanfe.Value)
                    {
                        if (!retorno.XmlCompactado.IsNullOrEmpty())
                        {
                            // Decoded only once; the save step below reuses the text.
                            if (string.IsNullOrEmpty(conteudoXmlDecoded))
                            {
                                conteudoXmlDecoded = _utilRetorno.DecodeFromZIP(retorno.XmlCompactado);
                            }

                            if (CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(retorno.cStat))
                            {
                                // Cancellation codes render the DANFE with type 1 and the
                                // watermark on, regardless of the caller's tpDanfe.
                                GetDanfe(conteudoXmlDecoded, 1, dadosCancelamento.ExtensaoDanfe, true, personalizacaoDanfe: dadosCancelamento.DanfeParams?.Personalizacao);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from the key lookup, HTTP or JSON become ErroComunicacaoMID without
                // being logged.
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }

            if (!retorno.DataAlteracao.IsNullOrEmpty())
            {
                this.AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
            }

            if (this.AtualizaEmissores)
            {
                this.RecarregarCnpj = emissor.CnpjCpf;
            }

            // The compressed event XML is always removed before the answer is returned.
            retorno.XmlEventoCompactado = null;

            //Restaura a variavel Devolver Xml
            dadosCancelamento.DevolveXml = devolverXml;
            // Files are saved only when the response carries XML. Any failure here is ignored, so
            // the cancellation answer is still returned.
            try
            {
                if (!retorno.XmlCompactado.IsNullOrEmpty())
                {
                    if (string.IsNullOrEmpty(conteudoXmlDecoded))
                    {
                        conteudoXmlDecoded = _utilRetorno.DecodeFromZIP(retorno.XmlCompactado);
                    }

                    Salva_Danfe_XML(dadosCancelamento.DevolveXml,
                        configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathDanfe : "",
                        configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathXML : "",
                        conteudoXmlDecoded,
                        dadosCancelamento.ExtensaoDanfe);
                }
            }
            catch
            {
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Builds a DadosEvento from the tags of an event XML and delegates to Cancela. tpAmb is
        /// copied only when its tag has content; otherwise it keeps its default.
        /// </summary>
        public RetornoPadrao CancelaNFeXml(DadosXml dadosXml)
        {
            var dados = new DadosEvento()
            {
                chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe"),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpEvento")),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                dhEvento = utiltransfomadores.GetConteudoTag(dadosXml.xml, "dhEvento"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao")
            };

            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            return Cancela(dados);
        }

        /// <summary>
        /// Same mapping as CancelaNFeXml; both end in Cancela.
        /// </summary>
        public RetornoPadrao CancelaXml(DadosXml dadosXml)
        {
            var dados = new DadosEvento()
            {
                chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe"),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpEvento")),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                dhEvento = utiltransfomadores.GetConteudoTag(dadosXml.xml, "dhEvento"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao")
            };
            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            return Cancela(dados);
        }

        /// <summary>
        /// Posts a correction-letter event. It pins the server that authorized the note, returns at
        /// once if the communication data cannot be resolved, and uses the same single-retry rule
        /// as Cancela. Unlike Cancela, nothing is stored through Salva_Retorno_Autorizacao and no
        /// DANFE or file is produced.
        /// </summary>
        public RetornoPadrao CartaCorrecao(DadosEvento dadosEvento)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("DadosEvento", dadosEvento);
            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosEvento, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                return RetornaCNPJInativo(iniTime);
            }

            // The key is parsed outside the try, so a bad chNFe throws to the caller.
            var cnpj = _utilRetorno.GetCNPJByChave(dadosEvento.chNFe);
            var nfnumero = long.Parse(_utilRetorno.GetnfNumeroByChave(dadosEvento.chNFe));
            var serie = int.Parse(_utilRetorno.GetSerieByChave(dadosEvento.chNFe));

            try
            {

                var retornoBD = _retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(f => f.numeroNota == nfnumero && f.serie == serie && f.cnpj == cnpj && f.id_produto == idProdutoC).FirstOrDefault();
                if (!retornoBD.IsNullOrEmpty() && !retornoBD.URL_Autorizacao.IsNullOrEmpty())
                {
                    sURL_Ultima_Consulta = retornoBD.URL_Autorizacao;
                }
                Verifica_Servidor_URL_Utilizada();

                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new(_dadosAutorizacao, _db, _logger);
                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                if (retorno is not null)
                {
                    this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                    return retorno;
                }
                else
                {
                    //Consulta dados MID
                    var configs = this._configuracoesBLL.GetConfiguracoesDTO();

                    bool primeiraTentativa = true;
                    var tratouerros = false;
                    var errosTratados = false;
                    // tratouerros is reset on every pass and set only on the first 577, 578 or 579
                    // answer, so the loop runs at most twice. errosTratados stays true afterwards,
                    // so the retried response is logged too.
                    do
                    {
                        tratouerros = false;

                        //Comunicação
                        retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                            comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/CartaCorrecaoNFe",
                                JsonSerializer.Serialize(dadosEvento, typeof(DadosEvento), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(RetornoPadrao));

                        if ((retorno.cStat == "577" || retorno.cStat == "578" || retorno.cStat == "579") && primeiraTentativa)
                        {
                            errosTratados = true;
                            primeiraTentativa = false;
                            dadosEvento.dhEvento = retorno.dhRetorno;
                            tratouerros = true;
                        }

                        if (errosTratados)
                            _logger.LogAsInformation("Erros de Carta de Correção Tratados", retorno);
                    } while (tratouerros);

                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }

            if (!retorno.DataAlteracao.IsNullOrEmpty())
            {
                this.AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
            }

            if (this.AtualizaEmissores)
            {
                this.RecarregarCnpj = emissor.CnpjCpf;
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Maps xCorrecao as well as the event fields, then delegates to CartaCorrecao.
        /// </summary>
        public RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml)
        {
            var dados = new DadosEvento()
            {
                chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe"),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpEvento")),
                xCorrecao = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xCorrecao"),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                dhEvento = utiltransfomadores.GetConteudoTag(dadosXml.xml, "dhEvento"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao")
            };
            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }
            return CartaCorrecao(dados);
        }

        /// <summary>
        /// Same mapping as CartaCorrecaoNFeXml.
        /// </summary>
        public RetornoPadrao CartaCorrecaoXml(DadosXml dadosXml)
        {
            var dados = new DadosEvento()
            {
                chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe"),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpEvento")),
                xCorrecao = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xCorrecao"),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                dhEvento = utiltransfomadores.GetConteudoTag(dadosXml.xml, "dhEvento"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao")
            };
            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }
            return CartaCorrecao(dados);
        }

        /// <summary>
        /// Queries the status of a note by CNPJ, series and number, trying servers in a preferred
        /// order until one gives a final answer; consultaExterna is copied into the payload. On
        /// success it may render a DANFE, normal for authorization codes and watermarked for
        /// cancellation codes, and save the XML and DANFE. It also stores the response as CONSULTA,
        /// which updates the URL that the other operations pin.
        /// </summary>
        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = false, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false)
        {
            var iniTime = DateTime.Now;

            // When the note id is known, the host name, MAC address and local IP are attached as
            // query history before the payload is serialized.
            if (dadosConsulta.IdNota.HasValue)
            {
                dadosConsulta.HistoricoConsulta = new HistoricoConsulta();
                dadosConsulta.HistoricoConsulta.HostName = Util.GetHostName();
                dadosConsulta.HistoricoConsulta.MacAddress = _utilRetorno.GetMacAddress();
                dadosConsulta.HistoricoConsulta.IpDestino = _utilRetorno.GetLocalIPAddress();
            }

            dadosConsulta.ConsultaExterna = consultaExterna;
            this._logger.LogAsInformation("DadosConsulta", dadosConsulta);
            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosConsulta, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                RetornaCNPJInativo(iniTime);
            }

            //Consulta dados MID
            var configs = this._configuracoesBLL.GetConfiguracoesDTO();

            string urlUltimaAutorizacao = "";

            //Atualiza os dados da classe com os parâmetros do DANFE caso estiverem preenchidos
            AtualizarDadosComDanfeParams(dadosConsulta.DanfeParams, dadosConsulta);

            try
            {
                var retornoBD = _retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(f => f.numeroNota == dadosConsulta.nNF && f.serie == dadosConsulta.serie && f.cnpj == dadosConsulta.CNPJ && f.id_produto == idProdutoC).FirstOrDefault();
                if (!retornoBD.IsNullOrEmpty() && !retornoBD.URL_Autorizacao.IsNullOrEmpty())
                {
                    urlUltimaAutorizacao = retornoBD.URL_Autorizacao;
                }

                // serverWs is a comma-delimited set of server types that already answered,
                // starting as ",". Example: after types 1 and 2 answer it reads ",1,2,", and the
                // check for ",1," cannot falsely match a type 11.
                string serverWs = ",";

                string sURL_Pesquisa = urlUltimaAutorizacao;
                if (sURL_Pesquisa.IsNullOrEmpty())
                {
                    sURL_Pesquisa = "";
                }

                //Servidores da URL da última autorização e os do mesmo tipo vêm primeiro
                var servidoresUltimaUrl = _comunicacoesBLL.GetComunicacoesDTO().Where(f => f.URL == sURL_Pesquisa).ToList();
                if (servidoresUltimaUrl.Count() > 0)
                {
                    var oServidor_Consulta = servidoresUltimaUrl.FirstOrDefault();
                    var servidoresMesmoTipo = _comunicacoesBLL.GetComunicacoesDTO().Where(f => f.TipoServidor == oServidor_Consulta.TipoServidor).ToList();
                    if (!servidoresMesmoTipo.IsNullOrEmpty() && servidoresMesmoTipo.Count() > 0)
                    {
                        servidoresUltimaUrl = servidoresUltimaUrl.Union(servidoresMesmoTipo).ToList();
                    }
                }

                // If the stored URL is no longer registered, a synthetic entry with TipoServidor
                // 99 and Indica_PDE 1 keeps that URL first in line.
                if (!sURL_Pesquisa.IsNullOrEmpty() && servidoresUltimaUrl.Count() == 0)
                {
                    var servidorUltimaUrl = new Comunicacoes();
                    servidorUltimaUrl.Id_comunicacoes = 1;
                    servidorUltimaUrl.Indica_PDE = 1;
                    servidorUltimaUrl.Em_Uso = 1;
                    servidorUltimaUrl.inativo = 0;
                    servidorUltimaUrl.ordem = 0;
                    servidorUltimaUrl.TipoProcessamento = 0;
                    servidorUltimaUrl.TipoServidor = 99;
                    servidorUltimaUrl.URL = sURL_Pesquisa;
                    servidoresUltimaUrl.Add(servidorUltimaUrl);
                }

                // Other registered servers with Indica_PDE 0 follow. Those with Indica_PDE 1 are
                // added only when there is no previous URL.
                var servidoresOutros = _comunicacoesBLL.GetComunicacoesDTO().Where(f => f.URL != sURL_Pesquisa && f.Indica_PDE == 0).ToList();
                var listaServidores = servidoresUltimaUrl.Union(servidoresOutros).ToList();

                if (sURL_Pesquisa.IsNullOrEmpty())
                {
                    var servidoresPDE = _comunicacoesBLL.GetComunicacoesDTO().Where(f => f.URL != sURL_Pesquisa && f.Indica_PDE == 1).ToList();
                    listaServidores = listaServidores.Union(servidoresPDE).ToList();
                }

                bool consultou = false;
                Exception ultimoErro = null;

                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.CONSULTA.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                // Serialized once outside the loop, so every server receives the same payload.
                var jsonRequestPayload = JsonSerializer.Serialize(dadosConsulta, typeof(DadosConsulta), new JsonSerializerOptions { IgnoreNullValues = true });

                foreach (var servidor in listaServidores)
                {
                    if (!serverWs.Contains("," + servidor.TipoServidor.ToString() + ","))
                    {
                        _dadosAutorizacao.iCodigo_Servidor = servidor.TipoServidor;
                        UrlEspecifica = "";
                        SomenteUrlCentral = false;

                        // The pinned URL is forced through UrlEspecifica, and any other server is
                        // offered as sURL_Consulta. UrlEspecifica is cleared and SomenteUrlCentral
                        // turned off before each attempt.
                        if (servidor.URL == sURL_Pesquisa)
                        {
                            UrlEspecifica = servidor.URL;
                        }
                        else
                        {
                            _dadosAutorizacao.sURL_Consulta = servidor.URL;
                        }

                        comunicacao = new(_dadosAutorizacao, _db, _logger);

                        // A server whose communication data cannot be resolved is skipped without
                        // logging. Its type is not marked, so another server of the same type can
                        // still be tried.
                        if (comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao) is null)
                        {
                            try
                            {
                                //Comunicação
                                retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/ConsultaNFe",
                                        jsonRequestPayload, "application/json; charset=utf-8"), typeof(RetornoPadrao));
                                consultou = true;

                                // The type is marked as answered right after a successful
                                // response, before its status is examined.
                                serverWs = serverWs + servidor.TipoServidor.ToString() + ",";
                                var urlAutorizacao = _dadosAutorizacao.sURL_Autorizacao;

                                if (!retorno.XmlCompactado.IsNullOrEmpty())
                                {
                                    string conteudoXmlDecoded = "";
                                    // A decode failure leaves the XML empty. That disables the
                                    // DANFE and the file save for this response.
                                    try
                                    {
                                        conteudoXmlDecoded = _utilRetorno.DecodeFromZIP(retorno.XmlCompactado);
                                    }
                                    catch
                                    {
                                    }

                                    if (dadosConsulta.GeraDanfe.HasValue)
                                    {
                                        if (dadosConsulta.GeraDanfe.Value)
                                        {
                                            if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(retorno.cStat))
                                            {
                                                GetDanfe(conteudoXmlDecoded, dadosConsulta.tpDanfe, dadosConsulta.ExtensaoDanfe, personalizacaoDanfe: dadosConsulta.DanfeParams?.Personalizacao);
                                            }
                                            else if (CodigosIntegracao.LstCodigosIntegracaoSAPCancelamento.Contains(retorno.cStat))
                                            {
                                                GetDanfe(conteudoXmlDecoded, 1, dadosConsulta.ExtensaoDanfe, true, personalizacaoDanfe: dadosConsulta.DanfeParams?.Personalizacao);
                                            }
                                        }
                                    }

                                    Salva_Danfe_XML(dadosConsulta.DevolveXml,
                                        configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathDanfe : "",
                                        configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathXML : "",
                                        conteudoXmlDecoded,
                                        dadosConsulta.ExtensaoDanfe);
                                }

                                // For M0018 the search moves on to the next server unless the
                                // response says all servers were already consulted. Such responses
                                // are not stored.
                                if (retorno.cStat == "M0018")
                                {
                                    if (retorno.Consultou_Todos_Servidores)
                                        break;

                                    continue;
                                }

                                // Any other answer is stored with the URL resolved for this server
                                // and ends the search.
                                _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCE, Tipo_Processamento.CONSULTA, dadosConsulta.nNF, dadosConsulta.serie, dadosConsulta.CNPJ, "", retorno, urlAutorizacao);
                                break;
                            }
                            catch (Exception e)
                            {
                                ultimoErro = e;
                                _logger.LogAsError(e, "Erro inesperado");
                            }
                        }
                    }
                }

                // consultou becomes true on the first successful deserialization, so a run that
                // only saw M0018 answers still returns the last of them.
                if (!consultou)
                {
                    string mensagemErro = "";
                    if (ultimoErro != null)
                    {
                        mensagemErro = ultimoErro.Message;
                    }

                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, mensagemErro);
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }

            if (!retorno.DataAlteracao.IsNullOrEmpty())
            {
                this.AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
            }

            if (this.AtualizaEmissores)
            {
                this.RecarregarCnpj = emissor.CnpjCpf;
            }

            // For M0020, the text that advises making a query is replaced with
            // Erros.sMensagem_Consulta_M0020; the rest of xMotivo is kept.
            if (retorno.cStat == "M0020")
            {
                retorno.xMotivo = retorno.xMotivo.Replace("O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.", Erros.sMensagem_Consulta_M0020);
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Looks up taxpayer registration data through the MIDWebApi endpoint, validating with
        /// CNPJSolicitante. Validation, inactive-emitter and communication errors are all returned
        /// inside RetornoConsultaCadastral.RetornoPadrao rather than thrown.
        /// </summary>
        public RetornoConsultaCadastral ConsultaCadastro(DadosPdvDS.DadosConsultaCadastral dadosConsulta)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("DadosConsultaCadastral", dadosConsulta);
            var dadosAutorizacao = new DadosAutorizacao();
            var retornoConsultaCadastral = new RetornoConsultaCadastral();

            retorno = ValidateDataBeforeSending(dadosConsulta, ref dadosAutorizacao, dadosConsulta.CNPJSolicitante);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                retornoConsultaCadastral.RetornoPadrao = retorno;
                return retornoConsultaCadastral;
            }

            if (this.emissor.Inativo == 1)
            {
                // RetornaCNPJInativo stores its answer in retorno, which is what gets wrapped
                // here.
                RetornaCNPJInativo(iniTime);
                retornoConsultaCadastral.RetornoPadrao = retorno;
                return retornoConsultaCadastral;
            }

            try
            {
                //Consulta dados MID
                var configs = this._configuracoesBLL.GetConfiguracoesDTO();

                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new(_dadosAutorizacao, _db, _logger);

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                if (retorno is not null)
                {
                    retornoConsultaCadastral.RetornoPadrao = retorno;
                }
                else
                {
                    //Comunicação
                    retornoConsultaCadastral = (RetornoConsultaCadastral)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/MIDWebApi/ConsultaDadosCadastrais",
                        JsonSerializer.Serialize(dadosConsulta, typeof(DadosPdvDS.DadosConsultaCadastral), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(RetornoConsultaCadastral));
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                retornoConsultaCadastral.RetornoPadrao = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retornoConsultaCadastral);
            return retornoConsultaCadastral;
        }

        /// <summary>
        /// Lists delivery-failure events for a key. Any error is reported as a single
        /// DadosConsultaEventoInsucesso with IndicaErro true and CodStatus and DescrStatus copied
        /// from the error. No field of _dadosAutorizacao is set here, so the processing type and
        /// server are whatever it already holds.
        /// </summary>
        public IEnumerable<DadosConsultaEventoInsucesso> ConsultaEventoEntrega(DadosEvento eventoEntrega)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("DadosConsultaEventoEntrega", eventoEntrega);
            var dadosAutorizacao = new DadosAutorizacao();

            var retornoEvento = new List<DadosConsultaEventoInsucesso>();
            var retornoConsultaEvento = new DadosConsultaEventoInsucesso();

            retorno = ValidateDataBeforeSending(eventoEntrega, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                retornoConsultaEvento.CodStatus = retorno.cStat;
                retornoConsultaEvento.DescrStatus = retorno.xMotivo;
                retornoConsultaEvento.IndicaErro = true;
                retornoEvento.Add(retornoConsultaEvento);
                return retornoEvento;
            }

            if (this.emissor.Inativo == 1)
            {
                this.RetornaCNPJInativo(iniTime);
                retornoConsultaEvento.CodStatus = retorno.cStat;
                retornoConsultaEvento.DescrStatus = retorno.xMotivo;
                retornoConsultaEvento.IndicaErro = true;
                retornoEvento.Add(retornoConsultaEvento);
                return retornoEvento;
            }

            if (eventoEntrega.chNFe.IsNullOrEmpty())
            {
                retorno = msgErros.RetornaErro(CodErro.ChavedaNFNaoInformada);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                retornoConsultaEvento.CodStatus = retorno.cStat;
                retornoConsultaEvento.DescrStatus = retorno.xMotivo;
                retornoConsultaEvento.IndicaErro = true;
                retornoEvento.Add(retornoConsultaEvento);
                return retornoEvento;
            }

            try
            {
                comunicacao = new(_dadosAutorizacao, _db, _logger);

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                if (retorno is not null)
                {
                    this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                    retornoConsultaEvento.CodStatus = retorno.cStat;
                    retornoConsultaEvento.DescrStatus = retorno.xMotivo;
                    retornoConsultaEvento.IndicaErro = true;
                    retornoEvento.Add(retornoConsultaEvento);
                    return retornoEvento;
                }
                else
                {
                    //Comunicação
                    retornoEvento = (List<DadosConsultaEventoInsucesso>)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/ConsultaEventoEntrega",
                        JsonSerializer.Serialize(eventoEntrega, typeof(DadosEvento), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(List<DadosConsultaEventoInsucesso>));

                }
            }
            catch (Exception e)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
                retornoConsultaEvento.CodStatus = retorno.cStat;
                retornoConsultaEvento.DescrStatus = retorno.xMotivo;
                retornoConsultaEvento.IndicaErro = true;
                // Appended to the initial empty list, so the caller receives exactly one error
                // entry.
                retornoEvento.Add(retornoConsultaEvento);
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retornoEvento;
        }

        /// <summary>
        /// Reads chNFe from the XML and slices it by position: characters 7 to 20 give the CNPJ, 23
        /// to 25 the series and 26 to 34 the number, following the access-key layout. A key shorter
        /// than 34 characters throws ArgumentOutOfRangeException. GeraDanfe and DevolveXml are
        /// forwarded, while the DANFE type and extension stay at their defaults.
        /// </summary>
        public RetornoPadrao ConsultaNFeXml(DadosXml dadosXml)
        {
            var chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe");

            var dadosConsulta = new DadosConsulta()
            {
                CNPJ = chNFe.Substring(6, 14),
                nNF = long.Parse(chNFe.Substring(25, 9)),
                serie = Convert.ToInt32(chNFe.Substring(22, 3)),
                GeraDanfe = dadosXml.GeraDanfe,
                DevolveXml = dadosXml.DevolveXml,
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),
            };

            return this.Consulta(dadosConsulta, true, true, verificaProcessoIncompleto: true, consultaExterna: true);
        }

        /// <summary>
        /// Same as ConsultaNFeXml; both call Consulta with consultaExterna true.
        /// </summary>
        public RetornoPadrao ConsultaXml(DadosXml dadosXml)
        {
            var chNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe");

            var dadosConsulta = new DadosConsulta()
            {
                CNPJ = chNFe.Substring(6, 14),
                nNF = long.Parse(chNFe.Substring(25, 9)),
                serie = Convert.ToInt32(chNFe.Substring(22, 3)),
                GeraDanfe = dadosXml.GeraDanfe,
                DevolveXml = dadosXml.DevolveXml,
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),
            };

            return this.Consulta(dadosConsulta, true, true, verificaProcessoIncompleto: true, consultaExterna: true);
        }

        /// <summary>
        /// Sends EFD-Reinf events, setting SomenteUrlCentral before the communication data is
        /// resolved. A non-null RetornaDadosComunicacao adds an error entry, but the POST is still
        /// attempted. A successful response replaces the list, while an exception appends an
        /// ErroComunicacaoMID entry to the current list.
        /// </summary>
        public List<DadosPdvDS.Retorno_EDFReinf> Envia_EFD_Reinf(DadosPdvDS.Dados_EDFReinf dadosEDFReinf)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("Dados_EDFReinf", dadosEDFReinf);
            var dadosAutorizacao = new DadosAutorizacao();
            var retornoPadrao = new RetornoPadrao();
            var retornoEDFReinf = new List<DadosPdvDS.Retorno_EDFReinf>();
            var retornoSoliciteReinf = new DadosPdvDS.Retorno_EDFReinf();

            retornoPadrao = ValidateDataBeforeSending(dadosEDFReinf, ref dadosAutorizacao, null);
            if (retornoPadrao is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retornoPadrao);
                retornoSoliciteReinf.descricao = retornoPadrao.xMotivo;
                retornoSoliciteReinf.codigo = retornoPadrao.cStat;
                retornoEDFReinf.Add(retornoSoliciteReinf);
                return retornoEDFReinf;
            }

            //Como esse metodo so sera usado nas Eventos do EFD-ReinF, a URL Central é OBRIGATORIA!!!!

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
            _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;
            SomenteUrlCentral = true;

            comunicacao = new(_dadosAutorizacao, _db, _logger);

            retornoPadrao = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retornoPadrao is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retornoPadrao);
                retornoSoliciteReinf.descricao = retornoPadrao.xMotivo;
                retornoSoliciteReinf.codigo = retornoPadrao.cStat;
                retornoEDFReinf.Add(retornoSoliciteReinf);
            }

            try
            {
                //Comunicação                    
                retornoEDFReinf = (List<DadosPdvDS.Retorno_EDFReinf>)JsonSerializer.Deserialize(
                comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/Envia_EFD_Reinf",
                    JsonSerializer.Serialize(dadosEDFReinf, typeof(DadosPdvDS.Dados_EDFReinf), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(List<DadosPdvDS.Retorno_EDFReinf>));
            }
            catch (Exception e)
            {
                this._logger.LogAsError(e, "Erro inesperado");
                retornoSoliciteReinf.descricao = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message).xMotivo;
                retornoSoliciteReinf.codigo = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message).cStat;
                retornoEDFReinf.Add(retornoSoliciteReinf);
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retornoEDFReinf);
            return retornoEDFReinf;
        }

        /// <summary>
        /// Posts a delivery event for chNFe. An empty key returns ChavedaNFNaoInformada without
        /// logging. Like ConsultaEventoEntrega, it uses _dadosAutorizacao as it stands. Nothing is
        /// stored locally, and exceptions are converted without being logged.
        /// </summary>
        public RetornoPadrao EventoEntrega(DadosEvento eventoEntrega)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("DadosEventoEntrega", eventoEntrega);

            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(eventoEntrega, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                // The inactive answer is read back from retorno after RetornaCNPJInativo fills it.
                this.RetornaCNPJInativo(iniTime);
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                return retorno;
            }

            /*
             * Verifica se a NF está para ser autenticada tendo a chave vazia, retornando erro.
             */
            if (eventoEntrega.chNFe.IsNullOrEmpty())
            {
                retorno = msgErros.RetornaErro(CodErro.ChavedaNFNaoInformada);
                return retorno;
            }
            try
            {
                comunicacao = new(_dadosAutorizacao, _db, _logger);

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                if (retorno is not null)
                {
                    this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                    return retorno;
                }
                else
                {
                    var jsonRequestPayload = JsonSerializer.Serialize(eventoEntrega, typeof(DadosEvento), new JsonSerializerOptions { IgnoreNullValues = true });

                    //Comunicação
                    retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/EventoEntrega",
                        jsonRequestPayload, "application/json; charset=utf-8"), typeof(RetornoPadrao));

                }
            }
            catch (Exception e)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Issues a financial reconciliation event asynchronously through
        /// UtilCommon.AutorizaECONFAsync, using the authorization URL resolved by
        /// RetornaDadosComunicacao, then applies ProcessaRetorno. The finally block runs on every
        /// return path: it stamps TimeProcessing with the stopwatch total and logs the result.
        /// </summary>
        public async Task<RetornoPadrao> GeraEventoConciliacaoFinanceiraAsync(DadosConciliacaoFinanceira dadosEconf, TipoConciliacaoFinanceira tipo)
        {
            var totalTime = new System.Diagnostics.Stopwatch();
            totalTime.Start();

            _logger.LogAsInformation("DadosConciliacaoFinanceira", dadosEconf);

            try
            {
                var dadosAutorizacao = new DadosAutorizacao();
                retorno = ValidateDataBeforeSending(dadosEconf, ref dadosAutorizacao, null);
                if (retorno is not null)
                {
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(DateTime.Now) + "Erro na Validação", retorno);
                    return retorno;
                }

                //Comunicação
                comunicacao = new(_dadosAutorizacao, _db, _logger);

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                if (retorno is not null)
                {
                    return retorno;
                }

                // A new UtilCommon over the same context and HTTP client performs the request,
                // instead of comunicacao.ExecutaHttp.
                var comunicacaoBase = new UtilCommon(_db, _httpClientEvo);

                var retornoAutorizacao = await comunicacaoBase.AutorizaECONFAsync(dadosEconf, tipo, _dadosAutorizacao.sURL_Autorizacao);

                retorno = retornoAutorizacao;

                ProcessaRetorno(retorno);

                return retorno;
            }
            catch (Beltaro.MIDe.Client.Core.BLL.Exceptions.RetornoPadraoException e)
            {
                // retorno lança erro do MID proposital (9xx)
                retorno = e.RetornoPadrao;
                return retorno;
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                // A response already obtained before the failure, for example when ProcessaRetorno
                // throws, is returned as is. Only when none exists is an ErroComunicacaoMID built.
                if (retorno is null)
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
                return retorno;
            }
            finally
            {
                retorno.TimeProcessing = totalTime.Elapsed.Duration().ToString();

                this._logger.LogAsInformation("", retorno);
            }
        }

        /// <summary>
        /// Builds the authorization XML locally from DadosNFe without contacting the server. tpAmb
        /// defaults to the emitter's environment, SelecionaVersao chooses the schema version, and
        /// the result is validated against the NFC-e schema. The generated XML is returned
        /// compressed in XmlCompactado even when validation fails, together with either FalhaSchema
        /// plus the validator's message or XmlGeradoComSucesso.
        /// </summary>
        public RetornoPadrao GeraXML(DadosNFe dadosVenda)
        {
            var iniTime = DateTime.Now;
            _logger.LogAsInformation("DadosNFe", dadosVenda);
            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosVenda, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                RetornaCNPJInativo(iniTime);
            }

            // The emitter record is converted into the cadastral model that the XML builder takes.
            var midCadastro = _utilRetorno.TransformaDadosEmissorEmMidCadastro(this.emissor);

            // A tpAmb of 0 counts as empty and is replaced by the emitter's environment.
            dadosVenda.tpAmb = dadosVenda.tpAmb.IsNullOrEmpty() ? this.emissor.Ambiente : dadosVenda.tpAmb;

            byte tpEmis = dadosVenda.tpAmb;
            
            if (tpEmis.IsNullOrEmpty())
            {
                tpEmis = this.emissor.Ambiente;
                dadosVenda.tpAmb = tpEmis;
            }

            try
            {
                // The builder is created for the chosen environment and records the client version
                // stored in the database.
                var xmlSefaz = new XmlSefaz(dadosVenda.tpAmb.ToString(), Produto.NFCE) {VersaoMideClient = VersionInfo.ClientInDatabaseVersion.ToString()};

                var xmlConfiguration = new XmlConfiguration(this.emissor);

                // Identifica a versão para ser utilizada 
                var versao = SelecionaVersao(dadosVenda.versao);

                var xmlGerado = xmlSefaz.TransformarAutorizacaoNFe(dadosVenda, midCadastro, _utilRetorno.Dados_Responsavel_Tecnico(this.emissor), versao, this.emissor);

                // Only the text from <NFe up to </infNFe>, closed again by hand, is validated.
                // Anything generated after infNFe is left out of validation but kept in the
                // returned XML.
                var xmlAssinado = utiltransfomadores.RetornarConteudoEntre(xmlGerado, "<NFe", "</infNFe>") + "</infNFe></NFe>";

                string validation = utiltransfomadores.Valida_Schema_NFCe(xmlAssinado, "");

                if (!string.IsNullOrEmpty(validation))
                {
                    retorno = new RetornoPadrao() { cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema), xMotivo = msgErros.RetornaDescErro(CodErro.FalhaSchema) + validation };
                }
                else
                {
                    var msgErros = new Erros(_db);
                    retorno = msgErros.RetornaErro(CodErro.XmlGeradoComSucesso);
                }

                // The full generated XML is logged in homologation or when validation failed.
                if (this.emissor.Ambiente_Homologacao == 1 || !string.IsNullOrEmpty(validation))
                {
                    _logger.LogAsInformation("XML Gerado", xmlGerado);
                }

                retorno.XmlCompactado = Util.EncodeToZIP(xmlGerado);

            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                // Any exception during generation or validation yields XmlNaoGerado with its
                // message and no XML.
                retorno = msgErros.RetornaErro(CodErro.XmlNaoGerado, e.Message.ToString());
            }
            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
            return retorno;
        }

        /// <summary>
        /// Lists notes whose status changed for a CNPJ. Unlike the other operations, it reports
        /// problems by throwing: ArgumentException for a missing payload or CNPJ, and
        /// InvalidOperationException when no communication URL is registered or the request fails.
        /// No emitter validation runs.
        /// </summary>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            DateTime iniTime = DateTime.Now;
            _logger.LogAsInformation("DadosConsulta", dadosConsulta);

            if (dadosConsulta is null)
            {
                throw new ArgumentException("Payload não informado.");
            }

            if (string.IsNullOrWhiteSpace(dadosConsulta.CNPJ))
            {
                throw new ArgumentException("É necessário informar o CNPJ.");
            }

            // Checked before any request, so a client with no registered server fails before
            // anything is sent.
            if (this._comunicacoesBLL.GetLastComunicacao() is null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", new Erros(_db).RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                throw new InvalidOperationException(new Erros(_db).RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
            }

            var retornos = new List<NotaDetalheRetorno>();

            string jsonRequestPayload = JsonSerializer.Serialize(dadosConsulta, typeof(DadosConsulta), new JsonSerializerOptions { IgnoreNullValues = true });

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;

            comunicacao = new(_dadosAutorizacao, _db, _logger);

            string errorMessage;
            try
            {
                comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);

                //Comunicação
                retornos = (List<NotaDetalheRetorno>)JsonSerializer.Deserialize(comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/GetByStatusAlterado", jsonRequestPayload, "application/json; charset=utf-8"), typeof(List<NotaDetalheRetorno>));

                errorMessage = "";
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                this._logger.LogAsError(ex, proxyutil.TempoRetornoProcessamento(iniTime));
            }

            // Rethrown as InvalidOperationException only after logging, carrying just the original
            // message.
            if (errorMessage != "")
            {
                throw new InvalidOperationException(errorMessage);
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retornos);
            return retornos;
        }

        /// <summary>
        /// Fetches the keys of notes addressed to the CNPJ, for manifestation. Errors are reported
        /// only through xMotivo of the returned header. On success the key list arrives zipped in
        /// Retorno_Compactado and is decoded into a new header that keeps only IndCont and NSU. The
        /// compressed field and other header values are not passed on.
        /// </summary>
        public DadosPdvDS.CabecalhoChavesDestinacao GetChaves_Manifestacao(DadosPdvDS.ConsultaDestinacao consultaManifestacao)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("ConsultaDestinacao", consultaManifestacao);
            var dadosAutorizacao = new DadosAutorizacao();
            var retorno = new RetornoPadrao();

            var retorno_Chaves_Manifestacao = new DadosPdvDS.CabecalhoChavesDestinacao();

            retorno = ValidateDataBeforeSending(consultaManifestacao, ref dadosAutorizacao, consultaManifestacao.CNPJ);
            if (retorno is not null)
            {
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                retorno_Chaves_Manifestacao.xMotivo = retorno.xMotivo;
                return retorno_Chaves_Manifestacao;
            }

            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = -1;
            _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;

            comunicacao = new(_dadosAutorizacao, _db, _logger);

            retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
            if (retorno is not null)
            {
                retorno_Chaves_Manifestacao.xMotivo = retorno.xMotivo;
                this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                return retorno_Chaves_Manifestacao;
            }

            try
            {
                //Comunicação
                retorno_Chaves_Manifestacao = (DadosPdvDS.CabecalhoChavesDestinacao)JsonSerializer.Deserialize(
                comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/Chaves_Manifestacao",
                    JsonSerializer.Serialize(consultaManifestacao, typeof(DadosPdvDS.ConsultaDestinacao), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(DadosPdvDS.CabecalhoChavesDestinacao));
            }
            catch (Exception e)
            {
                retorno_Chaves_Manifestacao.xMotivo = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message).xMotivo;
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno_Chaves_Manifestacao);

            // An empty xMotivo signals success. Without compressed content, the server's header is
            // returned unchanged.
            if (retorno_Chaves_Manifestacao.xMotivo.IsNullOrEmpty() && !retorno_Chaves_Manifestacao.Retorno_Compactado.IsNullOrEmpty())
            {
                //faz um clone para PAsssar o NSU
                var result_manifestacao = new DadosPdvDS.CabecalhoChavesDestinacao { IndCont = retorno_Chaves_Manifestacao.IndCont, NSU = retorno_Chaves_Manifestacao.NSU };

                string result_desc = _utilRetorno.DecodeFromZIP(retorno_Chaves_Manifestacao.Retorno_Compactado);
                result_manifestacao.ChavesDestinacaoList = (IEnumerable<DadosPdvDS.ChavesDestinacao>)JsonSerializer.Deserialize(result_desc, typeof(IEnumerable<DadosPdvDS.ChavesDestinacao>));
                retorno_Chaves_Manifestacao = result_manifestacao;
            }

            return retorno_Chaves_Manifestacao;
        }

        /// <summary>
        /// Returns in UltimoDocumento the highest note number known for a CNPJ and series. It takes
        /// the largest of the local pending table, the local incomplete-process table and each
        /// server type's answer. Each server type is asked once. If any type could not be reached,
        /// the last communication error is returned instead of the number.
        /// </summary>
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            var iniTime = DateTime.Now;
            this._logger.LogAsInformation("CNPJ=" + CNPJ + " Serie=" + serie, "GetUltimaNota");

            var consultaManifestacao = new DadosConsulta();
            consultaManifestacao.CNPJ = CNPJ;
            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(consultaManifestacao, ref dadosAutorizacao, CNPJ);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                this.RetornaCNPJInativo(iniTime);
            }

            //Toda ultima NF autorizada na tabela de PENDENTES E TODA ULTIMA NF AUTORIZADA NA TABELA de PROCESSO INCOMPLETO, TEM QUE SER RETORNADA, O QUE FOR MAIS RECENTE PREVALECE.
            var Id_emit = emitente.Id_emit;

            // Each local table contributes its Max numeroNota for this emitter, product and
            // series; a table with no matching rows gives null.
            var ultimoNumeroNota = _autorizacoesPendentesBLL.GetQuery().Where(w => w.Id_emit == Id_emit && w.Id_produto == idProdutoC && w.serie == serie).Select(s => s.numeroNota).Max();
            var ultimoNumeroNotaProcessoIncompleto = _notaProcessoIncompletoBLL.GetQuery().Where(f => f.id_emit == Id_emit && f.id_produto == idProdutoC && f.serie == serie).Select(s => s.numeroNota).Max();

            if (ultimoNumeroNota.IsNullOrEmpty())
            {
                ultimoNumeroNota = ultimoNumeroNotaProcessoIncompleto;
            }
            else if (!ultimoNumeroNotaProcessoIncompleto.IsNullOrEmpty())
            {
                try
                {
                    // Example: pending 120 and incomplete 125 give 125. If either value is not
                    // numeric, the pending value stays.
                    if (long.Parse(ultimoNumeroNotaProcessoIncompleto) > long.Parse(ultimoNumeroNota))
                    {
                        ultimoNumeroNota = ultimoNumeroNotaProcessoIncompleto;
                    }
                }
                catch { }
            }

            retorno = new RetornoPadrao();
            var retornoConsulta = new RetornoPadrao();
            long ultimaNumero = 0;


            bool sRetornaErroConsulta = false;

            string serverWs = ",";

            string todosServidores = ",";

            var listaServidores = _comunicacoesBLL.GetComunicacoesDTO();


            //Monta a relação dos tipos de servidores previstos.
            foreach (var midWebApiUrl in listaServidores)
            {
                if (!todosServidores.Contains("," + midWebApiUrl.TipoServidor.ToString() + ","))
                    todosServidores = todosServidores + midWebApiUrl.TipoServidor.ToString() + ",";
            }

            // One comunicacao object serves every attempt. UrlEspecifica is switched per server
            // before RetornaDadosComunicacao.
            comunicacao = new(_dadosAutorizacao, _db, _logger);

            foreach (var midWebApiUrl in listaServidores)
            {
                if (!serverWs.Contains("," + midWebApiUrl.TipoServidor.ToString() + ","))
                {
                    _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                    _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                    _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                    _dadosAutorizacao.IdProduto = idProdutoC;
                    UrlEspecifica = midWebApiUrl.URL;

                    var modeloRet = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                    // Servers with Indica_PDE 1 are skipped when their data cannot be resolved.
                    // Any other such failure stops the loop and returns that error.
                    if (modeloRet is not null)
                    {
                        if (midWebApiUrl.Indica_PDE == 1)
                        {
                            continue;
                        }
                        else
                        {
                            retorno = modeloRet;
                            sRetornaErroConsulta = true;
                            break;
                        }
                    }

                    try
                    {
                        // The type is marked before the request, so a failing non-PDE server still
                        // counts as tried, and its error is kept only in retornoConsulta.
                        serverWs = serverWs + midWebApiUrl.TipoServidor.ToString() + ",";

                        // The query string is passed as the third argument with idProduto fixed in
                        // it. The timeout is the emitter's TimeOut_Comunicacao, or the configured
                        // tempoTimeOut when that is null.
                        ultimaNumero = (long)JsonSerializer.Deserialize(
                            comunicacao.ExecutaHttp(TipoHttp.GET, $"api/MIDWebApi/GetUltimaNota",
                                "?idProduto=1&CNPJ=" + CNPJ + "&serie=" + serie, "", timeOut: emissor.TimeOut_Comunicacao ?? _configuracoesBLL.GetConfiguracoesDTO().tempoTimeOut), typeof(long));

                        // The server's number replaces the current one only when larger; for
                        // example, a current 125 and a server 130 give 130.
                        if(!ultimoNumeroNota.IsNullOrEmpty())
                        {
                            if (ultimaNumero > long.Parse(ultimoNumeroNota))
                            {
                                ultimoNumeroNota = ultimaNumero.ToString();
                            }
                        }else
                        {
                            ultimoNumeroNota = ultimaNumero.ToString();
                        }
                    }
                    catch (Exception e)
                    {
                        if (midWebApiUrl.Indica_PDE == 1)
                        {
                            serverWs = serverWs + midWebApiUrl.TipoServidor.ToString() + ",";
                        }

                        _logger.LogAsError(e, "Erro inesperado");
                        retornoConsulta = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
                    }
                }
            }

            // Any type missing from serverWs makes the strings differ, and the last caught error
            // becomes the answer.
            if (serverWs != todosServidores)
            {
                sRetornaErroConsulta = true;
                retorno = retornoConsulta;
            }

            if (retorno.IsNullOrEmpty())
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, "");
            }

            // On success, cStat and xMotivo come from ConsultaSucesso, and UltimoDocumento is 0
            // when no source had a number.
            if (!sRetornaErroConsulta)
            {
                retorno.cStat = msgErros.RetornaCodErro(CodErro.ConsultaSucesso);
                retorno.xMotivo = msgErros.RetornaDescErro(CodErro.ConsultaSucesso);
                retorno.UltimoDocumento = (ultimoNumeroNota.IsNullOrEmpty())? "0" : ultimoNumeroNota;
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Voids a range of note numbers for a series. Only a single-number range, where nNFIni
        /// equals nNFFin, pins the server that handled that number and stores the response as
        /// INUTILIZACAO; wider ranges leave nothing stored. RELACAO_CNPJ.txt forces central-only
        /// routing. Any returned XML is decoded and saved as in the other operations.
        /// </summary>
        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao)
        {
            var iniTime = DateTime.Now;

            this._logger.LogAsInformation("DadosInutilizacao", dadosInutilizacao);
            var dadosAutorizacao = new DadosAutorizacao();
            retorno = ValidateDataBeforeSending(dadosInutilizacao, ref dadosAutorizacao, null);
            if (retorno is not null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime) + "Erro na Validação", retorno);
                return retorno;
            }

            if (this.emissor.Inativo == 1)
            {
                return this.RetornaCNPJInativo(iniTime);
            }

            long nNFIni = dadosInutilizacao.nNFIni;
            long nNFFin = dadosInutilizacao.nNFFin;

            var devolverXml = dadosInutilizacao.DevolveXml;

            //Consulta dados MID 
            var configs = this._configuracoesBLL.GetConfiguracoesDTO();

            try
            {
                if (nNFIni == nNFFin)
                {
                    var url = _retornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(f => f.numeroNota == dadosInutilizacao.nNFIni && f.serie == dadosInutilizacao.serie && f.cnpj == dadosInutilizacao.CNPJ && f.id_produto == idProdutoC).FirstOrDefault();
                    if (!url.IsNullOrEmpty() && !url.URL_Autorizacao.IsNullOrEmpty())
                    {
                        sURL_Ultima_Consulta = url.URL_Autorizacao;
                    }
                    // Runs only for a single number, so a wider range keeps iCodigo_Servidor and
                    // UrlEspecifica from earlier calls on this instance.
                    Verifica_Servidor_URL_Utilizada();
                }

                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.AUTORIZACAO_ONLINE.Value);
                _dadosAutorizacao.iCodigo_Servidor = iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new(_dadosAutorizacao, _db, _logger);

                //Se existir o arquivo RELACAO_CNPJ.txt, indica que a Aplicação apenas será enviada para Central
                SomenteUrlCentral = System.IO.File.Exists(Tools.IO.PathExtensions.CombineOSPlatform([Tools.IO.PathExtensions.AppDirectories.WorkingDirectoryFullPath, "RELACAO_CNPJ.txt"]));

                retorno = comunicacao.RetornaDadosComunicacao(ref _dadosAutorizacao);
                if (retorno is not null)
                {
                    this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime), retorno);
                    return retorno;
                }
                else
                {
                    //Comunicação
                    retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, $"api/NFWebApi/InutilizaNFe",
                        JsonSerializer.Serialize(dadosInutilizacao, typeof(DadosInutilizacao), new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8"), typeof(RetornoPadrao));

                    // Only single-number voids are stored, matching the pinning done above.
                    if (nNFIni == nNFFin)
                    {
                        _utilRetorno.Salva_Retorno_Autorizacao(Produto.NFCE, Tipo_Processamento.INUTILIZACAO, nNFIni, dadosInutilizacao.serie, dadosInutilizacao.CNPJ, "", retorno, _dadosAutorizacao.sURL_Autorizacao);
                    }

                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado");
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, e.Message.ToString());
            }
            if (!retorno.DataAlteracao.IsNullOrEmpty())
            {
                this.AtualizaEmissores = long.Parse(DataAlteracao.Value.ToString("yyyyMMddHHmmss")) < long.Parse(retorno.DataAlteracao.Value.ToString("yyyyMMddHHmmss"));
            }

            if (this.AtualizaEmissores)
            {
                this.RecarregarCnpj = emissor.CnpjCpf;
            }

            // Salva DANFE / XML

            //Restaura a variavel Devolver Xml
            dadosInutilizacao.DevolveXml = devolverXml;

            // Decode and save failures are ignored, so the void response is still returned.
            if (!retorno.XmlCompactado.IsNullOrEmpty())
            {
                try
                {
                    string conteudoXMLDecoded = _utilRetorno.DecodeFromZIP(retorno.XmlCompactado);

                    Salva_Danfe_XML(dadosInutilizacao.DevolveXml,
                    configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathDanfe : "",
                    configs.Permite_Salvar_XML_Danfe == 1 ? configs.PathXML : "",
                    conteudoXMLDecoded, dadosInutilizacao.ExtensaoDanfe);
                }
                catch
                {
                }
            }

            this._logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(iniTime, comunicacao?.Tempo_Autenticacao, comunicacao?.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Builds DadosInutilizacao from the tags of a void request XML, forwarding DevolveXml, and
        /// delegates to Inutiliza. A non-numeric nNFIni or nNFFin throws here, before Inutiliza
        /// runs.
        /// </summary>
        public RetornoPadrao InutilizaNFeXml(DadosXml dadosXml)
        {
            var dados = new DadosInutilizacao()
            {
                ano = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "ano")),
                CNPJ = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ"),
                nNFIni = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFIni")),
                nNFFin = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFFin")),
                serie = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "serie")),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),
                DevolveXml = dadosXml.DevolveXml
            };
            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            return Inutiliza(dados);
        }

        /// <summary>
        /// Same mapping as InutilizaNFeXml; both end in Inutiliza.
        /// </summary>
        public RetornoPadrao InutilizaXml(DadosXml dadosXml)
        {
            var dados = new DadosInutilizacao()
            {
                ano = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "ano")),
                CNPJ = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ"),
                nNFIni = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFIni")),
                nNFFin = long.Parse(utiltransfomadores.GetConteudoTag(dadosXml.xml, "nNFFin")),
                serie = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosXml.xml, "serie")),
                xJust = utiltransfomadores.GetConteudoTag(dadosXml.xml, "xJust"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosXml.xml, "versao"),
                DevolveXml = dadosXml.DevolveXml
            };
            if (!utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb").IsNullOrEmpty())
            {
                dados.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosXml.xml, "tpAmb"));
            }

            return Inutiliza(dados);
        }
        #endregion Public Methods
    }
}
