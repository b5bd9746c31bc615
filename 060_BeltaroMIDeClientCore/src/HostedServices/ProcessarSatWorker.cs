/*
 * A recurring background worker with a two-minute interval that checks the local SAT device,
 * stores the firmware and layout versions it reports, and can run a one-time setup sequence:
 * network reset, activation, signature association and end-to-end test. The setup replies are
 * saved into the configuration table. Each run calls ProcessarSat, which passes through a chain of
 * guards (main emitter, its JSON data, SAT permission, emission type, integrador fiscal,
 * manufacturer, localhost host, error back-off) and stops at the first that fails. Unless SAT
 * turned out not to be permitted, ProcessarSatRede then rechecks network hosts whose error
 * back-off has run out. The methods share state through static ClientParameters flags and dates,
 * the lastDateProcessar field and the stopping token captured at the start of each run.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.Extensions.Logging;

using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Common.Models;
using Microsoft.Extensions.DependencyInjection;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.Interfaces;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.DAL;

using autorizacoesPendentes = Beltaro.MIDe.Client.Core.VALNENEX.autorizacoesPendentes;
using emit = Beltaro.MIDe.Client.Core.VALNENEX.emit;
using fabricantes_autorizados = Beltaro.MIDe.Client.Core.VALNENEX.fabricantes_autorizados;
using json = Beltaro.MIDe.Client.Core.VALNENEX.json;
using configuracoes = Beltaro.MIDe.Client.Core.VALNENEX.configuracoes;
using Retorno_SAT = Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// Overrides two hooks of BackgroundRecurrentWorker: the per-run work and the run interval.
    /// </summary>
    public class ProcessarSatWorker : BackgroundRecurrentWorker
    {
        /// <summary>
        /// Nullable in the constructor, but read only when the subscription-search flag is set.
        /// </summary>
        private readonly IAdapter _defaultAdapter;
        private readonly ILogger<ProcessarSatWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;

        /// <summary>
        /// Starts at construction time, so after startup a device without errors is first queried
        /// only once Ciclo_Threads minutes have passed, unless the subscription-search flag
        /// backdates it.
        /// </summary>
        private DateTime lastDateProcessar = DateTime.Now;
        /// <summary>
        /// Captured in each run so the long polling loop in ValidatesSessionPersistence can stop
        /// when the host shuts down.
        /// </summary>
        private CancellationToken _stoppingToken;


        public ProcessarSatWorker(ILogger<ProcessarSatWorker> logger, IServiceScopeFactory serviceScopeFactory, IHttpClientEvo httpClientEvo, IAdapter? defaultAdapter)
            : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;
            _logger.InitializeContextId();
            // The SAT helper classes take an ILoggerAdapter, so the typed logger is wrapped once
            // here and reused.
            _loggerAdapter = new LoggerDelegate(_logger);

            _defaultAdapter = defaultAdapter;
        }

        /// <summary>
        /// Returns true, meaning the caller should stop, only when the emitter uses the integrador
        /// fiscal and the MFe consultation date is already today. Since ProcessarSat stamps that
        /// date right after this check, such emitters get at most one pass per day.
        /// </summary>
        private bool CheckExecuteThread(configuracoes config, DadosEmissor dadosEmissor)
        {
            if (!AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, config)) return false;
            if (ClientParameters.ProcessatSAT.MFeConsultationDate != DateTime.Today) return false;

            return true;
        }


        /// <summary>
        /// Returns true when the caller should skip this run. It returns false at once while a
        /// subscription search is pending. With no recorded error, it skips until lastDateProcessar
        /// is older than Ciclo_Threads minutes; with a recorded error, it skips while the back-off
        /// window is still open.
        /// </summary>
        private bool CheckIfSatContainsAnError(HostSAT hostSat, configuracoes config)
        {
            if (ClientParameters.Processar.ShouldSeekSatSubscription) return false;

            if (!hostSat.OcorreuErro)
            {
                // Example: with Ciclo_Threads 30 and the last pass 10 minutes ago, the condition
                // is false, so the method returns true and the run is skipped.
                var executeThread = lastDateProcessar < DateTime.Now.AddMinutes(config.Ciclo_Threads * -1);
                return !executeThread;
            }

            var ultimoErroEm = DateTime.Now - hostSat.DataUltimoErro;
            // Uses the Minutes component (0–59) of the elapsed span, not the total. An error 1 h
            // 05 min old counts as 5 minutes.
            var tempoEstabilizou = ultimoErroEm.Minutes < hostSat.TempoEstabilizacao;

            // Returning false lets the caller go on; once the stabilisation window after an error
            // has passed it goes on and checks the device again.
            if (!tempoEstabilizou) return false;

            return true;
        }


        /// <summary>
        /// Sends the network configuration to the device and returns (retry, reply JSON). A null
        /// reply gives retry = true only when the code equals the literal compared below. A
        /// non-null reply is returned serialized with a trailing CRLF and retry = false.
        /// </summary>
        private (bool, string?) ExecuteNetworkLoadProcedure(string codigoAtivacao, string configuracaoRede, ClientCoreDBContext db)
        {
            // The third argument is the pipe-joined call context the SAT wrapper receives with the
            // operation name.
            var sat = new SAT(_loggerAdapter, "ConfigurarRede_SAT", configuracaoRede + "|" + codigoAtivacao, db);
            var rsat = sat.ConfigurarInterfaceDeRede(configuracaoRede, codigoAtivacao);
            _logger.LogAsInformation(
                "Configuração de Rede" + (rsat is null ? " Não houve retorno do SAT" : ""),
                rsat);

            if (rsat is null && codigoAtivacao != "00000000") return (false, null);
            if (rsat is null && codigoAtivacao == "00000000") return (true, null);

            return (false, JsonSerializer.Serialize(rsat, new JsonSerializerOptions { IgnoreNullValues = true }) + "\r\n");
        }


        /// <summary>
        /// Only the early guards clear the subscription-search flag, so a cycle that stops on a
        /// device error leaves it set for the next run. Every exception ends up in the catch at the
        /// bottom, so one failing cycle does not stop the worker.
        /// </summary>
        private void ProcessarSat(ClientCoreDBContext db)
        {
            try
            {
                // Backdating by a day makes the Ciclo_Threads comparison pass on this run.
                if (ClientParameters.Processar.ShouldSeekSatSubscription) lastDateProcessar = DateTime.Now.AddDays(-1);

                var emitenteBll = new EmissorPrincipalBLL(db);
                var eBll = new emitBLL(db);
                var emitente = emitenteBll.GetEmissorPrincipal();
                emit? emissor = null;
                if (emitente is not null)
                {
                    emissor = eBll.GetEmitByCNPJ(emitente.CNPJ);
                }
                DadosEmissor? config = null;
                if (emissor is null)
                {
                    ClientParameters.Processar.ShouldSeekSatSubscription = false;
                    return;
                }

                // The emitter's data is JSON stored in a column. A null result ends the cycle and
                // clears the search flag.
                config = JsonSerializer.Deserialize<DadosEmissor>(emissor.dadosEmissor) ?? null;
                if (config is null)
                {
                    ClientParameters.Processar.ShouldSeekSatSubscription = false;
                    return;
                }

                // Setting TerminateThread here also keeps ExecuteRecurrenceAsync from running the
                // network-host pass.
                if (!Convert.ToBoolean(config.Permite_CFe_SAT))
                {
                    TerminateThread = true;
                    return;
                }

                var cBll = new configuracoesBLL(db);
                var conf = cBll.GetConfiguracoesDTO();
                // Enum GetHashCode yields the underlying value, so this compares the stored byte
                // with the NFCe member's number.
                if (conf.utilizaSAT == (byte)TipoEmissao.NFCe.GetHashCode())
                {
                    ClientParameters.Processar.ShouldSeekSatSubscription = false;
                    return;
                }

                var executeThread = CheckExecuteThread(conf, config);

                if (executeThread)
                {
                    ClientParameters.Processar.ShouldSeekSatSubscription = false;
                    return;
                }
                // Stamped before the remaining guards, so later early returns still count as
                // today's consultation.
                ClientParameters.ProcessatSAT.MFeConsultationDate = DateTime.Today;

                if (conf.fabricante == BLL.Fabricante.NaoDefinido.GetHashCode())
                {
                    ClientParameters.Processar.ShouldSeekSatSubscription = false;
                    return;
                }

                var gerenciadorSat = new GerenciadorSAT(db, _loggerAdapter);
                // Only the first host whose URL contains localhost (compared in upper case) is
                // handled here. The other hosts belong to ProcessarSatRede.
                var hostSat = gerenciadorSat.GetListSat().FirstOrDefault(f => f.Url.ToUpper().Contains("LOCALHOST"));
                if (hostSat is null)
                {
                    ClientParameters.Processar.ShouldSeekSatSubscription = false;
                    return;
                }

                // Here a true result means skip, not run.
                executeThread = CheckIfSatContainsAnError(hostSat, conf);
                if (executeThread) return;

                var utilRetorno = new UtilCommon(db, _loggerAdapter, null);

                // FUNCIONALIDADE VITAL PARA RECUPERAR UMA SESSÃO PENDENTE NO CASO DE FALHA
                ValidatesSessionPersistence(conf, utilRetorno, db);

                _logger.LogAsInformation($"Carregando Fabricante pelo Serviço {Nome_Fabricante.RetornaNomeFabricante(conf.fabricante)}", "ProcessarSat");

                var sat = new SAT(_loggerAdapter, "ProcessarSAT ConsultarStatusOperacional", "", db);
                // Both the SAT usage setting and an initialized driver are needed. On failure the
                // error is recorded and the driver unloaded, so the next run reloads it from
                // scratch.
                var loaded = sat.Utiliza_SAT && SATDeviceDriver.Initialized;
                if (!loaded)
                {
                    hostSat.RegistraErro();
                    SATDeviceDriver.Unload();
                    _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante", "ProcessarSat");
                    return;
                }
                var rStatus = sat.ConsultarStatusOperacional(conf.codigoAtivacaoSAT);
                var result = "Não houve retorno do aparelho";

                if (rStatus is not null)
                {
                    result = JsonSerializer.Serialize(rStatus, new JsonSerializerOptions { WriteIndented = true });
                    result = $"Status Operacional SAT: {result}";
                }

                _logger.LogAsInformation(result, "ProcessarSat");

                if (rStatus is null)
                {
                    hostSat.RegistraErro();
                    SATDeviceDriver.Unload();
                    return;
                }


                // Any status code other than this one records an error, unloads the driver and
                // ends the run, just like a null reply.
                if (rStatus.EEEEE != "10000")
                {
                    hostSat.RegistraErro();
                    SATDeviceDriver.Unload();
                    return;
                }
                
                var msat = new modeloSATBLL(db);
                var smodelo = msat.Get(conf.modeloSAT);
                smodelo.Versao_SAT = rStatus.VER_SB;
                // Replace acts on every "00", so "00.06" becomes "0.06", which the next check then
                // turns into "0.07".
                smodelo.Versao_layout = rStatus.VER_LAYOUT.StartsWith("00") ? rStatus.VER_LAYOUT.Replace("00", "0") : rStatus.VER_LAYOUT;
                if (smodelo.Versao_layout == "0.06")
                {
                    smodelo.Versao_layout = "0.07";
                }
                msat.Update(smodelo);
                // Clears the host error only after a status reply with the expected code.
                hostSat.RemoveError();

                if (ClientParameters.Processar.ShouldSeekSatSubscription)
                {
                    // config is passed by ref and may be replaced, so Inativo is read from
                    // whatever the call leaves behind.
                    var htmlCode = sat.ChangeDadosEmissorHomologacao(ref config, emitente.CNPJ);
                    executeThread = _defaultAdapter.SatSubscriptionSearch(htmlCode, rStatus.NSERIE, Convert.ToBoolean(config.Inativo), db);
                    // The flag stays set, and the search runs again next cycle, until
                    // SatSubscriptionSearch reports success.
                    ClientParameters.Processar.ShouldSeekSatSubscription = !executeThread;
                }

                // ATUALIZA A HORA DA LTIMA PESQUISA E SAI DO MÉTODO CASO A PROPRIEDADE INDIQUE SEM PESQUISA
                lastDateProcessar = DateTime.Now;               
                // The setup sequence runs only while this setting is 1. It is reset to 0 only at
                // the very end, so any early return below means it is retried on the next
                // qualifying run.
                if (conf.Executar_Configuracoes_SAT != 1) return;

                eBll = new emitBLL(db);
                var eBllEmit = eBll.GetEmitByCNPJ(emitente.CNPJ);
                if (eBllEmit is null) return;

                var retorno = new StringBuilder();

                // 09/12/2020 todos os fabricantes conseguem remover as configurações do SAT.
                var code = "00000000";
                // The same code is passed both times. A second call is made only when the first
                // returned no reply.
                var (sucesso, retornoJson) = ExecuteNetworkLoadProcedure(code, conf.Configuracao_Rede, db);
                retorno.Append(retornoJson);

                // todos os fabricantes ja desativaram a tentativa de desativação via WIFI caso falhe na primeira.
                if (sucesso)
                {
                    // On a retry path Item2 is null when the device again returns nothing, and
                    // appending a null string adds nothing.
                    retorno.Append(ExecuteNetworkLoadProcedure(code, conf.Configuracao_Rede, db).Item2);
                }

                // ATIVAÇÃO DO SAT (IDENTIFICAÇÃO DO PDV)
                sat = new SAT(
                    _loggerAdapter,
                    "Ativar_SAT",
                    $"{TipoCertificado.ICP_BRASIL}"
                    + $"|{eBllEmit.CNPJ}"
                    + $"|{eBllEmit.UF}"
                    + $"|{conf.codigoAtivacaoSAT}",
                    db);
                // int.Parse and Enum.Parse throw on unexpected stored values; such an exception is
                // caught at the bottom and leaves the setup flag at 1.
                rStatus = sat.AtivarSAT(int.Parse(conf.tipoCertificadoSAT), eBllEmit.CNPJ, (int)(UF)Enum.Parse(typeof(UF), eBllEmit.UF), conf.codigoAtivacaoSAT);
                _logger.LogAsInformation(
                    $"Ativação Automática{(rStatus is null ? " Não houve retorno do SAT" : "")}",
                    rStatus);

                if (rStatus is null) return;

                //INICIO ASSOCIAÇÃO DA ASSINATURA
                var podeEmitir = rStatus.EEEEE == "04000"
                    || rStatus.EEEEE == "04003"
                    || rStatus.EEEEE == "04006";

                // The activation reply is recorded even when it does not allow going on.
                retorno.Append(JsonSerializer.Serialize(rStatus, new JsonSerializerOptions { IgnoreNullValues = true }) + "\r\n");

                // Only the three activation codes listed above lead to signature association.
                if (!podeEmitir) return;

                sat = new SAT(_loggerAdapter, "AssociarAssinatura_SAT", eBllEmit.CNPJ, db);
                rStatus = sat.AssociarAssinatura(eBllEmit.CNPJ);

                _logger.LogAsInformation(
                    $"Associação de Assinatura{(rStatus is null ? " Não houve retorno do SAT" : "")}",
                    rStatus);

                if (rStatus is null) return;

                // Only this association code leads to the end-to-end test.
                var validaTeste = rStatus.EEEEE == "13000";
                retorno.Append(JsonSerializer.Serialize(rStatus, new JsonSerializerOptions { IgnoreNullValues = true }) + "\r\n");

                if (!validaTeste) return;

                sat = new SAT(_loggerAdapter, "TesteFimAFim_SAT", "", db);
                var retornoJson2 = sat.TesteFimAFim(conf.codigoAtivacaoSAT);

                _logger.LogAsInformation(
                    $"Teste Fim a Fim{(rStatus is null ? " Não houve retorno do SAT" : "")}",
                    rStatus);

                // The test reply is appended without the CRLF used for the earlier entries.
                if (retornoJson2 is not null) retorno.Append(JsonSerializer.Serialize(retornoJson2, new JsonSerializerOptions { IgnoreNullValues = true }));

                // ATUALIZA A TABELA CONFIGURAÇÕES
                conf = cBll.GetConfiguracoesDTO();
                // Configuration is reloaded before writing, so only these two fields change
                // relative to the stored row.
                conf.Executar_Configuracoes_SAT = 0;
                conf.Retorno_Configuracao_SAT = retorno.ToString();
                cBll.UpdateConfiguracoesDTO(conf);
            }
            catch (Exception e)
            {
                // Errors are only logged; lastDateProcessar keeps its old value if the failure
                // came before it was updated.
                _logger.LogAsError(e, "Erro inesperado", "ProcessarSat");
            }
        }

        /// <summary>
        /// Hosts without a recorded error are never contacted here. A host with an error is queried
        /// only after its back-off window, using the same Minutes-component test, and is cleared
        /// only when the reply carries the code below.
        /// </summary>
        private void ProcessarSatRede(ClientCoreDBContext db)
        {
            var gerenciadorSat = new GerenciadorSAT(db, _loggerAdapter);
            var lstHostSat = gerenciadorSat.GetListSat().Where(f => !f.Url.ToUpper().Contains("LOCALHOST")).ToList();

            if (lstHostSat.Count == 0) return;

            foreach (var hostSat in lstHostSat)
            {
                if (hostSat.OcorreuErro)
                {
                    var ultimoErroEm = DateTime.Now - hostSat.DataUltimoErro;
                    var tempoEstabilizou = ultimoErroEm.Minutes < hostSat.TempoEstabilizacao;

                    if (!tempoEstabilizou)
                    {
                        var retorno = gerenciadorSat.Consultar(hostSat);

                        // The null-conditional check treats a missing reply as a failure, so the
                        // error stays.
                        if (retorno?.EEEEE == "08000") hostSat.RemoveError();
                    }
                }
            }
        }

        /// <summary>
        /// Recovers a session that the manufacturer record marks pending. It polls the device until
        /// it reports that same session number, then writes the reply into the matching stored JSON
        /// record and may add a pending-authorization row. Finally it resets the manufacturer's
        /// session to 0.
        /// </summary>
        private void ValidatesSessionPersistence(configuracoes config, UtilCommon utilRetorno, ClientCoreDBContext db)
        {

            if (ClientParameters.Processar.SatProcessingDate == DateTime.Today)
            {
                // SI022-27: PARA EVITAR DUPLICIDADE, NÃO DEVE VALIDAR A SESSÃO MAIS DE 1 VEZ EM UM MESMO DIA.
                return;
            }
            

            // VERIFICA SE O FABRICANTE ESTÁ HABILITADO A TRATAR SESSÕES PENDENTES
            var fabAutorizadoBLL = new fabricantes_autorizadosDAL(db);
            var jsonBLL = new jsonDAL(db);
            var autPendenteBLL = new autorizacoesPendentesDAL(db);

            // Stamped before the manufacturer checks, so a day with nothing pending still counts,
            // and no second attempt is made that day.
            ClientParameters.Processar.SatProcessingDate = DateTime.Today;

            var oFabricante = fabAutorizadoBLL.GetAll().FirstOrDefault(f => f.Id_fabricante == config.fabricante);
            if (oFabricante is null) return;

            if (!oFabricante.usa_persistencia_sessao) return;

            // VERIFICA SE O FABRICANTE CARREGADO POSSUI ALGUMA SESSÃO PENDENTE AGUARDANDO FINALIZAÇÃO.
            if (oFabricante.Session == 0) return;

            Retorno_SAT t = null;
            SAT sat = null;
            // May be null; polling still runs, and only the final session reset happens.
            var sessionFab = jsonBLL.GetQuery().Where(f => f.Session == oFabricante.Session).FirstOrDefault();

            if (sessionFab is null)
            {
                _logger.LogAsInformation("Sessão não existe no MID-e Client");
            }

            var v = "";
            string[] strRetorno = new string[] { };

            // getProcess switches between reloading the driver and querying the session. f_aguarde
            // adds a 60-second wait to every reload after the first.
            var getProcess = true;
            var f_aguarde = false;

            // INICIALIZA TENTATIVAS DE RETORNO
            while (true)
            {
                // Cancellation is the only exit other than a matching reply. Returning here leaves
                // the manufacturer's session unchanged for the next day.
                if (_stoppingToken.IsCancellationRequested) return;
                // Each pass waits one second first, so a steady run of queries happens about once
                // per second.
                WaitCustomPeriod(1000);

                try
                {
                    if (getProcess)
                    {
                        getProcess = false;

                        // The driver is unloaded before every reload, so each reload starts a
                        // fresh SAT instance.
                        SATDeviceDriver.Unload();
                        sat = new SAT(_loggerAdapter, "Processar ConsultarNumeroSessaoSemConverter", "", db);
                        var loaded = sat.Utiliza_SAT && SATDeviceDriver.Initialized;
                        if (!loaded)
                        {
                            _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante", "ValidatesSessionPersistence");
                            getProcess = true;
                        }
                        else
                        {
                            _logger.LogAsInformation("Consultando Sessão " + oFabricante.Session, "ValidatesSessionPersistence");
                        }

                        if (f_aguarde)
                        {
                            WaitCustomPeriod(60000);
                        }
                        f_aguarde = true;
                    }
                    else
                    {
                        // Loads the current global session from storage before each query.
                        sat.SessionGlobal = jsonBLL.GetSession();
                        v = sat.ConsultarNumeroSessaoSemConverter(oFabricante.Session, false);

                        _logger.LogAsInformation<string>("Retorno da Consulta de Sessão", v);

                        // The split parts are kept after the loop, where they are parsed again as
                        // a sale or cancellation reply.
                        strRetorno = v.Split('|');

                        t = sat.Parse("ConsultarNumeroSessao", strRetorno);
                        if (t is null)
                        {
                            getProcess = true;
                        }
                        else
                        {
                            // A non-numeric code forces a driver reload. Example: for code
                            // "12398", PadRight leaves it as is and Substring(3,2) gives "98",
                            // which keeps querying without a reload.
                            if (!int.TryParse(t.EEEEE, out var v_codigoRetornoSAT))
                            {
                                getProcess = true;
                                continue;
                            }
                            else if (t.EEEEE.PadRight(5, '0').Substring(3, 2) == "98")
                            {
                                // SI022-27: A FALTA DE RETORNO DA CONSULTA SAT FEZ COM QUE A GERAÇÃO DA NFC-e ENTRASSE EM OFFLINE
                                // SENDO QUE A DITA CONSULTA PODERIA ESTAR EM ANDAMENTO.
                                continue;
                            }
                            else
                            {
                                if (!int.TryParse(t.numeroSessao, out var v_numeroSessao))
                                {
                                    getProcess = true;
                                    continue;
                                }
                                else
                                {
                                    // A reply for a different session keeps polling; only a match
                                    // reaches the break below.
                                    if (v_numeroSessao != oFabricante.Session) continue;
                                }
                            }

                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during a pass, including a null sat from an unloaded driver,
                    // leads to a reload on the next pass.
                    getProcess = true;
                    _logger.LogAsError<string>(ex, "Exception na Consulta de Sessão.", v);
                }
            }

            // NO CASO DE ALGUMA SESSÃO EM PENDÊNCIA, EFETUA O TRATAMENTO
            // E ATUALIZA O REGISTRO CORRESPONDENTE
            if (!(sessionFab is null))
            {
                autorizacoesPendentes autorizacaoPendente = null;

                var utilTransformadores = new UtilTransfomadores();
                RetornoPadrao retornoPadrao = null;
                // The API stored on the session chooses how the last reply is parsed: as a sale
                // for Autoriza_NFCe, as a cancellation otherwise.
                t = sat.Parse(sessionFab.API == "Autoriza_NFCe" ? "EnviarDadosVenda" : "CancelarUltimaVenda", strRetorno);
                if (sessionFab.API == "Autoriza_NFCe")
                {
                    // Only this code gives a sale result. Any other code leaves retornoPadrao
                    // null, and the fields below get null values.
                    if (t.EEEEE == "06000")
                    {
                        var util = new UtilCommon(db, _loggerAdapter, null);
                        (string NumeroNota, string Serie) = util.GetNumberAndSerial(t);

                        retornoPadrao = sat.Retorno_Autorizacao(
                            oFabricante.Session.ToString(),
                            t,
                            NumeroNota,
                            Serie);

                        // Only in this branch is the authorization key copied onto the record.
                        sessionFab.chave_Autorizacao = retornoPadrao.chNFe;
                    }
                }
                else
                {
                    if (t.EEEEE == "07000")
                    {
                        // The coupon number passed to the cancellation result is the content of
                        // the ide tag of the returned CFe.
                        var numeroCupom = utilTransformadores.GetConteudoTag(t.arquivoCFeBase64, "ide");

                        retornoPadrao = sat.Retorno_Cancelamento(
                            oFabricante.Session.ToString(),
                            t,
                            numeroCupom);
                    }
                }

                sessionFab.numeroNota = retornoPadrao?.nCFe;
                // Keeps the last five of nine padded characters: "1234" becomes "000001234", then
                // "01234", giving "S01234". With no retornoPadrao the whole chain is null, giving
                // just "S".
                sessionFab.serie = "S" + retornoPadrao?.nSerieSAT.PadLeft(9, '0').Substring(4);
                sessionFab.URL_Autorizacao = retornoPadrao?.xUrlDanfe;
                sessionFab.retornoSAT = v;
                sessionFab.status = "C";
                sessionFab.xmlSAT = "";

                // ESTRATÉGIA DE ACERTO DADOS PENDENTES. PALIATIVO.
                jsonBLL.Update(sessionFab);

                // A new pending-authorization row is written only for the two success codes, with
                // the emitter found by the CNPJ in the CFe.
                if (t.EEEEE == "06000" || t.EEEEE == "07000")
                {
                    // GRAVANDO NOVO PENDENTE CASO OCORRERA ALGUMA FALHA NA COMUNICAÇÃO ENTRE BANCO E SERVIÇO.
                    var xml = utilTransformadores.GetConteudoTag(t.arquivoCFeBase64, "emit");
                    // When the tag lookup finds nothing, the raw text between the emit tags is
                    // taken and the closing tag appended so the CNPJ lookup can still parse it.
                    if (string.IsNullOrWhiteSpace(xml))
                    {
                        xml = utilTransformadores.RetornarConteudoEntre(t.arquivoCFeBase64, "<emit>", "</emit>") + "</emit>";
                    }
                    var cnpj = utilTransformadores.GetConteudoTag(
                        xml,
                        "CNPJ");

                    var emitBl = new emitBLL(db);
                    var emit = emitBl.GetEmitByCNPJ(cnpj);
                    // dataLimite is set two hours in the past, and the raw device reply is stored
                    // zipped through UtilCommon.
                    autorizacaoPendente = new autorizacoesPendentes
                    {
                        data = DateTime.Now,
                        dataLimite = DateTime.Now.AddHours(-2),
                        numeroNota = int.Parse(retornoPadrao.nCFe).ToString(),
                        serie = sessionFab.serie,
                        xml = "",
                        retorno_SAT = utilRetorno.EncodeToZIP(v),
                        Lx_status = t.EEEEE == "06000"
                            ? (byte)StatusContingencia.Enviado.GetHashCode()
                            : (byte)StatusContingencia.Cancelado.GetHashCode(),
                        Id_produto = 7,
                        Id_emit = emit.Id_emit
                    };

                    autPendenteBLL.Save(autorizacaoPendente);
                }
            }

            // NEGA CASO AS TENTATIVAS TENHAM IDENTIFICADO SUCESSO.
            oFabricante.Session = 0;

            // The session is reset and saved after any exit from the loop other than cancellation,
            // whether or not a JSON record matched.
            fabAutorizadoBLL.Update(oFabricante);
        }


        /// <summary>
        /// Runs synchronously apart from the final awaited completed task, so each run blocks for
        /// as long as the session polling takes.
        /// </summary>
        protected override async Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _stoppingToken = stoppingToken;
            _logger.LogAsInformation("Processar SAT (START)", "ExecuteRecurrenceAsync");

            ProcessarSat(db);

            // TerminateThread is set by ProcessarSat when the emitter may not issue CFe-SAT.
            if (!TerminateThread)
            {
                ProcessarSatRede(db);
            }

            _logger.LogAsInformation("Processar SAT (END)", "ExecuteRecurrenceAsync");

            await Task.CompletedTask;
        }

        /// <summary>
        /// Returns 120000 ms, that is, two minutes.
        /// </summary>
        protected override TimeSpan IntervalConfiguration()
        {
            return TimeSpan.FromMilliseconds(120000);
        }
    }
}
