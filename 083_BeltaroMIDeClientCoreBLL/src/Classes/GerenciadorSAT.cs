/*
 * Routes SAT requests to a pool of concentrator hosts over HTTP POST and turns their JSON replies
 * into SAT and standard return objects. The pool is a static list shared by every instance. It is
 * built from the hostComunicacaoSAT rows, sorted, and rebuilt when the configuration's host change
 * time is newer than the last build. Each request either uses the host the caller passes or picks
 * the first host without a recent error, with fallbacks. Every reply marks the host with an error
 * or clears it, so later picks skip failing hosts. Sale and cancel replies also update the stored
 * json record and save a requisicaoSAT row.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using DadosVendaSAT = Beltaro.MIDe.Client.Core.Common.External.Model.DadosVendaSAT;
using DadosCancelamentoSAT = Beltaro.MIDe.Client.Core.Common.External.Model.DadosCancelamentoSAT;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;
using DadosNFCe = Beltaro.MIDe.Client.Core.Common.DadosNFCe;
using RetornoJSONConcentradorSAT = Beltaro.MIDe.Client.Core.Common.RetornoJSONConcentradorSAT;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using RetornoPadraoConcentradorSAT = Beltaro.MIDe.Client.Core.Common.RetornoPadraoConcentradorSAT;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Polly;
using json = Beltaro.MIDe.Client.Core.VALNENEX.json;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    public class GerenciadorSAT
    {
        /// <summary>
        /// Static lock that makes only one thread at a time build or rebuild the shared host list.
        /// </summary>
        private static readonly object oLock = new object();
        private readonly configuracoesBLL _configuracoesBLL;
        private readonly ClientCoreDBContext _db;
        private readonly erros_SATDAL _errosSATDAL;
        private readonly hostComunicacaoSATDAL _hostComunicacaoSATDAL;
        private readonly jsonDAL _jsonDAL;
        private readonly ILoggerAdapter _logger;
        private readonly requisicaoSATDAL _requisicaoSATDAL;
        private readonly UtilCommon _utilRetorno;

        /// <summary>
        /// Each new instance calls GetListHostSAT, so constructing one is also what notices a host
        /// configuration change and rebuilds the shared list.
        /// </summary>
        public GerenciadorSAT(ClientCoreDBContext db, ILoggerAdapter loggerAdapter)
        {
            _db = db;
            _errosSATDAL = new erros_SATDAL(_db);
            _hostComunicacaoSATDAL = new hostComunicacaoSATDAL(_db);
            _configuracoesBLL = new configuracoesBLL(_db);
            _jsonDAL = new jsonDAL(_db);
            _requisicaoSATDAL = new requisicaoSATDAL(_db);
            _logger = loggerAdapter;
            _utilRetorno = new UtilCommon(_db, _logger);

            GetListHostSAT(_db);
        }

        /// <summary>
        /// Working list that the rebuild changes under oLock.
        /// </summary>
        private static ConcurrentList<HostSAT> _oListHostSAT;

        /// <summary>
        /// List that request methods read. GetListHostSAT sets it to the same instance as
        /// _oListHostSAT after the lock is released.
        /// </summary>
        private static ConcurrentList<HostSAT> oListHostSAT;

        /// <summary>
        /// Time of the last rebuild, compared with configuracoes.ultimaAlteracaoHostSAT to decide
        /// whether the list is stale.
        /// </summary>
        private static DateTime dtMontagemListaHostSAT;
        /// <summary>
        /// Matches a database row to a list entry by Id. An unknown Id adds a new HostSAT. A known
        /// one updates priority and stabilization time in place, so its error state is kept. The
        /// serial number changes only when the row has a non-blank one, so a serial learned from a
        /// reply is not wiped by an empty column.
        /// </summary>
        private static void AtualizaHostNaFila(hostComunicacaoSAT hosts)
        {
            HostSAT oHostSAT = null;
            foreach (HostSAT elem in _oListHostSAT)
            {
                if (elem.Id == hosts.ID_hostComunicacaoSAT)
                {
                    oHostSAT = elem;
                    break;
                }
            }
            if (oHostSAT == null)
            {
                oHostSAT = new HostSAT(hosts.ID_hostComunicacaoSAT, hosts.url, hosts.nroSerieSAT, hosts.prioridade, hosts.tempoEstabilizacao);
                _oListHostSAT.Add(oHostSAT);
            }
            else
            {
                oHostSAT.Prioridade = hosts.prioridade;
                oHostSAT.TempoEstabilizacao = hosts.tempoEstabilizacao;

                if (!string.IsNullOrWhiteSpace(hosts.nroSerieSAT))
                {
                    oHostSAT.sNroSerie = hosts.nroSerieSAT;
                }
            }
        }

        /// <summary>
        /// Removes at most one list entry whose Id is missing from the database rows and returns
        /// true if it did. It stops right after the removal and does not keep enumerating the
        /// changed list, so callers repeat it until it returns false.
        /// </summary>
        private static bool ChecksIfHostShouldBeRemoved(IList<hostComunicacaoSAT> oListHostComunicacaoSAT)
        {
            foreach (HostSAT elem in _oListHostSAT)
            {
                hostComunicacaoSAT oHostComunicacaoSAT = null;
                foreach (hostComunicacaoSAT elem2 in oListHostComunicacaoSAT)
                {
                    if (elem.Id == elem2.ID_hostComunicacaoSAT)
                    {
                        oHostComunicacaoSAT = elem2;
                        break;
                    }
                }

                if (oHostComunicacaoSAT == null)
                {
                    _oListHostSAT.Remove(elem);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The first call creates and fills the list. Later calls rebuild only when the stored
        /// change time is after dtMontagemListaHostSAT.
        /// </summary>
        private static void GetListHostSAT(ClientCoreDBContext db)
        {
            lock (oLock)
            {
                if (_oListHostSAT == null)
                {
                    _oListHostSAT = new ConcurrentList<HostSAT>();
                    ReconfiguraListaHostSAT(db);
                }
                else
                {
                    configuracoesBLL configuracoesBll = new configuracoesBLL(db);
                    configuracoes configDTO = configuracoesBll.GetConfiguracoesDTO();
                    if (dtMontagemListaHostSAT < configDTO.ultimaAlteracaoHostSAT)
                    {
                        // The stored change time is set to now before the rebuild, and
                        // dtMontagemListaHostSAT is set to a later now at its end. The build time
                        // therefore ends up at or after the stored time, and the next call skips
                        // the rebuild until the value is raised again.
                        configDTO.ultimaAlteracaoHostSAT = DateTime.Now;
                        configuracoesBll.UpdateConfiguracoesDTO(configDTO);

                        ReconfiguraListaHostSAT(db);
                    }
                }
            }
            oListHostSAT = _oListHostSAT;
        }

        /// <summary>
        /// Repeats the single-removal check until no entry is left that is missing from the rows.
        /// </summary>
        private static void RemoveItemsQueNaoConstamNaLista(IList<hostComunicacaoSAT> oListHostComunicacaoSAT)
        {
            while (ChecksIfHostShouldBeRemoved(oListHostComunicacaoSAT)) ;
        }

        /// <summary>
        /// Adds or updates an entry for every row, then drops entries with no row. It loops until
        /// the counts match, so the list ends up with one entry per row.
        /// </summary>
        private static void ReconfiguraListaHostSAT(ClientCoreDBContext db)
        {
            hostComunicacaoSATBLL hostComunicacaoSATBll = new hostComunicacaoSATBLL(db);
            IList<hostComunicacaoSAT> oListHostComunicacaoSAT = hostComunicacaoSATBll.GetHostComunicacaoSAT();
            foreach (hostComunicacaoSAT hosts in oListHostComunicacaoSAT)
            {
                AtualizaHostNaFila(hosts);
            }

            while (_oListHostSAT.Count != oListHostComunicacaoSAT.Count)
            {
                RemoveItemsQueNaoConstamNaLista(oListHostComunicacaoSAT);
            }

            // Sorting uses HostSAT's own ordering. GetSATDisponivel and the fallbacks walk the
            // list in this order, so it decides which host is tried first.
            _oListHostSAT.Sort();

            dtMontagemListaHostSAT = DateTime.Now;
        }

        /// <summary>
        /// Masks the activation code before logging. For example, "codigoDeAtivacao": "abc" becomes
        /// "codigoDeAtivacao": "***" and the rest of the text is kept. Null or empty input comes
        /// back unchanged.
        /// </summary>
        private static string OcultaCodigoAtivacao(string conteudo)
        {
            if (string.IsNullOrEmpty(conteudo)) return conteudo;

            return Regex.Replace(conteudo, "(\"codigoDeAtivacao\"\\s*:\\s*\")[^\"]*(\")", "$1***$2");
        }

        /// <summary>
        /// Takes the serial number reported in a reply and stores it on the host and in the
        /// database. A blank or unchanged serial does nothing. A database failure is only logged,
        /// and the in-memory serial stays updated.
        /// </summary>
        private void AtualizaNroSerieSAT(HostSAT oHostSAT, object oRetorno)
        {
            string serieSat = DefineSerieSat(oRetorno);

            if (string.IsNullOrWhiteSpace(serieSat)) return;
            if (oHostSAT.sNroSerie == serieSat) return;

            oHostSAT.sNroSerie = serieSat;

            try
            {
                _hostComunicacaoSATDAL.UpdateNroSerieSAT(oHostSAT.Id, oHostSAT.sNroSerie);
            }
            catch (Exception exp)
            {
                _logger.LogAsError(exp, "Erro ao atualizar nro de série do SAT");
            }
        }

        /// <summary>
        /// With the flag off this always returns false, and GetSATDisponivel then checks
        /// OcorreuErro.
        /// </summary>
        private bool CheckHostWithoutLastPeriodError(bool usesLastPeriodError, HostSAT hostSat)
        {
            if (!usesLastPeriodError) return false;

            return !hostSat.OcorreuErroUltimoPeriodo();
        }

        /// <summary>
        /// Replaces a missing reply with a communication-failure message and codRetorno 1, so
        /// callers of RequisitaRetornoPadrao never get null.
        /// </summary>
        private RetornoPadraoConcentradorSAT CheckRetornoIsNull(RetornoPadraoConcentradorSAT ret_concentrador_padrao)
        {
            if (ret_concentrador_padrao != null)
            {
                return ret_concentrador_padrao;
            }

            var sat = new SAT(_logger, nameof(RetornoPadraoConcentradorSAT), string.Empty, _db);

            return new RetornoPadraoConcentradorSAT()
            {
                ret_padrao = sat.RetornaMensagemComunicacaoPadrao("Não foi possível estabelecer comunicação com os host's do SAT"),
                codRetorno = 1
            };
        }

        /// <summary>
        /// Returns whether the reply is a RetornoPadrao, along with its code padded to five digits.
        /// For example, an EEEEE of "800" gives "00800". Any other object gives (false, "").
        /// </summary>
        private (bool, string) DefineCodigoErro(object ret)
        {
            if (ret is Retorno_SAT retSat)
            {
                return (false, retSat.EEEEE.PadLeft(5,'0'));
            }

            if (ret is RetornoPadrao retPad)
            {
                return (true, retPad.cStat.PadLeft(5,'0'));
            }

            return (false, "");
        }

        private string DefineSerieSat(object oRetorno)
        {
            if (oRetorno is Retorno_SAT ret_SAT)
            {
                return ret_SAT.NSERIE;
            }

            if (oRetorno is RetornoPadrao ret_padrao)
            {
                return ret_padrao.nSerieSAT;
            }

            return null;
        }

        /// <summary>
        /// An explicit positive timeout wins. Otherwise the configured tempoTimeOutSAT is used when
        /// it is positive, else 30. For example, timeOut 0 with a null setting gives 30 seconds.
        /// </summary>
        private int DefineTimeOut(configuracoes config, int timeOut)
        {
            if (timeOut > 0) return timeOut;

            return (config.tempoTimeOutSAT == null || config.tempoTimeOutSAT <= 0) ? 30 : config.tempoTimeOutSAT.Value;
        }

        /// <summary>
        /// Only sale and cancel-last-sale replies are saved as requisicaoSAT rows.
        /// </summary>
        private bool DeveSalvarInformacoesRetorno(MetodosSATDisponiveis metodoSAT)
        {
            if (metodoSAT == MetodosSATDisponiveis.EnviarDadosVenda ||
                metodoSAT == MetodosSATDisponiveis.CancelarUltimaVenda)
                return true;
            return false;
        }

        /// <summary>
        /// Sends one POST with a new HttpClient. The response buffer is limited by the configured
        /// packet size, and the timeout comes from DefineTimeOut. Any exception, including a
        /// non-success status raised by EnsureSuccessStatusCode, is caught and returned in ex with
        /// bSucesso false. Callers get a result object instead of an exception.
        /// </summary>
        private async Task<DadosRetornoRequisicaoSAT> Post(string endereco, string dadosEnvio, int timeOut = 0)
        {
            DadosRetornoRequisicaoSAT dadosRetornoRequisicao = new DadosRetornoRequisicaoSAT();

            configuracoes config = _configuracoesBLL.GetConfiguracoesDTO();

            try
            {
                HttpClient client = new HttpClient()
                {
                    MaxResponseContentBufferSize = config.tamanhopacote
                };

                int newTimeOut = DefineTimeOut(config, timeOut);

                client.Timeout = TimeSpan.FromSeconds(newTimeOut);

                HttpContent httpContent = null;
                // The user-agent header and JSON body are added only for a non-empty payload. An
                // empty payload, as sent by Consultar, posts with null content.
                if (dadosEnvio.Length > 0)
                {
                    client.DefaultRequestHeaders.Add("user-agent",
                        "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.2; WOW64; Trident/6.0)");

                    httpContent = new StringContent(dadosEnvio, Encoding.UTF8, "application/json");
                }

                HttpResponseMessage response = await client.PostAsync(endereco, httpContent);
                response.EnsureSuccessStatusCode();

                dadosRetornoRequisicao.sRetorno = await response.Content.ReadAsStringAsync();
                dadosRetornoRequisicao.bSucesso = true;
            }
            catch (Exception exp)
            {
                _logger.LogAsError(exp, "Erro inesperado");
                dadosRetornoRequisicao.ex = exp;
                dadosRetornoRequisicao.bSucesso = false;
            }

            return dadosRetornoRequisicao;
        }

        /// <summary>
        /// Sends a JSON query. With a host given it tries only that host. Otherwise it tries each
        /// available host once, keeping the tried Ids so none repeats. If all of them fail, it
        /// walks every listed host in order, including those in error, until one answers. Returns
        /// null when none answers.
        /// </summary>
        private Beltaro.MID6600.BO.DadosPdvDS.json RequisitaRetornoJSON(MetodosSATDisponiveis metodoSAT, string sConteudo, HostSAT oHostSAT = null)
        {
            RetornoJSONConcentradorSAT ret_concentrador_padrao = null;

            if (oHostSAT != null)
            {
                ret_concentrador_padrao = RequisitaRetornoJSONExec(oHostSAT, metodoSAT, sConteudo);
            }
            else
            {
                List<long> listIdUtilizado = new List<long>();
                while (ret_concentrador_padrao == null && (oHostSAT = GetSATDisponivel(listIdUtilizado)) != null)
                {
                    listIdUtilizado.Add(oHostSAT.Id);
                    ret_concentrador_padrao = RequisitaRetornoJSONExec(oHostSAT, metodoSAT, sConteudo);
                }

                if (ret_concentrador_padrao == null)
                {
                    foreach (HostSAT loopHostSAT in oListHostSAT)
                    {
                        oHostSAT = loopHostSAT;
                        ret_concentrador_padrao = RequisitaRetornoJSONExec(oHostSAT, metodoSAT, sConteudo);
                        if (ret_concentrador_padrao != null) break;
                    }
                }
            }
            return ret_concentrador_padrao?.retJSON;
        }

        /// <summary>
        /// Uses a 5-second timeout and blocks on the task. A success needs a reply with retJSON
        /// present and codRetorno 0, after which its packed fields are unpacked.
        /// </summary>
        private RetornoJSONConcentradorSAT RequisitaRetornoJSONExec(HostSAT oHostSAT, MetodosSATDisponiveis metodoSAT, string sConteudo)
        {
            string enderecoHost = oHostSAT.GetURLMetodo(metodoSAT);
            Task<DadosRetornoRequisicaoSAT> resultPost = Post(enderecoHost, sConteudo, 5);
            resultPost.Wait();
            DadosRetornoRequisicaoSAT dadosRetornoRequisicao = resultPost.Result;
            string serialized;
            try
            {
                serialized = dadosRetornoRequisicao == null ? "" : JsonSerializer.Serialize(dadosRetornoRequisicao, typeof(DadosRetornoRequisicaoSAT), new JsonSerializerOptions()
                {
                    IgnoreNullValues = true
                });
            }
            catch
            {
                serialized = dadosRetornoRequisicao.ex.ToString();
            }

            // The denied-JSON query neither logs nor records host errors. Its failures therefore
            // never make a host look unavailable to other requests.
            if (metodoSAT != MetodosSATDisponiveis.ConsultarDenegadaJSON)
            {
                _logger.LogAsInformation($"Requisição SAT nroSerie [{oHostSAT.sNroSerie}] URL [{enderecoHost}] Conteudo [{serialized}]");
            }

            RetornoJSONConcentradorSAT ret_concentrador_padrao;
            if (dadosRetornoRequisicao == null || !dadosRetornoRequisicao.bSucesso)
            {
                if (metodoSAT != MetodosSATDisponiveis.ConsultarDenegadaJSON)
                    oHostSAT.RegistraErro();
                ret_concentrador_padrao = null;
            }
            else
            {
                ret_concentrador_padrao = (RetornoJSONConcentradorSAT)JsonSerializer.Deserialize(dadosRetornoRequisicao.sRetorno, typeof(RetornoJSONConcentradorSAT));
                if (ret_concentrador_padrao?.retJSON == null || ret_concentrador_padrao?.codRetorno != 0)
                {
                    if (metodoSAT != MetodosSATDisponiveis.ConsultarDenegadaJSON)
                        oHostSAT.RegistraErro();
                    ret_concentrador_padrao = null;
                }
                else
                {
                    ret_concentrador_padrao = _utilRetorno.DescompactaCamposRetornoPadraoConcentradorSAT(ret_concentrador_padrao);
                }
            }
            return ret_concentrador_padrao;
        }

        /// <summary>
        /// Tries the given host. Without one it tries the first available host, and if none is
        /// available, the first listed host. Only one host is tried per call, and
        /// CheckRetornoIsNull makes sure the result is never null.
        /// </summary>
        private RetornoPadraoConcentradorSAT RequisitaRetornoPadrao(MetodosSATDisponiveis metodoSAT, string sConteudo, HostSAT oHostSAT = null)
        {
            RetornoPadraoConcentradorSAT ret_concentrador_padrao = null;

            try
            {

                if (oHostSAT != null)
                {
                    ret_concentrador_padrao = RequisitaRetornoPadraoExec(oHostSAT, metodoSAT, sConteudo);

                    ret_concentrador_padrao = CheckRetornoIsNull(ret_concentrador_padrao);

                    return ret_concentrador_padrao;
                }

                oHostSAT = GetSATDisponivel(new List<long>());

                if (oHostSAT != null)
                {
                    ret_concentrador_padrao = RequisitaRetornoPadraoExec(oHostSAT, metodoSAT, sConteudo);
                    ret_concentrador_padrao = CheckRetornoIsNull(ret_concentrador_padrao);

                    return ret_concentrador_padrao;
                }

                oHostSAT = oListHostSAT.FirstOrDefault();
                ret_concentrador_padrao = RequisitaRetornoPadraoExec(oHostSAT, metodoSAT, sConteudo);
                ret_concentrador_padrao = CheckRetornoIsNull(ret_concentrador_padrao);
                
                return ret_concentrador_padrao;
            }
            finally
            {
                AtualizaNroSerieSAT(oHostSAT, ret_concentrador_padrao?.ret_padrao);
                SalvarInformacoesRetorno(metodoSAT, ret_concentrador_padrao?.ret_padrao);
            }

        }

        /// <summary>
        /// Passes timeout 0, so the configured or 30-second timeout applies instead of the 5
        /// seconds used by query calls. An empty body becomes a new empty reply object.
        /// </summary>
        private RetornoPadraoConcentradorSAT RequisitaRetornoPadraoExec(HostSAT oHostSAT, MetodosSATDisponiveis metodoSAT, string sConteudo)
        {
            string enderecoHost = oHostSAT.GetURLMetodo(metodoSAT);
            Task<DadosRetornoRequisicaoSAT> resultPost = Post(enderecoHost, sConteudo, 0);
            resultPost.Wait();
            DadosRetornoRequisicaoSAT dadosRetornoRequisicao = resultPost.Result;
            string resultado;
            var infoSAT = $" SAT nroSerie[{oHostSAT.sNroSerie}]" ;
            if (dadosRetornoRequisicao.bSucesso)
                resultado = dadosRetornoRequisicao.sRetorno;
            else
            {
                _logger.LogAsInformation($"Exception na requisição URL{infoSAT} Conteudo [{OcultaCodigoAtivacao(sConteudo)}] - Exception [{dadosRetornoRequisicao.ex}]");
                oHostSAT.RegistraErro();
                return null;
            }

            RetornoPadraoConcentradorSAT ret_concentrador_padrao;
            if (!string.IsNullOrEmpty(resultado))
            {
                ret_concentrador_padrao = (RetornoPadraoConcentradorSAT)JsonSerializer.Deserialize(resultado, typeof(RetornoPadraoConcentradorSAT));
            }
            else
            {
                ret_concentrador_padrao = new RetornoPadraoConcentradorSAT();
            }

            string msgErro = "";

            // A reply counts as an error when codRetorno is non-zero or the reply allows
            // contingency. RetornoHabilitaContingencia always returns false for a RetornoPadrao,
            // so in practice only codRetorno decides here. Error replies are logged and then
            // returned as null.
            if (ret_concentrador_padrao.codRetorno != 0
                || RetornoHabilitaContingencia(ret_concentrador_padrao.ret_padrao))
            {
                msgErro = "Erro na requisição";
                oHostSAT.RegistraErro();
            }
            else
            {
                ret_concentrador_padrao = _utilRetorno.DescompactaCamposRetornoPadraoConcentradorSAT(ret_concentrador_padrao);
            }

            _logger.LogAsInformation($"{msgErro}{infoSAT} URL [{enderecoHost}] Conteudo [{OcultaCodigoAtivacao(sConteudo)}] - retorno [{ret_concentrador_padrao}] Retorno Padrão=[{resultado}]");

            if (!string.IsNullOrWhiteSpace(msgErro))
            {
                ret_concentrador_padrao = null;
            }

            // Records the outcome on the host: a null reply counts as an error, and the success
            // cStat values clear it.
            ValidateRetornoPadrao(ret_concentrador_padrao, oHostSAT);

            return ret_concentrador_padrao;
        }

        /// <summary>
        /// Fills a SAT-format reply from the given host, from available hosts, or by walking every
        /// listed host. If all fail, it returns a communication message that includes the host
        /// count.
        /// </summary>
        private Retorno_SAT RequisitaRetornoSAT(MetodosSATDisponiveis metodoSAT, string sConteudo, HostSAT oHostSAT = null)
        {
            RetornoSATConcentradorSAT ret_concentrador_SAT = null;
            if (oHostSAT != null)
            {
                ret_concentrador_SAT = RequisitaRetornoSATExec(oHostSAT, metodoSAT, sConteudo);
            }
            else
            {
                // A new empty list is passed on each pass, so moving to another host depends on
                // the failed host now reporting an error in its last period.
                while (ret_concentrador_SAT == null && (oHostSAT = GetSATDisponivel(new List<long>())) != null)
                    ret_concentrador_SAT = RequisitaRetornoSATExec(oHostSAT, metodoSAT, sConteudo);

                if (ret_concentrador_SAT == null)
                {
                    foreach (HostSAT loopHostSAT in oListHostSAT)
                    {
                        oHostSAT = loopHostSAT;
                        ret_concentrador_SAT = RequisitaRetornoSATExec(oHostSAT, metodoSAT, sConteudo);
                        if (ret_concentrador_SAT != null) break;
                    }
                }
            }

            if (ret_concentrador_SAT == null)
            {
                var sat = new SAT(_logger, nameof(RequisitaRetornoSAT), string.Empty, _db);
                return sat.RetornaMensagemComunicacaoSAT($"Erro de comunicação com o(s) {oListHostSAT.Count} SAT(s)");
            }

            AtualizaNroSerieSAT(oHostSAT, ret_concentrador_SAT.ret_sat);

            return ret_concentrador_SAT.ret_sat;
        }

        /// <summary>
        /// Uses a 5-second timeout. The content part of the log is omitted when the body is blank,
        /// as for Consultar.
        /// </summary>
        private RetornoSATConcentradorSAT RequisitaRetornoSATExec(HostSAT oHostSAT, MetodosSATDisponiveis metodoSAT, string sConteudo)
        {
            string enderecoHost = oHostSAT.GetURLMetodo(metodoSAT);
            Task<DadosRetornoRequisicaoSAT> resultPost = Post(enderecoHost, sConteudo, 5);
            resultPost.Wait();
            DadosRetornoRequisicaoSAT dadosRetornoRequisicao = resultPost.Result;
            RetornoSATConcentradorSAT ret_concentrador_padrao;
            var complConteudo = string.IsNullOrWhiteSpace(sConteudo) ? "" : $" Conteudo[{OcultaCodigoAtivacao(sConteudo)}]";
            var infoSAT = $" SAT nroSerie [{oHostSAT.sNroSerie}]";
            if (!dadosRetornoRequisicao.bSucesso)
            {
               _logger.LogAsInformation($"Exception na requisição{infoSAT} URL [{enderecoHost}]{complConteudo} - Exception [{dadosRetornoRequisicao.ex}]");
                oHostSAT.RegistraErro();
                return null;
            }
            ret_concentrador_padrao = (RetornoSATConcentradorSAT)JsonSerializer.Deserialize(dadosRetornoRequisicao.sRetorno, typeof(RetornoSATConcentradorSAT));

            string msgErro = "";

            // An error is a non-zero codRetorno or a SAT code whose error allows contingency.
            // Error replies are returned as null after being logged.
            if (ret_concentrador_padrao.codRetorno != 0
                || RetornoHabilitaContingencia(ret_concentrador_padrao.ret_sat))
            {
                msgErro = "Erro na requisição";
                oHostSAT.RegistraErro();
            }

            _logger.LogAsInformation($"{msgErro}{infoSAT} URL [{enderecoHost}]{complConteudo} - retorno ", ret_concentrador_padrao);

            if (!string.IsNullOrWhiteSpace(msgErro))
            {
                ret_concentrador_padrao = null;
            }

            ValidateRetornoSat(ret_concentrador_padrao, metodoSAT, oHostSAT);
            return ret_concentrador_padrao;
        }

        /// <summary>
        /// Reads the last three digits of a SAT code and looks them up in erros_SAT. For example,
        /// "12345" gives 345. A zero or unparsable value means no contingency. A code missing from
        /// the table means contingency, and a known code uses its erro_permite_contingencia flag.
        /// </summary>
        private bool RetornoHabilitaContingencia(object ret)
        {
            (bool isRetornoPadrao, string ret_EEEEE) = DefineCodigoErro(ret);
            if (isRetornoPadrao) return false;

            int codigoErroSat = 0;
            if (!string.IsNullOrWhiteSpace(ret_EEEEE))
                int.TryParse(ret_EEEEE.Substring(ret_EEEEE.Length - 3, 3), out codigoErroSat);
            if (codigoErroSat == 0) return false;

            erros_SAT oErros_SAT = _errosSATDAL.GetBydId(codigoErroSat);
            return oErros_SAT == null ? true : oErros_SAT.erro_permite_contingencia;
        }

        /// <summary>
        /// Saves the NFe key, time, serial, session and total of a sale or cancel reply.
        /// ConsultarNumeroSessao later finds the host by this serial. A null key is stored as "".
        /// Failures are only logged.
        /// </summary>
        private void SalvarInformacoesRetorno(MetodosSATDisponiveis metodoSAT, RetornoPadrao oRetorno)
        {
            if (!DeveSalvarInformacoesRetorno(metodoSAT)) return;

            try
            {
                var requisicao = new requisicaoSAT
                {
                    chaveNFe = string.IsNullOrEmpty(oRetorno.chNFe) ? "" : oRetorno.chNFe,
                    dataHoraRequisicao = DateTime.Now,
                    nroSerieSAT = oRetorno.nSerieSAT,
                    nroSessao = oRetorno.numeroSessao,
                    valorTotalCFe = oRetorno.valorTotalCFe
                };
                _requisicaoSATDAL.Save(requisicao);
            }
            catch (Exception exp)
            {
                _logger.LogAsError(exp,"Erro ao salvar dados de retorno");
            }
        }

        /// <summary>
        /// Returns true when the caller must mark the json record as a SAT error. When a standard
        /// reply exists, it first rewrites retornoSat. For example, cStat "06000", xMotivo "Ok" and
        /// code "06099" give "000000|06099||06000||Ok||".
        /// </summary>
        private bool UpdateJsonAfterSatIntegration(RetornoPadraoConcentradorSAT ret_concentrador_padrao, json jsonIntegration, ref string retornoSat, string codRetornoErroSat)
        {
            if (ret_concentrador_padrao == null) return true;

            if (ret_concentrador_padrao.ret_padrao != null)
            {
                retornoSat = "000000" + "|" +
                             codRetornoErroSat + "|" + "|" +
                             ret_concentrador_padrao.ret_padrao.cStat + "|" + "|" +
                             ret_concentrador_padrao.ret_padrao.xMotivo + "|" + "|";
            }

            if (ret_concentrador_padrao.oJSON == null) return true;
            // Only a successful reply carrying oJSON updates the stored record. The reply's data
            // is merged into it, its original Id is kept, Session is cleared, and false is
            // returned.
            if (ret_concentrador_padrao.codRetorno == 0)
            {
                json json = _utilRetorno.ConvertObjectDSjson2BMDjson(ret_concentrador_padrao.oJSON);

                int idJson = jsonIntegration.Id_json;

                json = _jsonDAL.GetjsonDTO(json, jsonIntegration);

                json.Id_json = idJson;
                json.Session = null;

                _jsonDAL.Update(json);

                return false;
            }

            return true;
        }

        /// <summary>
        /// A null reply or a missing standard block counts as a host error. The listed cStat values
        /// clear the host's error, and any other value records one.
        /// </summary>
        private void ValidateRetornoPadrao(RetornoPadraoConcentradorSAT ret_concentrador_padrao, HostSAT oHostSAT)
        {
            if (ret_concentrador_padrao == null)
            {
                oHostSAT.RegistraErro();
                return;
            }

            if (ret_concentrador_padrao.ret_padrao == null)
            {
                oHostSAT.RegistraErro();
                return;
            }

            if (ret_concentrador_padrao.ret_padrao.cStat == "06000" ||
                ret_concentrador_padrao.ret_padrao.cStat == "06005" ||
                ret_concentrador_padrao.ret_padrao.cStat == "07000" ||
                ret_concentrador_padrao.ret_padrao.cStat == "07010" ||
                ret_concentrador_padrao.ret_padrao.cStat == "09000") //Sucesso
            {
                oHostSAT.RemoveError();
            }
            else
            {
                oHostSAT.RegistraErro();
            }
        }

        /// <summary>
        /// Null replies always count as a host error. Only Consultar and ConsultarStatus go on to
        /// judge the code: "08000" or "10000" clears the error, and anything else records one.
        /// </summary>
        private void ValidateRetornoSat(RetornoSATConcentradorSAT ret_concentrador_SAT, MetodosSATDisponiveis metodoSAT, HostSAT oHostSAT)
        {
            if (ret_concentrador_SAT == null)
            {
                oHostSAT.RegistraErro();
                return;
            }

            if (ret_concentrador_SAT.ret_sat == null)
            {
                oHostSAT.RegistraErro();
                return;
            }

            if (metodoSAT != MetodosSATDisponiveis.Consultar && metodoSAT != MetodosSATDisponiveis.ConsultarStatus) return;

            if (ret_concentrador_SAT.ret_sat.EEEEE == "08000" ||
                ret_concentrador_SAT.ret_sat.EEEEE == "10000") //Sucesso
            {
                oHostSAT.RemoveError();
            }
            else
            {
                oHostSAT.RegistraErro();
            }
        }

        /// <summary>
        /// Sends the cancel event and the stored json. When no usable reply is produced, the json
        /// is marked with SAT_Erro and a retorno string built around "07000". The result comes from
        /// RequisitaRetornoPadrao, which never returns null.
        /// </summary>
        public RetornoPadrao CancelarUltimaVenda(DadosEvento dadosCancelamento1, json jsonCancelamento, HostSAT hostSat)
        {
            string conteudo = JsonSerializer.Serialize(new DadosCancelamentoSAT()
            {
                dadosCancelamento = dadosCancelamento1,
                json = _utilRetorno.ConvertObjectBMDjson2DSjson(jsonCancelamento)
            }, typeof(DadosCancelamentoSAT), new JsonSerializerOptions()
            {
                IgnoreNullValues = true
            });
            
            var ret_concentrador_padrao = RequisitaRetornoPadrao(MetodosSATDisponiveis.CancelarUltimaVenda, conteudo, hostSat);
            
            string retornoSatAux = "000000|07000|Sem informações||";

            if (UpdateJsonAfterSatIntegration(ret_concentrador_padrao, jsonCancelamento, ref retornoSatAux, "07000"))
            {
                jsonCancelamento.status = Util.SAT_Erro;
                jsonCancelamento.retornoSAT = retornoSatAux;

                _jsonDAL.Update(jsonCancelamento);
            }
            
            return ret_concentrador_padrao.ret_padrao;
        }

        /// <summary>
        /// Uses the denied-JSON method, so failed attempts leave the hosts' error state unchanged.
        /// </summary>
        public json ConsultaJSON(DadosConsulta dadosConsulta, HostSAT oHostSAT = null)
        {
            string conteudo = JsonSerializer.Serialize(dadosConsulta, typeof(DadosConsulta), new JsonSerializerOptions()
            {
                IgnoreNullValues = true
            });
            return _utilRetorno.ConvertObjectDSjson2BMDjson(RequisitaRetornoJSON(MetodosSATDisponiveis.ConsultarDenegadaJSON, conteudo, oHostSAT));
        }

        /// <summary>
        /// Sends an empty body, so Post omits both the content and the user-agent header.
        /// </summary>
        public Retorno_SAT Consultar(HostSAT hostSat = null)
        {
            return RequisitaRetornoSAT(MetodosSATDisponiveis.Consultar, "", hostSat);
        }

        /// <summary>
        /// Finds the host that handled the session through the serial stored by
        /// SalvarInformacoesRetorno. With no stored row the serial stays null, and GetSAT then
        /// matches only a host whose serial is also null.
        /// </summary>
        public Retorno_SAT ConsultarNumeroSessao(int numeroSessao1)
        {
            requisicaoSAT requisicaoSat = _requisicaoSATDAL.GetByNroSessao(numeroSessao1.ToString());
            string nroSerieSAT = null;
            if (requisicaoSat != null)
            {
                nroSerieSAT = requisicaoSat.nroSerieSAT;
            }

            var hostSat = GetSAT(nroSerieSAT);

            if (hostSat is null)
            {
                var sat = new SAT(_logger, nameof(ConsultarNumeroSessao), string.Empty, _db);
                return sat.RetornaMensagemComunicacaoSAT($"SAT da transação de origem não encontrado, Nro Serie [{nroSerieSAT}] numeroSessao [{numeroSessao1}]");
            }

            string conteudo = JsonSerializer.Serialize(new DadosConsultarNumeroSessaoSAT()
            {
                numeroSessao = numeroSessao1
            }, typeof(DadosConsultarNumeroSessaoSAT), new JsonSerializerOptions()
            {
                IgnoreNullValues = true
            });
            return RequisitaRetornoSAT(MetodosSATDisponiveis.ConsultarNumeroSessao, conteudo, hostSat);
        }

        /// <summary>
        /// No host is passed, so the request goes to the first available host, or falls back to the
        /// whole list.
        /// </summary>
        public Retorno_SAT ConsultarStatus(string codigoDeAtivacao1 = null)
        {
            string conteudo = JsonSerializer.Serialize(new DadosConsultarStatusSAT()
            {
                codigoDeAtivacao = codigoDeAtivacao1
            }, new JsonSerializerOptions()
            {
                IgnoreNullValues = true
            });
            return RequisitaRetornoSAT(MetodosSATDisponiveis.ConsultarStatus, conteudo);
        }

        /// <summary>
        /// Same flow as the cancel, using the "06099" fallback code. A null-conditional access
        /// returns the standard block.
        /// </summary>
        public RetornoPadrao EnviarDadosVenda(DadosNFCe dadosVenda1, json jsonVenda, HostSAT hostSat)
        {
            string conteudo = JsonSerializer.Serialize(new DadosVendaSAT()
            {
                dadosVenda = dadosVenda1,
                json = _utilRetorno.ConvertObjectBMDjson2DSjson(jsonVenda)
            }, typeof(DadosVendaSAT), new JsonSerializerOptions()
            {
                IgnoreNullValues = true
            });

            var ret_concentrador_padrao = RequisitaRetornoPadrao(MetodosSATDisponiveis.EnviarDadosVenda, conteudo, hostSat);

            string retornoSatAux = "000000|06099||Sem informações||";

            if (UpdateJsonAfterSatIntegration(ret_concentrador_padrao, jsonVenda, ref retornoSatAux, "06099"))
            {
                jsonVenda.status = Util.SAT_Erro;
                jsonVenda.retornoSAT = retornoSatAux;

                _jsonDAL.Update(jsonVenda);
            }

            return ret_concentrador_padrao?.ret_padrao;
        }

        public ConcurrentList<HostSAT> GetListSat()
        {
            return oListHostSAT;
        }

        /// <summary>
        /// Exact serial match, including two nulls. When bPrimeiro is set and nothing matches, the
        /// first listed host is returned. Otherwise the result is null.
        /// </summary>
        public HostSAT GetSAT(string sNroSerie, bool bPrimeiro = false)
        {
            HostSAT oHostSAT = null;
            foreach (HostSAT elem in oListHostSAT)
            {
                if (elem.sNroSerie == sNroSerie)
                {
                    oHostSAT = elem;
                    break;
                }
            }
            if (oHostSAT == null && bPrimeiro && oListHostSAT.Count > 0)
            {
                oHostSAT = oListHostSAT[0];
            }

            return oHostSAT;
        }

        /// <summary>
        /// Walks the list in sorted order and skips Ids already tried. With the flag on it returns
        /// the first host without an error in the last period. With it off, it returns the first
        /// host whose OcorreuErro is false. Returns null when no host qualifies.
        /// </summary>
        public HostSAT GetSATDisponivel(List<long> listIdUtilizado, bool usesLastPeriodError = true)
        {
            foreach (HostSAT hostSat in oListHostSAT)
            {
                if (listIdUtilizado.Contains(hostSat.Id)) continue;

                if (CheckHostWithoutLastPeriodError(usesLastPeriodError, hostSat))
                {
                    return hostSat;
                }

                if (!usesLastPeriodError && !hostSat.OcorreuErro)
                {
                    return hostSat;
                }
            }
            return null;
        }

        /// <summary>
        /// Clears the error state on every host, making all of them available again for
        /// GetSATDisponivel.
        /// </summary>
        public void RemoveErrorFromSatList()
        {
            foreach (HostSAT hostSat in oListHostSAT)
            {
                hostSat.RemoveError();
            }
        }

        /// <summary>
        /// Runs the end-to-end test on the given host or, if it is null, on the usual fallback. The
        /// reply is saved and updates the serial, but the json record is not updated.
        /// </summary>
        public RetornoPadrao TesteFimAFim(string dadosVenda1, HostSAT oHostSAT, string codigoDeAtivacao1 = null)
        {
            string conteudo = JsonSerializer.Serialize(new DadosTesteFimAFimSAT()
            {
                codigoDeAtivacao = codigoDeAtivacao1,
                dadosVenda = dadosVenda1
            }, typeof(DadosTesteFimAFimSAT), new JsonSerializerOptions()
            {
                IgnoreNullValues = true
            });
            var ret_concentrador_padrao = RequisitaRetornoPadrao(MetodosSATDisponiveis.RealizarTesteFimAFim, conteudo, oHostSAT);
            return ret_concentrador_padrao.ret_padrao;
        }
    }
}
