/*
 * Runs the client's periodic background jobs: a throttled main cycle that does daily housekeeping
 * and, for SAT emission, recovers a persisted SAT session and runs the one-off SAT setup sequence;
 * a daily database cleanup; a backup; and a health check of the local and network SAT devices. The
 * static fields dtVersao_Client, dtSatProcessamento, dtUltima_Exclusao, dtConsultaMFe and
 * dtUltima_Atualizacao_Codigos act as once-per-day gates shared by all instances: a job compares
 * its field with DateTime.Today and sets it when it runs or succeeds, so the work repeats the next
 * day. Every step logs through Geracao_Log into hourly named files. Session queries go through
 * FilaRequisicaoSAT, which is entered before the queries and left in a finally block.
 */
using Beltaro.Mid_e.Client.Proxy;
using System;
using System.Linq;
using System.Text;
using System.Threading;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    using json = Beltaro.Mid_e.Client.VALNENEX.json;
    /// <summary>
    /// Implements the Processar, ProcessarBackup, ProcessarLimpeza and ProcessarSAT entry points of
    /// the base service; the constructor hands the interval to the base class.
    /// </summary>
    public class ServicoClient : ServicoAbstratoClient, IServico
    {

        /// <summary>
        /// Once-per-day markers that all start at yesterday, so each guarded job runs on its first
        /// call and is skipped while its marker equals DateTime.Today. dtBuscaAssinatura is passed
        /// by reference to Servicos.BuscaAssinaturaSAT, which handles it.
        /// </summary>
        private static DateTime dtBuscaAssinatura = DateTime.Today.AddDays(-1),
                                dtConsultaMFe = DateTime.Today.AddDays(-1),
                                dtSatProcessamento = DateTime.Today.AddDays(-1),
                                dtUltima_Exclusao = DateTime.Today.AddDays(-1),
                                dtVersao_Client = DateTime.Today.AddDays(-1);

        /// <summary>Grava o log das integracoes 1 unica vez por horario (envio e retorno)</summary>
        private static string GravaLogTXT = DateTime.Now.AddHours(-2).ToString("HH");
        /// <summary>
        /// Holds the most recent log entry; every log call assigns a new Dados_log here before
        /// queueing it.
        /// </summary>
        private Dados_log dadoslog = new Dados_log();

        /// <summary>
        /// Set to true in the constructor, then to the negation of certificadoInvalido after each
        /// signature search in Processar. While it is true, every Processar call bypasses the
        /// Ciclo_Threads throttle.
        /// </summary>
        public static bool shouldSeekSatSubscription { get; set; }

        private readonly Geracao_Log _geracaolog;
        private readonly UtilCommon _utilRetorno;
        /// <summary>
        /// Static time of the last Processar cycle that passed the throttle, compared against
        /// config.Ciclo_Threads minutes.
        /// </summary>
        private static DateTime lastDateProcessar = DateTime.Now;
        /// <summary>
        /// Per-instance time of the last local SAT check that ProcessarSAT started, read by
        /// CheckWhetherToExecute.
        /// </summary>
        private DateTime dateCheckSat = DateTime.Now;
        /// <summary>
        /// Daily marker for ExecuteAtualizaStatusSefaz; unlike the other markers, it is public.
        /// </summary>
        public static DateTime dtUltima_Atualizacao_Codigos = DateTime.Today.AddDays(-1);

        /// <summary>
        /// Setting shouldSeekSatSubscription here makes the first Processar call after construction
        /// search the SAT signature and skip the Ciclo_Threads wait.
        /// </summary>
        public ServicoClient(int intervalo)
            : base(intervalo)
        {
            _utilRetorno = new UtilCommon();
            _geracaolog = new Geracao_Log();
            shouldSeekSatSubscription = true;
        }

        /// <summary>
        /// Returns true, which makes ProcessarSAT stop, only when the emitter uses the fiscal
        /// integrator and the MFe query already ran today. Without the integrator it returns false,
        /// so the status check is not limited to once a day.
        /// </summary>
        private bool CheckExecuteThread(configuracoes config, DadosEmissor dadosEmissor)
        {
            if (!AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, config)) return false;
            // verifica se a Consulta MFe ja ocorreu hoje
            return dtConsultaMFe == DateTime.Today;
        }

        /// <summary>
        /// Decides whether ProcessarSAT checks the local SAT. It returns true once the elapsed
        /// Minutes value since dateCheckSat exceeds 10. Otherwise it returns true only when the
        /// device has a recorded error and the Minutes value since DataUltimoErro exceeds
        /// TempoEstabilizacao. Example: 4 minutes since the last check, an error 6 minutes ago and
        /// TempoEstabilizacao 5 give true.
        /// </summary>
        private bool CheckWhetherToExecute(HostSAT hostSatLocal)
        {
            var time = DateTime.Now - dateCheckSat;
            if (time.Minutes > 10) return true;
            if (!hostSatLocal.OcorreuErro) return false;
            time = DateTime.Now - hostSatLocal.DataUltimoErro;
            return time.Minutes > hostSatLocal.TempoEstabilizacao;
        }

        /// <summary>
        /// Retries each network SAT device that has a recorded error. URLs containing LOCALHOST in
        /// any letter case are left out, and devices still inside their stabilization time are
        /// skipped. An error is cleared only when the Consultar reply has code 08000; a null reply
        /// or any other code keeps it for the next run.
        /// </summary>
        private void ProcessarSatRede()
        {
            var gSAT = new GerenciadorSAT();
            //Aparelhos que estao na rede
            var network_sats = gSAT.GetListSat().Where(f => !f.Url.ToUpper().Contains("LOCALHOST")).ToList();
            if (network_sats.Count == 0) return;
            foreach (var sat in network_sats)
            {
                // verifica se ocorreu erro de comunicao
                if (!sat.OcorreuErro) continue;
                var timeStamp = DateTime.Now - sat.DataUltimoErro;
                // verificar estabilizacao
                if (timeStamp.Minutes < sat.TempoEstabilizacao) continue;
                var retorno = gSAT.Consultar(sat);
                if (retorno != null && retorno.EEEEE == "08000")
                    sat.RemoveError();
            }
        }

        /// <summary>
        /// Runs the client registration check at most once per day, each attempt after a 15-second
        /// pause that blocks the calling thread. The marker is set only on success, so a failed
        /// check repeats on the next cycle.
        /// </summary>
        private void ValidateCadastroClient(string sThread, string sNomeArquivoLog)
        {
            if (dtVersao_Client == DateTime.Today) return;
            Thread.Sleep(15000);
            if (Servicos.VerificaCadastroClient(sNomeArquivoLog, sThread))
                dtVersao_Client = DateTime.Today;
        }

        /// <summary>
        /// Lifts the communication block from every comunicacoes record whose block end time has
        /// passed or whose offline mark is more than 12 hours old; either condition alone is
        /// enough.
        /// </summary>
        private void RemoveCommunicationsBlock(string sThread, string sNomeArquivoLog)
        {
            var comunicacoesBll = new comunicacoesBLL();
            var component_permissions = comunicacoesBll.GetAll();
            foreach (var permission in component_permissions)
            {
                var removeBlock = false;
                if (permission.DataSaidaBloqueio != null &&
                    permission.DataSaidaBloqueio < DateTime.Now)
                    removeBlock = true;

                // Example: with dataoffline at 08:00 and the time now 20:30, the threshold is
                // 08:30, which is later, so the block is lifted. At 19:00 the threshold is 07:00
                // and the block stays.
                if (permission.dataoffline != null &&
                    DateTime.Now.AddHours(-12) > permission.dataoffline)
                    removeBlock = true;

                if (removeBlock)
                {
                    _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "ServicoClient.Processar",
                        Mensagem = "Removendo Bloqueio de Consumo Indevido.",
                        oObjeto = permission.DataSaidaBloqueio
                    });
                    // Both dates become null and the inactive flag 0 before saving, so the record
                    // no longer matches either condition on later passes.
                    permission.dataoffline = null;
                    permission.DataSaidaBloqueio = null;
                    permission.inativo = (byte)0;
                    comunicacoesBll.AtualizarComunicacao(permission);
                }
            }
        }

        /// <summary>
        /// Refreshes the SEFAZ status codes at most once per day. The marker is set only when
        /// Servicos.Atualiza_Status_Sefaz returns true, so a failure is retried on the next cycle.
        /// </summary>
        private void ExecuteAtualizaStatusSefaz(string sThread, string sNomeArquivoLog)
        {
            if (dtUltima_Atualizacao_Codigos == DateTime.Today) return;
            if (Servicos.Atualiza_Status_Sefaz(DateTime.Now))
                dtUltima_Atualizacao_Codigos = DateTime.Today;
        }

        /// <summary>
        /// Recovers a SAT operation left pending under the manufacturer's persisted session number.
        /// It queries the device for that session until the device reports it. When a matching json
        /// request exists, it stores the result on the request, records a pending authorization for
        /// a successful sale or cancellation, and resets the session to 0.
        /// </summary>
        private void ValidatesSessionPersistence(configuracoes config, string sThread, string sNomeArquivoLog)
        {
            if (dtSatProcessamento == DateTime.Today) return;
            fabricantes_autorizados oFabricante = null;
            Retorno_SAT oRetorno_SAT = null;
            SAT SATConfiguracao = null;
            var fabricanteDAL = new fabricantes_autorizadosDAL();
            // The day is marked before any lookup, so a failure or early return below is not
            // retried until the next day.
            dtSatProcessamento = DateTime.Today;
            oFabricante = fabricanteDAL.GetAll().Where(f => f.Id_fabricante == config.fabricante).FirstOrDefault();
            // There is nothing to recover when the manufacturer does not persist sessions or no
            // session number is stored.
            if (!oFabricante.usa_persistencia_sessao) return;
            if (oFabricante.Session == 0) return;

            var jsonDAL = new jsonDAL();
            // Looks for the request saved under the same session. If none is found, the device is
            // still queried, but nothing is written afterwards and the session is not reset.
            json json = jsonDAL.GetQuery().Where(f => f.Session == oFabricante.Session).FirstOrDefault();
            if (json.IsNullOrEmpty())
            {
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.Processar",
                    Mensagem = "Sessão não existe no Fiscal Flow Client"
                });
            }
            string strRetorno = "";
            string[] aRetorno = new string[] { };
            // bFirst makes the next pass reload the SAT object instead of querying.
            // bFirst_ConsultaNumeroSessao_Catch passes bGravaLog true only for the first
            // "consulting session" message.
            var bFirst_ConsultaNumeroSessao_Catch = true;
            var bFirst = true;
            // Queue key built from the current timestamp and the thread id. The same string must
            // reach SairDaFila, which the finally block calls even when an exception escapes.
            var sDataNow = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "-30-Processar-" + sThread;
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(sDataNow);
                var bFirstLoop = false;
                // The loop is left only through the break below, reached when the reply parses and
                // carries the stored session number. Every other outcome, exceptions included,
                // sleeps one second and tries again.
                while (true)
                {
                    Thread.Sleep(1000);
                    try
                    {
                        // Reload pass: frees a previously loaded manufacturer DLL and builds a new
                        // SAT object. If SAT is in use and the DLL handle is still zero, it logs
                        // and retries the reload. After a successful reload, every reload after
                        // the first waits 60 seconds, and the query runs on the next pass.
                        if (bFirst)
                        {
                            bFirst = false;
                            if (SATConfiguracao != null)
                            {
                                SATDll.Free();
                            }
                            SATConfiguracao = new SAT("Processar ConsultarNumeroSessaoSemConverter", "", sThread);
                            if (SATConfiguracao.Utiliza_SAT && SATDll.gDllHandle == IntPtr.Zero)
                            {
                                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                                {
                                    Arquivo_log = sNomeArquivoLog,
                                    Thread = sThread,
                                    Metodo = "ServicoClient.Processar",
                                    Mensagem = "Não foi possível carregar a DLL do Fabricante"
                                });
                                bFirst = true;
                                continue;
                            }
                            _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                            {
                                Arquivo_log = sNomeArquivoLog,
                                Thread = sThread,
                                Metodo = "ServicoClient.Processar",
                                Mensagem = $"Consultando Sessão {oFabricante.Session}",
                                bGravaLog = bFirst_ConsultaNumeroSessao_Catch
                            });
                            bFirst_ConsultaNumeroSessao_Catch = false;
                            if (bFirstLoop)
                            {
                                Thread.Sleep(60000);
                            }
                            bFirstLoop = true;
                            continue;
                        }
                        // The query uses the session value from jsonDAL.GetSession(). The reply is
                        // a pipe-separated string, which Parse turns into a Retorno_SAT.
                        SATConfiguracao.iSession = jsonDAL.GetSession();
                        strRetorno = SATConfiguracao.ConsultarNumeroSessaoSemConverter(oFabricante.Session);
                        _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                        {
                            Arquivo_log = sNomeArquivoLog,
                            Thread = sThread,
                            Metodo = "ServicoClient.Processar",
                            Mensagem = "Retorno da Consulta de Sessão",
                            oObjeto = strRetorno
                        });
                        aRetorno = strRetorno.Split('|');
                        oRetorno_SAT = SATConfiguracao.Parse("ConsultarNumeroSessao", aRetorno);
                        // An unparseable reply, a non-numeric code or a non-numeric session number
                        // forces a reload on the next pass.
                        if (oRetorno_SAT == null)
                        {
                            bFirst = true;
                            continue;
                        }

                        var iRet = 0;
                        if (!int.TryParse(oRetorno_SAT.EEEEE, out iRet))
                        {
                            bFirst = true;
                            continue;
                        }
                        // The code is padded to five characters and its fourth and fifth
                        // characters are tested. 12098 gives 98, and the query repeats without a
                        // reload; a short code such as 1 becomes 10000 and gives 00.
                        if (oRetorno_SAT.EEEEE.PadRight(5, '0').Substring(3, 2) == "98")
                        {
                            // Erros de sessao expirada serao tratados na NFE_CLient
                            continue;
                        }
                        var iSession = 0;
                        if (!int.TryParse(oRetorno_SAT.numeroSessao, out iSession))
                        {
                            bFirst = true;
                            continue;
                        }
                        // A reply for a different session is queried again without reloading.
                        if (iSession != oFabricante.Session)
                        {
                            continue;
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        bFirst = true;
                        _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                        {
                            Arquivo_log = sNomeArquivoLog,
                            Thread = sThread,
                            Metodo = "ServicoClient.Processar",
                            Mensagem = $"Exception na Consulta de Sessão. Erro={ex.ToString()}",
                            oObjeto = strRetorno
                        });
                        continue;
                    }
                }
            }
            finally
            {
                FilaRequisicaoSAT.SairDaFila(sDataNow);
            }

            // With a matching request, the last reply's fields are parsed again, as a sale or as a
            // cancellation depending on json.API.
            if (!json.IsNullOrEmpty())
            {
                var autorizacoesPendentes = new autorizacoesPendentes();
                var util = new UtilTransfomadores();
                var oRetornoXmlAutorizar = default(RetornoPadrao);

                oRetorno_SAT = SATConfiguracao.Parse(json.API == "Autoriza_NFCe" ? "EnviarDadosVenda" : "CancelarUltimaVenda", aRetorno);

                if (json.API == "Autoriza_NFCe")
                {
                    // Only a sale reply with code 06000 yields a number, series and access key;
                    // other sale codes leave oRetornoXmlAutorizar null.
                    if (oRetorno_SAT.EEEEE == "06000")
                    {
                        string numero = "", serie = "";
                        _utilRetorno.GetNumberAndSerial(oRetorno_SAT, ref numero, ref serie, false);
                        oRetornoXmlAutorizar = SATConfiguracao.Retorno_Autorizacao(oFabricante.Session.ToString(), oRetorno_SAT, numero, serie);
                        json.chave_Autorizacao = oRetornoXmlAutorizar.chNFe;
                    }
                }
                else
                    if (oRetorno_SAT.EEEEE == "07000")
                        {
                            // For a cancellation reply with code 07000, the ide block is read from
                            // arquivoCFeBase64 to build the cancellation result.
                            var ideTag = util.GetConteudoTag(oRetorno_SAT.arquivoCFeBase64, "ide");
                            oRetornoXmlAutorizar = SATConfiguracao.Retorno_Cancelamento(oFabricante.Session.ToString(), oRetorno_SAT, ideTag);
                        }
                if (oRetornoXmlAutorizar != null)
                {
                    json.numeroNota = oRetornoXmlAutorizar.nCFe;
                    // The series is S plus the last five characters of nSerieSAT padded to nine.
                    // 900001234 gives S01234; 1234 becomes 000001234, which also gives S01234.
                    json.serie = $"S{oRetornoXmlAutorizar.nSerieSAT.PadLeft(9, '0').Substring(4)}";
                    json.URL_Autorizacao = oRetornoXmlAutorizar.xUrlDanfe;
                }
                // The request is saved with the raw reply and status C whatever the code was.
                json.retornoSAT = strRetorno;
                json.status = "C";
                json.xmlSAT = "";
                jsonDAL.Update(json);
                // Successful sales and cancellations also get a pending authorization tied to the
                // emitter found by the CNPJ in the emit block. When the emit tag lookup is blank,
                // the text between <emit> and </emit> is used instead.
                if (oRetorno_SAT.EEEEE == "06000" || oRetorno_SAT.EEEEE == "07000")
                {
                    var emitTag = util.GetConteudoTag(oRetorno_SAT.arquivoCFeBase64, "emit");
                    if (String.IsNullOrWhiteSpace(emitTag)) emitTag = util.RetornarConteudoEntre(oRetorno_SAT.arquivoCFeBase64, "<emit>", "</emit>") + "</emit>";
                    var cnpjEmit = util.GetConteudoTag(emitTag, "CNPJ");
                    var emit = new emitBLL().GetEmitByCNPJ(cnpjEmit);
                    // int.Parse drops leading zeros from the note number, so 000123 is stored as
                    // 123. The reply is stored zipped, and the status distinguishes a sale from a
                    // cancellation.
                    autorizacoesPendentes = new autorizacoesPendentes()
                    {
                        data = DateTime.Now,
                        dataLimite = DateTime.Now.AddHours(-2),
                        numeroNota = int.Parse(oRetornoXmlAutorizar.nCFe).ToString(),
                        serie = json.serie,
                        xml = "",
                        retorno_SAT = _utilRetorno.EncodeToZIP(strRetorno),
                        Lx_status = oRetorno_SAT.EEEEE == "06000" ? ((int)StatusContingencia.Normal) : ((int)StatusContingencia.Normal_Cancelamento),
                        Id_produto = (int)Produto.CF_eSAT,
                        Id_emit = emit.Id_emit
                    };
                    var autorizacoesPendentesDAL = new autorizacoesPendentesDAL();
                    autorizacoesPendentesDAL.Save(autorizacoesPendentes);
                }

                // Resetting the session to 0 makes the early return above skip recovery on later
                // days until a new session is stored.
                oFabricante.Session = 0;
                fabricanteDAL.Update(oFabricante);
            }
        }

        /// <summary>
        /// Main cycle: writes a version line, applies the SQLite gate and the Ciclo_Threads
        /// throttle, then runs the daily registration, block and SEFAZ tasks. For SAT emission with
        /// a known manufacturer, it recovers the persisted session. While
        /// Executar_Configuracoes_SAT is 1, it runs network setup, activation, signature
        /// association and the end-to-end test in that order. A missing reply or rejected code at
        /// activation or association ends the cycle with the flag still 1, so the sequence repeats
        /// later.
        /// </summary>
        public override void Processar()
        {
            // The log file name is LogServicos followed by the year, two-digit month and day, and
            // the hour, so each hour writes to its own file; month 3 becomes 03.
            var sNomeArquivoLog = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            var sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            // bGravaLog is true only on the first call in each clock hour. GravaLogTXT starts two
            // hours back so the very first call writes.
            _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "ServicoClient.Processar",
                Mensagem = "Versão=" + DAL.Util.GetVersionCurrent(),
                bGravaLog = (GravaLogTXT != DateTime.Now.ToString("HH"))
            });
            GravaLogTXT = DateTime.Now.ToString("HH");
            // While a signature search is pending, moving the last run to yesterday lets the
            // throttle below pass.
            if (shouldSeekSatSubscription)
            {
                lastDateProcessar = DateTime.Now.AddDays(-1);
            }
            var databaseFactory = new DatabaseFactory();
            // Under SQLite, the cycle stops before any work when _utilRetorno.Executar_Servicos
            // returns false for the last run time.
            if (databaseFactory.IsSQLite())
            {
                if (!_utilRetorno.Executar_Servicos("ServicoClient.Processar", sNomeArquivoLog, sThread, lastDateProcessar)) return;
            }
            var atualizarUltimaExecucao = true;
            try
            {
                // recupera as configuracoes
                var configBLL = new configuracoesBLL();
                var config = configBLL.GetConfiguracoesDTO();
                // Throttle: continue only if the last cycle ended more than Ciclo_Threads minutes
                // ago. The finally block refreshes lastDateProcessar unless this check returned early.
                if (!(lastDateProcessar < DateTime.Now.AddMinutes(config.Ciclo_Threads * -1)))
                {
                    // Example: with Ciclo_Threads 5 and the last run at 10:00, a call at 10:04
                    // gives a threshold of 09:59, which is earlier, so the cycle returns. At 10:06
                    // the threshold is 10:01 and the cycle continues.
                    atualizarUltimaExecucao = false;
                    return;
                }
                // These three daily tasks run for every emission type; the SAT steps below need
                // SAT emission and a defined manufacturer.
                ValidateCadastroClient(sThread, sNomeArquivoLog);
                RemoveCommunicationsBlock(sThread, sNomeArquivoLog);
                ExecuteAtualizaStatusSefaz(sThread, sNomeArquivoLog);
                if (config.utilizaSAT != (int)TipoEmissao.SAT) return;
                if (config.fabricante == (int)Fabricante.Nao_Definido) return;
                ValidatesSessionPersistence(config, sThread, sNomeArquivoLog);
                // processo o SAT
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.Processar",
                    Mensagem = $"Inicializando o aparelho SAT {Nome_Fabricante.RetornaNomeFabricante(config.fabricante)}"
                });
                var certificadoInvalido = false;
                var cnpjCertificado = "";
                // A search that reports an invalid certificate stops this cycle and clears the
                // flag, so later cycles skip both the search and the throttle bypass. A valid
                // result keeps the flag set.
                if (shouldSeekSatSubscription)
                {
                    Servicos.BuscaAssinaturaSAT(ref dtBuscaAssinatura, ref certificadoInvalido, ref cnpjCertificado, sThread, sNomeArquivoLog);
                    shouldSeekSatSubscription = !certificadoInvalido;
                }
                if (certificadoInvalido) return;
                var emissorPrincipalBLL = new emissorPrincipalBLL();
                var emitBLL = new emitBLL();
                var emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();
                var oEmit = emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);
                // The setup sequence needs the main emitter's record and runs only while
                // Executar_Configuracoes_SAT is 1.
                if (oEmit == null) return;
                var dadosEmissor = JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
                if (config.Executar_Configuracoes_SAT != 1) return;
                var sRetornoConfiguracoes = new StringBuilder();
                // In homologation, the emitter found by the certificate CNPJ from the signature
                // search replaces the main emitter.
                if (dadosEmissor.Ambiente_Homologacao == 1)
                {
                    oEmit = emitBLL.GetEmitByCNPJ(cnpjCertificado);
                    dadosEmissor = JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
                }
                // At most two network configuration attempts are made: first with the initial
                // activation code, then, only if no reply came, once with
                // config.codigoAtivacaoSAT. The second attempt ends the loop whatever its result,
                // and a missing reply does not stop activation.
                var codigoAtivacao = "00000000";
                Retorno_SAT oRetorno_SAT = null;
                SAT configSat = null;
                do
                {
                    configSat = new SAT("ConfigurarRede_SAT", config.Configuracao_Rede + "|" + codigoAtivacao, sThread);
                    oRetorno_SAT = configSat.ConfigurarInterfaceDeRede(config.Configuracao_Rede, codigoAtivacao);
                    _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "ServicoClient.Processar",
                        Mensagem = "Configuração de Rede" + (oRetorno_SAT == null ? " Não houve retorno do SAT" : ""),
                        oObjeto = oRetorno_SAT
                    });
                    if (oRetorno_SAT != null) break;
                    if (codigoAtivacao != "00000000") break;
                    codigoAtivacao = config.codigoAtivacaoSAT;
                } while (oRetorno_SAT == null);
                // Each reply is appended as JSON without null properties, followed by CRLF, to
                // build the text saved in Retorno_Configuracao_SAT.
                if (oRetorno_SAT != null)
                {
                    sRetornoConfiguracoes.Append(JsonConvert.SerializeObject(oRetorno_SAT, new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    }) + "\r\n");
                }

                configSat = new SAT("Ativar_SAT", TipoCertificado.A1 + "|" + oEmit.CNPJ + "|" + oEmit.UF + "|" + config.codigoAtivacaoSAT, sThread);
                // tipoCertificadoSAT must hold an integer and the emitter UF must name a UF
                // member; otherwise the parse throws and the catch below logs it.
                oRetorno_SAT = configSat.AtivarSAT(int.Parse(config.tipoCertificadoSAT), oEmit.CNPJ, (int)Enum.Parse(typeof(UF), oEmit.UF), config.codigoAtivacaoSAT);
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.Processar",
                    Mensagem = "Ativação Automática" + (oRetorno_SAT == null ? " Não houve retorno do SAT" : ""),
                    oObjeto = oRetorno_SAT
                });

                if (oRetorno_SAT == null) return;
                // Activation counts as done for codes 04000, 04003 or 04006. Any other code ends
                // the cycle after the reply is appended, and the appended text is not saved.
                var isAtivado = oRetorno_SAT.EEEEE == "04000" || oRetorno_SAT.EEEEE == "04003" || oRetorno_SAT.EEEEE == "04006";
                sRetornoConfiguracoes.Append(JsonConvert.SerializeObject(oRetorno_SAT, new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                }) + "\r\n");

                if (!isAtivado) return;

                configSat = new SAT("AssociarAssinatura_SAT", oEmit.CNPJ, sThread);
                oRetorno_SAT = configSat.AssociarAssinatura(oEmit.CNPJ);
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.Processar",
                    Mensagem = "Associação de Assinatura" + (oRetorno_SAT == null ? " Não houve retorno do SAT" : ""),
                    oObjeto = oRetorno_SAT
                });

                if (oRetorno_SAT == null) return;
                // Association succeeds only with code 13000.
                var isAssociated = oRetorno_SAT.EEEEE == "13000";
                sRetornoConfiguracoes.Append(JsonConvert.SerializeObject(oRetorno_SAT, new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                }) + "\r\n");
                if (!isAssociated) return;

                configSat = new SAT("TesteFimAFim_SAT", "", sThread);
                var oRetorno_SAT_Padrao = configSat.TesteFimAFim(config.codigoAtivacaoSAT);
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.Processar",
                    Mensagem = "Teste Fim a Fim" + (oRetorno_SAT_Padrao == null ? " Não houve retorno do SAT" : ""),
                    oObjeto = oRetorno_SAT_Padrao
                });
                // The end-to-end test result is appended when present, and a missing reply does
                // not prevent the final save.
                if (oRetorno_SAT_Padrao != null)
                {
                    sRetornoConfiguracoes.Append(JsonConvert.SerializeObject(oRetorno_SAT_Padrao, new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    }));
                }
                // grava o retornoSAT no config.Retorno_Configuracao_SAT e em autalizacao o campo Executar_Configuracoes_SAT false
                config.Executar_Configuracoes_SAT = 0;
                config.Retorno_Configuracao_SAT = sRetornoConfiguracoes.ToString();
                // Saving with the flag at 0 ends the setup sequence; it runs again only once
                // Executar_Configuracoes_SAT is set back to 1.
                new configuracoesBLL().UpdateConfiguracoesDTO(config);
            }
            catch (Exception ex)
            {
                // Errors from any step are logged, and the finally block still records this cycle
                // as the last run.
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.Processar",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString(),
                });
            }
            finally
            {
                // Runs on every exit from the try, including early returns and exceptions; only
                // the throttle return clears atualizarUltimaExecucao and so skips the update.
                if (atualizarUltimaExecucao)
                    lastDateProcessar = DateTime.Now;
            }
        }


        /// <summary>
        /// Logs the backup path and calls Servicos.GerarBackup; a null or empty path returns before
        /// logging.
        /// </summary>
        public override void ProcessarBackup(string path)
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            if (string.IsNullOrEmpty(path))
                return;

            var sNomeArquivoLog = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                                    DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "ServicoClient.ProcessarBackup",
                Mensagem = "path=" + path,
                bGravaLog = false
            });

            Servicos.GerarBackup(path);
        }

        /// <summary>
        /// Daily cleanup: deletes the authentication token, reloads the error messages, then
        /// deletes history older than the retention period taken from the main emitter's data.
        /// </summary>
        public override void ProcessarLimpeza()
        {
            var sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            var sNomeArquivoLog = "LogServicos" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            var config = new configuracoes();

            if (dtUltima_Exclusao == DateTime.Today)
                return;
            try
            {
                // A failure to delete the token is logged and does not stop the cleanup.
                Servicos.ApagaTokenAutenticacao();
            }
            catch (Exception er)
            {
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.ProcessarLimpeza",
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });
            }

            var Erros = new Erros();
            Erros.CarregaErros();
            // The day is marked before the deletions, so a failure among them is not retried until
            // the next day.
            dtUltima_Exclusao = DateTime.Today;
            try
            {
                // recupera prazo para limpeza do banco retornado no emissor principal
                var emit = new emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);
                var dadosEmissor = default(DadosEmissor);
                if (!(emit.IsNullOrEmpty()))
                {
                    dadosEmissor = JsonConvert.DeserializeObject(emit.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
                }
                // Retention defaults to 7 days. A positive PrazoLimpezaBDClient replaces it, while
                // 0, a negative value or missing emitter data keep 7. Only the calls below that
                // take an argument use it.
                var prazoparaLimpeza = 7;
                if (dadosEmissor != null && dadosEmissor.PrazoLimpezaBDClient > 0)
                {
                    prazoparaLimpeza = dadosEmissor.PrazoLimpezaBDClient;
                }

                //Limpar histórico
                Servicos.ExclusaoHistoricoComunicacoes();
                Servicos.ExclusaoRequisicoesIntegrador(prazoparaLimpeza);
                Servicos.ExclusaoHistoricoJson(prazoparaLimpeza);
                Servicos.ExclusaoHistoricoHistoricoJsonRemoto(prazoparaLimpeza);
                Servicos.ExclusaoAutorizacoesAutorizadas(prazoparaLimpeza);
                Servicos.ExclusaoArquivosLogAntigos();
                Servicos.ExclusaoHistoricoRequisicoesSAT();
                Servicos.ExclusaoNotasProcessoIncompleto(prazoparaLimpeza);
                Servicos.Compactar_Arquivos_Log();
                Servicos.ExclusaoNotasSolicitadas(prazoparaLimpeza);
                Servicos.ExclusaoRetornoAutorizacoes(prazoparaLimpeza);
                Servicos.ExclusaoRetornoConsulta(prazoparaLimpeza);
                Servicos.ExclusaoRetornoTempoMedio(prazoparaLimpeza);
                Servicos.ExclusaoIntegracaoSAP(prazoparaLimpeza);
                Servicos.ExclusaoArquivosOutputAntigos();

                try
                {
                    // Failures of the database update are swallowed, so they are not logged.
                    new DatabaseFactory().AtualizaDataBase();
                }
                catch { }
            }
            catch (Exception ex)
            {
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.ProcessarLimpeza",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }
        }

        /// <summary>
        /// Health check of the local SAT device. When CheckWhetherToExecute says a check is due and
        /// the main emitter has data, it queries the operational status. An error is recorded on
        /// the host when the DLL cannot load, no reply comes or the code is not 10000; otherwise
        /// the error is cleared. The finally block then always checks the network devices.
        /// </summary>
        public override void ProcessarSAT()
        {
            var sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            // This check logs to NFCe hourly files rather than LogServicos files.
            var sNomeArquivoLog = "NFCe" + DateTime.Today.Year + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            try
            {
                var gSAT = new GerenciadorSAT();
                // Only the first host whose URL contains LOCALHOST is checked. Without one,
                // nothing else here runs, but the network check in finally still does.
                var hostSatLocal = gSAT.GetListSat().Where(f => f.Url.ToUpper().Contains("LOCALHOST")).FirstOrDefault();
                if (hostSatLocal == null)
                {
                    return;
                }
                var runMethod = CheckWhetherToExecute(hostSatLocal);
                if (!runMethod) return;
                // The check time is recorded before validation, so an early return below still
                // counts as a check for the 10-minute gate.
                dateCheckSat = DateTime.Now;
                // Validacoes
                var emissorPrincipalBLL = new emissorPrincipalBLL();
                var emitBLL = new emitBLL();
                var emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();

                emit oEmit = null;
                if (emissorPrincipal != null)
                {
                    oEmit = emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);
                }
                if (oEmit == null)
                {
                    return;
                }
                oEmit = new emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);
                var dadosEmissor = default(DadosEmissor);
                if (!oEmit.IsNullOrEmpty())
                {
                    dadosEmissor = JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
                }
                if (dadosEmissor == null) return;

                var config = new configuracoesBLL().GetConfiguracoesDTO();
                // Nothing is checked when config.utilizaSAT is the NFCE emission type.
                if (config.utilizaSAT == (int)TipoEmissao.NFCE)
                {
                    return;
                }
                // With the fiscal integrator, the status query runs once per day: setting
                // dtConsultaMFe below makes CheckExecuteThread stop later calls on the same day.
                var runThreadNFCe = CheckExecuteThread(config, dadosEmissor);
                if (runThreadNFCe) return;

                dtConsultaMFe = DateTime.Today;
                if (config.fabricante == (int)Fabricante.Nao_Definido) return;
                _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.ProcessarSAT",
                    Mensagem = $"Carregando Fabricante pelo Serviço {Nome_Fabricante.RetornaNomeFabricante(config.fabricante)}"
                });

                // processo o SAT
                var mySat = new SAT("ProcessarSAT ConsultarStatusOperacional", "", sThread);
                // A zero DLL handle while SAT is in use counts as a device error, which
                // CheckWhetherToExecute uses to time the next attempt.
                if (mySat.Utiliza_SAT && SATDll.gDllHandle == IntPtr.Zero)
                {
                    hostSatLocal.RegistraErro();
                    _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "ServicoClient.ProcessarSAT",
                        Mensagem = "Não foi possível carregar a DLL do Fabricante"
                    });
                    return;
                }

                var oRetornoStatusOperacional = mySat.ConsultarStatusOperacional(config.codigoAtivacaoSAT);
                _geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.ProcessarSAT",
                    Mensagem = oRetornoStatusOperacional == null ? "Não houve retorno do aparelho" : "",
                    oObjeto = oRetornoStatusOperacional
                });
                if (oRetornoStatusOperacional == null)
                {
                    hostSatLocal.RegistraErro();
                    return;
                }
                var modeloSATBLL = new modeloSATBLL();
                modeloSATBLL.Get(config.modeloSAT);
                // Only code 10000 clears the recorded error.
                if (oRetornoStatusOperacional.EEEEE != "10000")
                {
                    hostSatLocal.RegistraErro();
                    return;
                }
                hostSatLocal.RemoveError();
            }
            catch (Exception ex)
            {
                _geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ServicoClient.ProcessarSAT",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }
            finally
            {
                // Runs on every path, including early returns and exceptions, so the network
                // devices are retried on each call.
                ProcessarSatRede();
            }
        }
    }
}
