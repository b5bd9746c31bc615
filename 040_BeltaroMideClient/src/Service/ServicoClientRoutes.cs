/*
 * Hosts the local HTTP endpoint that the till calls, and runs the background workers that go with
 * it. The constructor builds a self-host configuration for ServiceAddress and sets the request
 * size limit, using stored settings when they exist. It then calls CreateRoutes, which adds the
 * SimpleFileHandler filter and the route table. Iniciar, reached through IServico, creates the
 * server from that finished configuration, opens the listener and starts eleven background
 * threads, each running one Servicos method. Parar closes the listener, aborts those threads and
 * disposes the server. Every change to routes or limits must be made on the constructor path,
 * because the server is built from the configuration only once, in Iniciar.
 */
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.Service;
using System;
using System.Net.Http;
using System.ServiceProcess;
using System.Web.Http;
using System.Web.Http.SelfHost;
using System.Threading;
using System.Globalization;
using System.Diagnostics;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    /// <summary>
    /// Iniciar and Parar are implemented explicitly, so callers can reach them only through an
    /// IServico reference, not through a ServicoClientRoutes variable.
    /// </summary>
    public class ServicoClientRoutes : ServicoAbstratoClient, Service.IServico
    {
        /// <summary>
        /// The listener binds to localhost only, so the till must run on this machine. Changing the
        /// port changes every URL the till calls. The port is the setting UX_MID_PORTA_SERVICO, 8089
        /// when it is absent.
        /// </summary>
        static readonly string ServiceAddress = "http://localhost:" + (System.Configuration.ConfigurationManager.AppSettings["UX_MID_PORTA_SERVICO"] ?? "8089");
        /// <summary>
        /// Assigned once in the constructor and handed to HttpSelfHostServer in Iniciar. Handlers,
        /// routes and size limits must all be in place on it before that point.
        /// </summary>
        private readonly HttpSelfHostConfiguration config;
        /// <summary>
        /// Stays null until Iniciar runs, which is why Parar checks it before closing and
        /// disposing.
        /// </summary>
        private HttpSelfHostServer server;

        /// <summary>
        /// Each worker is created together with the instance and bound to one Servicos method.
        /// IsBackground lets the process end without waiting for it. A Thread object can be started
        /// only once, so Iniciar can run only once per instance: a second call throws
        /// ThreadStateException on the first Start.
        /// </summary>
        Thread threadAtualiza_Emissores = new Thread(Servicos.Atualiza_Emissores) { IsBackground = true };
        Thread threadBancoCorrompido = new Thread(Servicos.BancoCorrompido) { IsBackground = true };
        Thread threadCarregaStatusSefazPrimeiraVez = new Thread(Servicos.CarregaStatusSefazPrimeiraVez) { IsBackground = true };
        Thread threadComunica_MIDe_Central = new Thread(Servicos.Notas_Enviadas_Sefaz) { IsBackground = true };
        Thread threadContingencia = new Thread(Servicos.VerificaContingencia) { IsBackground = true };
        Thread threadDanfe = new Thread(Servicos.Gerar_Danfe) { IsBackground = true };
        Thread threadGravacao_Logs = new Thread(Servicos.Gravacao_Logs) { IsBackground = true };
        Thread threadGuardaNFCeIntegrador = new Thread(Servicos.GuardaNFCeIntegrador) { IsBackground = true };
        Thread threadIntegracaoSAP = new Thread(Servicos.IntegracaoSAP) { IsBackground = true };
        Thread threadProcessoIncompleto = new Thread(Servicos.VerificaProcessoIncompleto) { IsBackground = true };
        Thread threadRemoveThreadQueueSat = new Thread(Servicos.RemoveThreadsQueueSat) { IsBackground = true };

        /// <summary>
        /// Fills config with the request filter and the route table, then logs build, culture, host
        /// and memory details. Any exception is logged and swallowed. Routes added before the
        /// failure stay registered and the rest are missing, and the caller gets no signal.
        /// </summary>
        private void CreateRoutes()
        {
            try
            {
                Util.GravaLog("XXXX", "ServicoClientRoutes.CreateRoutes", "", true);
                // Message handlers run before routing, so SimpleFileHandler sees every request
                // first. It turns away any path whose first segment is not in its prefix list,
                // even when a route below would fit.
                config.MessageHandlers.Add(new SimpleFileHandler());

                #region Rotas de Utilização do serviço pelo Terminal

                // Web API tries routes in the order they were added and uses the first template
                // that fits the URL, taking the parameter names from that template. No template
                // here has defaults, so a URL only fits templates with the same number of
                // segments, and inserting a template above another of equal length changes which
                // one answers. Route names must be unique: a repeated name makes MapHttpRoute
                // throw, the catch below swallows it, and every route after it is never
                // registered.
                config.Routes.MapHttpRoute(
                        name: "Client GetClient",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client LoadLogin",
                        routeTemplate: "{controller}/{action}/{acesso}");

                config.Routes.MapHttpRoute(
                        name: "Client GetAcesso",
                        routeTemplate: "{controller}/{action}/{autenticacao}");

                config.Routes.MapHttpRoute(
                        name: "Client GetComunicacaoMID",
                        routeTemplate: "{controler}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client GetComunicacoesHist",
                        routeTemplate: "{controler}/{action}");

                config.Routes.MapHttpRoute(
                       name: "Client GetComunicacoes",
                       routeTemplate: "{controler}/{action}");

                config.Routes.MapHttpRoute(
                       name: "Client GetEmissores",
                       routeTemplate: "{controler}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client GetEmissorCNPJ",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client GetConfig",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client GetContingenciaOffFiltros",
                        routeTemplate: "{controller}/{action}/{filtros}");

                config.Routes.MapHttpRoute(
                        name: "Client GetContingenciaOff",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client GetUltimaComunicacaoHist",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client SaveComunicacao",
                        routeTemplate: "{controller}/{action}/{comunicacao}");

                config.Routes.MapHttpRoute(
                        name: "Client UpdateConfig",
                        routeTemplate: "{controller}/{action}/{config}");

                config.Routes.MapHttpRoute(
                        name: "Client AtualizaEmissoresMID",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client SetContingenciaOffLine",
                        routeTemplate: "{controller}/{action}/{modooffline}");

                config.Routes.MapHttpRoute(
                        name: "Client CheckClient",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client ConfiguracoesSAT",
                        routeTemplate: "{controller}/{action}/{tipoCertificado}/{codigoDeAtivacao}/{NFCe_SAT}/{Fabricante}");

                config.Routes.MapHttpRoute(
                        name: "Client Verifica_Ambiente_Testes",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Client Encode",
                        routeTemplate: "{controller}/{action}/{ClasseCriptografia}");

                config.Routes.MapHttpRoute(
                        name: "Client Decode",
                        routeTemplate: "{controller}/{action}/{ClasseCriptografia}");

                // This is the only seven-segment template in the table, so every seven-segment URL
                // resolves through it.
                config.Routes.MapHttpRoute(
                        name: "SAT Ativar",
                        routeTemplate: "{controller}/{action}/{tipoCertificado}/{codigoAtivacao}/{CNPJ}/{UF}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT Consultar",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "SAT Desbloquear",
                        routeTemplate: "{controller}/{action}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT ConsultarStatus",
                        routeTemplate: "{controller}/{action}/{codigoDeAtivacao}");

                // This is the first four-segment template, and the constraint restricts it to the
                // ConsultarNumeroSessao action. For example, "SAT/ConsultarNumeroSessao/12/abc"
                // stops here with numeroSessao 12. "SAT/TesteFimAFim/x/abc" fails the constraint
                // and falls through to the next four-segment template.
                config.Routes.MapHttpRoute(
                        name: "SAT ConsultarNumeroSessao",
                        routeTemplate: "{controller}/{action}/{numeroSessao}/{codigoDeAtivacao}",
                        defaults: null,
                        constraints: new { action = "ConsultarNumeroSessao" });

                config.Routes.MapHttpRoute(
                        name: "SAT TesteFimAFim",
                        routeTemplate: "{controller}/{action}/{dadosVenda}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT AssociarAssinatura",
                        routeTemplate: "{controller}/{action}/{CNPJ}/{assinaturaCNPJs}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT AtualizarSB",
                        routeTemplate: "{controller}/{action}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT Bloquear",
                        routeTemplate: "{controller}/{action}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT ComunicarCertificado",
                        routeTemplate: "{controller}/{action}/{certificado}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT ConfigurarRede",
                        routeTemplate: "{controller}/{action}/{dadosConfiguracao}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT ExtrairLog",
                        routeTemplate: "{controller}/{action}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "SAT TrocarCodigoDeAtivacao",
                        routeTemplate: "{controller}/{action}/{opcao}/{novoCodigo}/{confNovoCodigo}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "ConcentradorSAT ConsultarStatus",
                        routeTemplate: "{controller}/{action}/{codigoDeAtivacao}");

                config.Routes.MapHttpRoute(
                        name: "ConcentradorSAT ConsultarNumeroSessao",
                        routeTemplate: "{controller}/{action}/{numeroSessao}");

                config.Routes.MapHttpRoute(
                        name: "ConcentradorSAT TesteFimAFim",
                        routeTemplate: "{controller}/{action}/{dadosTesteFimAFimSAT}");

                config.Routes.MapHttpRoute(
                        name: "ConcentradorSAT EnviarDadosVenda",
                        routeTemplate: "{controller}/{action}/{dadosVendaSAT}");

                config.Routes.MapHttpRoute(
                        name: "ConcentradorSAT CancelarUltimaVenda",
                        routeTemplate: "{controller}/{action}/{dadosCancelamentoSAT}");

                config.Routes.MapHttpRoute(
                        name: "ConcentradorSAT ConsultaJSON",
                        routeTemplate: "{controller}/{action}/{dadosConsulta}");

                config.Routes.MapHttpRoute(
                        name: "NFe Autoriza",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFe AutorizaDpec",
                        routeTemplate: "{controller}/{action}/{idContingencia}");

                config.Routes.MapHttpRoute(
                        name: "NFe Cancela",
                        routeTemplate: "{controller}/{action}/{dadosCancelamento}");

                config.Routes.MapHttpRoute(
                        name: "NFe Consulta",
                        routeTemplate: "{controller}/{action}/{dadosConsulta}");

                config.Routes.MapHttpRoute(
                        name: "NFe Inutiliza",
                        routeTemplate: "{controller}/{action}/{dadosInutilizacao}");

                config.Routes.MapHttpRoute(
                        name: "NFe CartaCorrecao",
                        routeTemplate: "{controller}/{action}/{dadosEvento}");

                config.Routes.MapHttpRoute(
                        name: "NFe CancelaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFe ConsultaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFe InutilizaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFe CartaCorrecaoXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFe ConsultaCadastro",
                        routeTemplate: "{controller}/{action}/{dadosConsulta}");

                config.Routes.MapHttpRoute(
                        name: "NFe GetUltimaNota",
                        routeTemplate: "{controller}/{action}/{CNPJ}/{serie}");

                config.Routes.MapHttpRoute(
                        name: "NFe AutorizaJSON",
                        routeTemplate: "{controller}/{action}/{dadosPdv}");

                config.Routes.MapHttpRoute(
                        name: "NFCe Autoriza",
                        routeTemplate: "{controller}/{action}/{dadosVenda}");

                config.Routes.MapHttpRoute(
                        name: "NFCe Cancela",
                        routeTemplate: "{controller}/{action}/{dadosCancelamento}");

                config.Routes.MapHttpRoute(
                        name: "NFCe Consulta",
                        routeTemplate: "{controller}/{action}/{dadosConsulta}");

                config.Routes.MapHttpRoute(
                        name: "NFCe Inutiliza",
                        routeTemplate: "{controller}/{action}/{dadosInutilizacao}");

                config.Routes.MapHttpRoute(
                        name: "NFCe AutorizaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCe CancelaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCe ConsultaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCe InutilizaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCe PodeEnviarContingencia",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "NFCe GetUltimaNota",
                        routeTemplate: "{controller}/{action}/{CNPJ}/{serie}");

                config.Routes.MapHttpRoute(
                        name: "NFCe AutorizaCompactado",
                        routeTemplate: "{controller}/{action}/{dadosVendaCompactado}");

                config.Routes.MapHttpRoute(
                        name: "NFCe AutorizaCorrecaoEPEC",
                        routeTemplate: "{controller}/{action}/{dadosVenda}");

                config.Routes.MapHttpRoute(
                        name: "NFEntrada Manifesta",
                        routeTemplate: "{controller}/{action}/{dadosManifestacao}");

                config.Routes.MapHttpRoute(
                        name: "NFEntrada ManifestaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFEntrada RecebeNF",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "Mid GetMid",
                        routeTemplate: "{controller}/{action}/{url}");

                config.Routes.MapHttpRoute(
                        name: "Mid SaveConfig",
                        routeTemplate: "{controller}/{action}/{config}");

                config.Routes.MapHttpRoute(
                        name: "Mid GetDadosEmissor",
                        routeTemplate: "{controller}/{action}/{cnpj}");

                config.Routes.MapHttpRoute(
                        name: "Mid GetConfigAgendamentoMid",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Mid GetEmissor",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Mid GetEnderecoEmissor",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Mid GetEmissoresVinculadosCNPJMID",
                        routeTemplate: "{controller}/{action}/{cnpj}");

                config.Routes.MapHttpRoute(
                        name: "Mid GetValidadeCertificado",
                        routeTemplate: "{controller}/{action}/{dadosConsulta}");

                config.Routes.MapHttpRoute(
                        name: "Mid Consulta_Status",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "Mid ConsultaGTIN",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "MidClient Funcao",
                        routeTemplate: "{controller}/{action}/{Informacoes}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto Autoriza",
                        routeTemplate: "{controller}/{action}/{entradaCriptografada}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto Cancela",
                        routeTemplate: "{controller}/{action}/{dadosCancelamento}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto Consulta",
                        routeTemplate: "{controller}/{action}/{dadosConsulta}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto Inutiliza",
                        routeTemplate: "{controller}/{action}/{dadosInutilizacao}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto AutorizaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto CancelaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto ConsultaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto InutilizaXml",
                        routeTemplate: "{controller}/{action}/{dadosXml}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto PodeEnviarContingencia",
                        routeTemplate: "{controller}/{action}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto GetUltimaNota",
                        routeTemplate: "{controller}/{action}/{CNPJ}/{serie}");

                config.Routes.MapHttpRoute(
                        name: "NFCeCripto AutorizaCompactado",
                        routeTemplate: "{controller}/{action}/{dadosVendaCompactado}");

                // This is the last route. NFCeCripto URLs reach routing only because
                // "/NFCeCripto/" is also in SimpleFileHandler's prefix list.
                config.Routes.MapHttpRoute(
                        name: "NFCeCripto AutorizaCorrecaoEPEC",
                        routeTemplate: "{controller}/{action}/{dadosVenda}");


                #endregion

                // Rebuilds a CultureInfo from the name of the current thread's culture, used only
                // to log its properties two lines below.
                CultureInfo ci = new CultureInfo(Thread.CurrentThread.CurrentCulture.ToString());
                // Logs the path of the running executable, read from the process's main module,
                // together with the version and the date that the Util helpers report for that
                // file.
                Util.GravaLog("XXXX", "ServicoClientRoutes.CreateRoutes", "Inicio  - versão arquivo " + Process.GetCurrentProcess().MainModule.FileName + ": " + Util.Versao_Aplicativo(Process.GetCurrentProcess().MainModule.FileName) + " Compilado em " + Util.Data_Arquivo(1, Process.GetCurrentProcess().MainModule.FileName) + " versão arquivo " + Util.Versao_Aplicativo(Process.GetCurrentProcess().MainModule.FileName), true);
                Util.GravaLog("XXXX", "ServicoClientRoutes.CreateRoutes", "CULTURA ATUAL Nome: " + ci.Name + " Nome Pai: " + ci.Parent.Name + " Nome Exibido: " + ci.DisplayName + " Nome Inglês: " + ci.EnglishName + " Nome Nativo: " + ci.NativeName + " Calendário tipo: " + ci.Calendar.ToString(), true);
                Util.GravaLog("XXXX", "ServicoClientRoutes.CreateRoutes", "Nome do Computador=" + Util.Nome_Computador() + " IP=" + Util.IP_Maquina(), true);
                Util.GravaLog("XXXX", "ServicoClientRoutes.CreateRoutes", "Memória=" + Util.Memoria(), true);
            }
            catch (Exception Erro)
            {
                // Exceptions end here. The constructor's own catch therefore never sees a failure
                // raised by this method.
                Util.GravaLog("XXXX", "ServicoClientRoutes.CreateRoutes", "Mensagem=" + Erro.Message + " Erro=" + Erro.ToString(), true);
            }
        }

        /// <summary>
        /// The task returned by OpenAsync is not waited on. The threads may start while the
        /// listener is still opening, and a failure to bind the address shows only in that task,
        /// never as an exception from this method.
        /// </summary>
        void IServico.Iniciar()
        {
            server = new HttpSelfHostServer(config);
            server.OpenAsync();

            // The log writer is started first, then the other workers in the order below. Each one
            // runs its Servicos method until that method returns or the thread is aborted by
            // Parar.
            threadGravacao_Logs.Start();
            threadBancoCorrompido.Start();
            threadAtualiza_Emissores.Start();
            threadContingencia.Start();
            threadProcessoIncompleto.Start();
            threadComunica_MIDe_Central.Start();
            threadDanfe.Start();
            threadGuardaNFCeIntegrador.Start();
            threadCarregaStatusSefazPrimeiraVez.Start();
            threadIntegracaoSAP.Start();
            threadRemoveThreadQueueSat.Start();
        }

        /// <summary>
        /// Undoes Iniciar in this order: close the listener and wait for it, abort the workers,
        /// then dispose the server. No new request can arrive while the workers are being stopped.
        /// </summary>
        void IServico.Parar()
        {
            #region FINALIZA AS THREADS
            // server is null if Iniciar never ran, so a stop without a prior start skips both
            // listener steps.
            if (server != null)
                server.CloseAsync().Wait();
            // Abort raises ThreadAbortException inside each worker at whatever point it has
            // reached. No Join follows, so nothing here confirms a worker has finished.
            if (threadBancoCorrompido != null)
                threadBancoCorrompido.Abort();
            if (threadAtualiza_Emissores != null)
                threadAtualiza_Emissores.Abort();
            if (threadContingencia != null)
                threadContingencia.Abort();
            if (threadProcessoIncompleto != null)
                threadProcessoIncompleto.Abort();
            if (threadComunica_MIDe_Central != null)
                threadComunica_MIDe_Central.Abort();
            if (threadDanfe != null)
                threadDanfe.Abort();
            if (threadGravacao_Logs != null)
                threadGravacao_Logs.Abort();
            if (threadGuardaNFCeIntegrador != null)
                threadGuardaNFCeIntegrador.Abort();
            if (threadCarregaStatusSefazPrimeiraVez != null)
                threadCarregaStatusSefazPrimeiraVez.Abort();
            if (threadIntegracaoSAP != null)
                threadIntegracaoSAP.Abort();
            if (threadRemoveThreadQueueSat != null)
                threadRemoveThreadQueueSat.Abort();
            // Dispose comes after the workers have been aborted, and after CloseAsync has already
            // completed at the top of this method.
            if (server != null)
                server.Dispose();
            #endregion
        }

        /// <summary>
        /// Passes intervalo to the base class, then prepares config in this order: default size
        /// limit, override from stored settings, logging of the limits in force, and finally the
        /// route table.
        /// </summary>
        public ServicoClientRoutes(int intervalo) :
            base(intervalo)
        {
            try
            {
                // If this constructor throws, config stays null. The CreateRoutes call in the
                // catch then fails on config, logs that failure, and adds no routes.
                config = new HttpSelfHostConfiguration(ServiceAddress);
                // Upper bound, in bytes, on a received message. This value stays in force whenever
                // no stored configuration is returned.
                config.MaxReceivedMessageSize = 500000;

                // When a stored configuration exists, tamanhopacote replaces the default. If
                // reading it throws, control jumps to the catch, which still runs CreateRoutes
                // with the default limit.
                Beltaro.Mid_e.Client.VALNENEX.configuracoes _Config = new BLL.configuracoesBLL().GetConfiguracoesDTO();
                // A null result means no stored configuration, which keeps 500000. tamanhopacote
                // is applied as it is, with no range check in this method.
                if (_Config != null)
                {
                    config.MaxReceivedMessageSize = _Config.tamanhopacote;
                }
                // Written after any override, so these three lines record the limits actually in
                // force.
                Util.GravaLog("XXXX", "ServicoClientRoutes.ServicoClientRoutes", "Timeout padrão do serviço: " + config.SendTimeout.TotalSeconds.ToString(), false);
                Util.GravaLog("XXXX", "ServicoClientRoutes.ServicoClientRoutes", "MaxReceivedMessageSize: " + config.MaxReceivedMessageSize.ToString(), false);
                Util.GravaLog("XXXX", "ServicoClientRoutes.ServicoClientRoutes", "MaxBufferSize: " + config.MaxBufferSize.ToString(), false);

                CreateRoutes();
            }
            catch (Exception Erro)
            {
                Util.GravaLog("XXXX", "ServicoClientRoutes.ServicoClientRoutes", "Mensagem=" + Erro.Message + " Erro=" + Erro.ToString(), true);
                // CreateRoutes also runs here so the route table is built even when reading the
                // stored size fails. It catches its own errors, so this call cannot throw out of
                // the constructor.
                CreateRoutes();
            }
        }
    }
}
