/*
 * Reads and writes the server-side process schedule and a few related settings through the rule
 * classes and domain services. GetProcessosParaExecucao builds one server's active processes with
 * their free schedules and state rows, and GetAgendaDoProcesso reuses that listing to find a
 * single schedule. AtualizaAgendaProcesso recalculates schedule dates and, on failure, clears the
 * processing flag of the server's schedules, while AlteraAgendaProcessoServidor writes one
 * schedule back. AlteraTipoEnvio pushes a service situation onto product records and an
 * asynchronous flag onto selected services. The two GetDadosEmissor methods log a process entry
 * before delegating to ProcessamentoDadosEmissor.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidProcessoServidorDS;
using Beltaro.MID6601.BO.MidServicoDS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity.Infrastructure;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography.X509Certificates;
using System.Data.Entity;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.TCS0101.BO;
using System.Linq.Expressions;
namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Builds the result from three reads: all schedules, the server's active processes, and
        /// the state rows of the processes that survive the filter. It then joins them in memory by
        /// IdProcessoServidor.
        /// </summary>
        public List<Processo> GetProcessosParaExecucao(string nomeServidor)
        {
            try
            {
                MidProcessoServidorRules processoServidorRules = new MidProcessoServidorRules();
                MidProcessoServidorAgendaRules agendaRules = new MidProcessoServidorAgendaRules();
                // Loaded once for every process and filtered per process inside the loop below,
                // instead of being queried once per process.
                var agendas = agendaRules.GetAgendasDoProcesso(true);
                // IntervaloProcesso falls back to 120 when the stored interval is null or 0, so a
                // process with IntervaloProc 0 comes out with 120. The nullable
                // IndicaProcessoParado is folded into a plain boolean, with null counting as
                // false.
                var processos = from p in processoServidorRules.GetProcessosAtivosServidor(nomeServidor, true)
                                select new Processo
                                {
                                    IDProcessoServidor = p.IdProcessoServidor,
                                    DescricaoProcessoServidor = p.DescrProcessoServidor,
                                    IDProcesso = p.IdProcesso,
                                    DescricaoProcesso = p.DescrProcesso,
                                    IDServidor = p.IdServidor,
                                    Servidor = p.Servidor,
                                    Produto = p.DescrProduto,
                                    IntervaloProcesso = ((p.IntervaloProc == null || p.IntervaloProc == 0) ? 120 : (int)p.IntervaloProc),
                                    IndicaProcessoInativo = (p.Inativo ? true : false),
                                    IndicaProcessoParado = ((p.IndicaProcessoParado == false || p.IndicaProcessoParado == null) ? false : true),
                                    Inativo = p.Inativo == true ? true : false,
                                    IdProduto = (int?)p.IdProduto,
                                };

                // The deferred query runs here. Inactive processes are dropped before their ids
                // are used to fetch states, so their states are never read.
                var processosFinais = processos.Where(f => f.Inativo == false).ToList();
                // State rows for all remaining processes come back in one call, keyed by
                // IdProcessoServidor.
                var processosEstadoLista = new MidProcessoServidorEstadoRules().GetByProcessoServidorId(processosFinais.Select(o => o.IDProcessoServidor));

                // Only schedules not marked as processing are attached, so a schedule taken by a
                // run drops out of the list until its flag is cleared. Each schedule copies its
                // parent's interval, e.g. 120 when the process had none.
                foreach (Processo item in processosFinais)
                {
                    // Agendas                                                          
                    item.ProcessoAgendaList = (from a in agendas.Where(i => i.IdProcessoServidor == item.IDProcessoServidor && i.IndicaProcessando == false).ToList()
                                               select new ProcessoAgenda
                                               {
                                                   IDProcessoServidorAgenda = a.IdProcessoServidorAgenda,
                                                   IDProcessoServidor = a.IdProcessoServidor,
                                                   DataInicio = a.DataInicio,
                                                   DataFinal = a.DataFinal,
                                                   Domingo = a.IndicaDomingo,
                                                   Segunda = a.IndicaSegunda,
                                                   Terca = a.IndicaTerca,
                                                   Quarta = a.IndicaQuarta,
                                                   Quinta = a.IndicaQuinta,
                                                   Sexta = a.IndicaSexta,
                                                   Sabado = a.IndicaSabado,
                                                   TipoAgendamento = (int)a.LxTipoAgendamento,
                                                   HoraInicio = a.HoraInicio,
                                                   QtdeMinutosFinal = a.QtdeMinutosFinal,
                                                   IntervaloProcesso = item.IntervaloProcesso,
                                                   DataFinalProcesso = a.DataFinalProcesso,
                                                   Processando = a.IndicaProcessando,
                                               }).ToList();

                    // State rows are matched by process-server id, the same key used for the
                    // schedules.
                    item.ProcessoEstadoList = (from km in processosEstadoLista.Where(o => o.IdProcessoServidor == item.IDProcessoServidor)
                                               select new ProcessoEstado()
                                               {
                                                   IdProcessoEstado = km.IdProcessoServidorEstado,
                                                   IdProcesso = km.IdProcessoServidor,
                                                   IdUf = (int)km.IdUf,
                                                   SiglaUf = km.SiglaUf
                                               });
                }

                return processosFinais;
            }
            catch (Exception ex)
            {
                // Logs the full exception text before passing the exception on to the caller.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetProcessosParaExecucao", "Erro", ex.ToString());
                throw ex;
            }
        }

		/// <summary>
		/// Unlike the listing above, failures here are logged and not thrown, so the caller gets no
		/// signal of them.
		/// </summary>
		public void AtualizaAgendaProcesso(string nomeServidor)
		{
			try
			{
                bool indicaErro = false;
                string erro = "";

                // Atualiza as datas de inicio e final das agendas
                using (var processoServidorRules = new MidProcessoServidorRules())
                {
                    // The rules call reports failure through its return value and may leave a
                    // message in erro. An empty message still counts as a failure but is not
                    // logged.
                    if (!processoServidorRules.AtualizaAgendaProcesso(nomeServidor, ref erro))
                    {
                        if (erro != "")
                        {
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AlteraAgendaProcessoServidor", "Erro", erro);
                        }

                        indicaErro = true;
                    }
                }

                // On failure, every schedule of the server's active processes gets
                // IndicaProcessando reset to false, so those schedules appear again in
                // GetProcessosParaExecucao.
                if (indicaErro)
                {
                    using (var ctx = new MidProcessoServidorDSDomainService())
                    {
                        ctx.IsSecure = true;

                        // Libera o processamento das agendas do servidor
                        var processoServidorList = (from f in ctx.GetMidProcessoServidor()
                                                    where f.Servidor == nomeServidor && f.Inativo == false
                                                    select f).ToList();

                        foreach (var processoServidor in processoServidorList)
                        {
                            foreach (var agenda in processoServidor.MidProcessoServidorAgendaList)
                            {
                                agenda.IndicaProcessando = false;
                                ctx.UpdateMidProcessoServidorAgenda(agenda);
                            }
                        }

                        // A single save commits all the schedule updates together after both
                        // loops.
                        ctx.SaveCustomChanges();
                    }
                }
            }
			catch(Exception ex)
			{
				Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AtualizaAgendaProcesso", "Erro", ex.ToString());
			}
		}

		/// <summary>
		/// Copies a ProcessoAgenda back onto a schedule entity, narrowing TipoAgendamento to byte
		/// as the reverse of the int cast used when listing. The result is an empty string whether
		/// or not the update succeeds; errors reach only the log.
		/// </summary>
		public string AlteraAgendaProcessoServidor(ProcessoAgenda agenda)
		{
			try
			{           
			    // Atualiza agendamento
                MidProcessoServidorAgenda procServAgenda = new MidProcessoServidorAgenda()
                {
                    IdProcessoServidorAgenda = agenda.IDProcessoServidorAgenda,
                    IdProcessoServidor = agenda.IDProcessoServidor,
                    DataInicio = agenda.DataInicio,
                    DataFinal =  agenda.DataFinal,
                    LxTipoAgendamento = (byte)agenda.TipoAgendamento,
                    HoraInicio = agenda.HoraInicio,
                    QtdeMinutosFinal = agenda.QtdeMinutosFinal,
                    IndicaDomingo = agenda.Domingo,
                    IndicaSegunda = agenda.Segunda,
                    IndicaTerca = agenda.Terca,
                    IndicaQuarta = agenda.Quarta,
                    IndicaQuinta = agenda.Quinta,
                    IndicaSexta = agenda.Sexta,
                    IndicaSabado = agenda.Sabado,
                    DataFinalProcesso = agenda.DataFinalProcesso,
                    IndicaProcessando = agenda.Processando,
                };

                // Processando is written as received, so passing a schedule with Processando true
                // marks it as taken and hides it from the listing.
                MidProcessoServidorAgendaRules.UpdateAgendaDoProcesso(procServAgenda, true);
            }
			catch(Exception ex)
			{
				Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AlteraAgendaProcessoServidor", "Erro", ex.ToString());
			}

			return "";
        }

        /// <summary>
        /// Retorna a agenda do processo informado como GetProcessosParaExecucao a lista para o servidor do processo (a
        /// primeira, quando o processo tem mais de uma); null quando o processo está inativo ou não tem agenda livre.
        /// </summary>
        public ProcessoAgenda GetAgendaDoProcesso(int idProcessoServidor)
        {
            // Stays null when no process-server row has the given id.
            string servidor;
            using (var ctx = new MidProcessoServidorDSDomainService())
            {
                ctx.IsSecure = true;
                servidor = ctx.GetMidProcessoServidor().Where(p => p.IdProcessoServidor == idProcessoServidor).Select(p => p.Servidor).FirstOrDefault();
            }

            // Goes through the full listing so the same filters apply: active process, and
            // schedule not processing. Any other processes of that server are built and then
            // discarded.
            return GetProcessosParaExecucao(servidor).Where(p => p.IDProcessoServidor == idProcessoServidor).SelectMany(p => p.ProcessoAgendaList).FirstOrDefault();
        }

        /// <summary>
        /// Applies dadosTipoEnvio in two stages, each with its own domain service: first the
        /// situation goes to product registration records, then the asynchronous flag goes to the
        /// selected services.
        /// </summary>
        public string AlteraTipoEnvio(DadosTipoEnvio dadosTipoEnvio)
        {
            var ctx = new MidCadastroProdutoDSDomainService();

            ctx.IsSecure = true;
            // No filter is applied, so every product record receives the same LxSituacaoServico.
            var mcpList = ctx.GetMidCadastroProduto().ToList();
            foreach (var mcp in mcpList)
            {
                mcp.LxSituacaoServico = dadosTipoEnvio.situacaoServico;
                ctx.UpdateMidCadastroProduto(mcp);
            }
            ctx.SaveCustomChanges();
            ctx.Dispose();

            var ctxServico = new MidServicoDSDomainService();
       
            ctxServico.IsSecure = true;

            // Collects the ids of services whose detail has IdServicoTipo 1. The next query uses
            // this list in a Contains filter, together with LxGrupoServico 1.
            var midservicodetalhe = ctxServico.GetMidServicoDetalhe().Where(f => f.IdServicoTipo == 1).Select(f => f.IdServico).ToList();
            {
                var servicos = ctxServico.GetMidServico().Where(f => f.LxGrupoServico == 1 && midservicodetalhe.Contains(f.IdServico)).ToList();
                // When situacaoServico is 2, the services are read but left unchanged. Any other
                // value, e.g. 1, writes indicaAssincrono to each of them and saves after every
                // single update.
                if (dadosTipoEnvio.situacaoServico != 2)
                {
                    foreach (var item in servicos)
                    {
                        item.IndicaAssincrono = dadosTipoEnvio.indicaAssincrono;
                        ctxServico.UpdateMidServico(item);
                        ctxServico.SaveCustomChanges();
                    }
                }

                ctxServico.Dispose();

                // Returns an empty string on every path that completes.
                return "";
            }  
         
        }
        
        /// <summary>
        /// Writes a process log entry with id 24, then passes the caller's Somente_Central through
        /// with the last argument set to false.
        /// </summary>
        public DadosEmissor GetDadosEmissor(string cnpj, bool Somente_Central = true)
        {
            InsereLogProcessoServidor(24, null);
            return ProcessamentoDadosEmissor(cnpj, Somente_Central, false);
        }

        public DadosEmissor GetDadosEmissorServidor(string cnpj)
        {
            // Same flow as GetDadosEmissor, but logged under 60 and with both flags fixed to true.
            InsereLogProcessoServidor(60, null);
            return ProcessamentoDadosEmissor(cnpj, true , true);
        }
    }
}
