/*
 * Cleans old NFCe or NFe notes out of the PDE database in batches, within a scheduled time window.
 * Under lockThread_Limpeza the method lazily builds shared busy flags. It then claims a per-UF
 * slot when the process lists one state, or a per-product slot for any other count. It also checks
 * the schedule, the PDE database and the product, and once a day requeues IDs read through
 * RelacaoID_Reprocessar. Outside the lock it reads parameters, requires the central server setup,
 * then loops: select notes, filter, query the central server, clean through Limpeza_Notas. It
 * returns true only when another run already holds the slot.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Método de chamada da limpeza da base PDE.
        /// </summary>
        public Boolean ExecutaLimpezaPDE(ProcessoNotas processoLimpezaPDE)
        {
            // The process and the Oracle date format go into instance fields rather than locals,
            // so they outlive this call and are visible to the other methods of the class that run
            // during it.
            processoGeracaoLog_Limpeza = processoLimpezaPDE;
            sFormato_Data_Oracle = util.Formato_Data_Oracle(true);

            String sErro = "";
            DateTime dtHorario_Inicio_Processamento = DateTime.MinValue;
            DateTime dtHorario_Final_Processamento = DateTime.MinValue;
            String sTipo_Produto = "";
            String sCodigo_Estado = "";
            // Reset on every call. It stays 0 unless the process lists exactly one state, and only
            // that single-state path reads it as a dictionary key.
            iEstado_Selecionado_Limpeza = (short)0;

            // Default limit, in minutes, compared with Funcoes.Tempo_Minutos of the claimed slot's
            // start time. It is replaced from the TEMPO_THREADS_<product> parameter after the lock
            // is released.
            int iTempo_Minutos = 15;

            // Placeholder only. The real retention cutoff is computed from DIAS_RETENCAO_<product>
            // before the main loop and compared with each note's emission date.
            DateTime dtDias_Retencao = DateTime.Now;

            // Any other product ID leaves sTipo_Produto empty, so the log name becomes
            // "LimpezaPDE__#DATA#". Such a product is refused by the NFCe-only gate below and
            // never reaches the parameter reads.
            if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFCe)
                sTipo_Produto = TipoProduto.NFCe.ToString();
            else
                if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFe)
                sTipo_Produto = TipoProduto.NFe.ToString();
            #region Nome Arquivo Log
            // Provisional log name used by the early logging calls. Once a single state is known
            // it gets the UF abbreviation appended, e.g. "LimpezaPDE_NFCe_SP_#DATA#".
            sNome_Arquivo_Log = "LimpezaPDE_" +
                                sTipo_Produto +
                                "_" + "#DATA#";

            #endregion

            // Collects the verdict of every gate inside the lock. It is acted on only after the
            // lock is released, so Bloqueio_Limpeza_PDE runs outside lockThread_Limpeza.
            Boolean bNaoProcessar = false;

            // Checking and claiming the busy flags happen in one locked block, so two concurrent
            // calls for the same UF or product cannot both see the slot free and both start. The
            // daily ID recovery below also runs while the lock is held.
            lock (lockThread_Limpeza)
            {
                // Lazy one-time setup of the per-product slots. In this method the arrays are
                // indexed by processoLimpezaPDE.IdProduto, so a product ID must fall in 0..98 or
                // an IndexOutOfRangeException is thrown. Each slot starts not busy, with an empty
                // situation and DateTime.MinValue as its start time.
                if (TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE == null)
                {
                    //limitando a 99 ufs
                    TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE = new Boolean[99];
                    TRANSFORMA_LOTES_SITUACAOPDE = new StringBuilder[99];
                    HORA_INICIAL_TRANSFORMA_LOTESPDE = new DateTime[99];
                    for (int i = 0; i < 99; i++)
                    {
                        TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE[i] = false;
                        TRANSFORMA_LOTES_SITUACAOPDE[i] = new StringBuilder();
                        HORA_INICIAL_TRANSFORMA_LOTESPDE[i] = DateTime.MinValue;
                    }
                }

                // The six per-UF dictionaries are filled together, and only when the NFCe one is
                // empty, so they share the same keys. A code repeated by GetCodigosUF would make
                // Add throw, and a state ID absent from the list would make the lookups below
                // throw KeyNotFoundException.
                if (dicUF_Thread_Limpeza_NFCePDE.Count() == 0)
                {
                    using (GeoMunicipioRules rule_municipio = new GeoMunicipioRules())
                    {
                        List<short> ufs = rule_municipio.GetCodigosUF();
                        foreach (short ufCode in ufs)
                        {
                            dicUF_Thread_Limpeza_NFCePDE.Add(ufCode, false);
                            dicUF_Thread_Limpeza_NFePDE.Add(ufCode, false);
                            dicUF_Thread_Limpeza_NFCe_HorarioPDE.Add(ufCode, DateTime.MinValue);
                            dicUF_Thread_Limpeza_NFe_HorarioPDE.Add(ufCode, DateTime.MinValue);
                            dicUF_Thread_Limpeza_NFCe_SituacaoPDE.Add(ufCode, new StringBuilder());
                            dicUF_Thread_Limpeza_NFe_SituacaoPDE.Add(ufCode, new StringBuilder());
                        }
                    }
                }

                #region Definição se já existe Processo por UF
                // Only NFCe and NFe claim a per-UF slot; for any other product with one state, no
                // slot of either kind is claimed.
                if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFCe ||
                    processoLimpezaPDE.IdProduto == (int)TipoProduto.NFe)
                {
                    if (processoLimpezaPDE.Processo.ProcessoEstadoList.Count() == 1)
                    {
                        // The single state's IdUf goes through ToString and short.Parse, so a
                        // value outside the short range throws OverflowException. The list holds
                        // exactly one entry here, so FirstOrDefault takes that entry.
                        iEstado_Selecionado_Limpeza = short.Parse(processoLimpezaPDE.Processo.ProcessoEstadoList.Select(o => o.IdUf).FirstOrDefault().ToString());
                        using (GeoMunicipioRules rule_municipio = new GeoMunicipioRules())
                        {
                            // The abbreviation is used only to name the log file; an empty result
                            // leaves the name without a UF part.
                            sCodigo_Estado = rule_municipio.GetSiglaUF(iEstado_Selecionado_Limpeza);
                        }
                        sNome_Arquivo_Log = "LimpezaPDE_" + sTipo_Produto +
                                        (sCodigo_Estado.IsNullOrEmpty() ? "" : "_" + sCodigo_Estado) + "_" + "#DATA#";

                        #region Definição se pode continuar o Processamento
                        if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFCe)
                        {
                            // Another run already owns this UF for NFCe. The method logs when that
                            // run started and its situation, then returns true without touching
                            // the flags, so the owner keeps the slot until it releases it at the
                            // end of its own run.
                            if (dicUF_Thread_Limpeza_NFCePDE[iEstado_Selecionado_Limpeza])
                            {
                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Thread ainda em processamento", dicUF_Thread_Limpeza_NFCe_HorarioPDE[iEstado_Selecionado_Limpeza].ToString("HH:mm:ss") +
                                    " Situação=" + Retorna_Situacao_Limpeza_PDE(), sNome_Arquivo_Log);
                                return true;
                            }
                            // Claims the UF slot. The busy flag blocks later calls, the start time
                            // feeds the per-UF time-limit checks inside and after each batch, and
                            // the situation text starts empty for this run.
                            dicUF_Thread_Limpeza_NFCePDE[iEstado_Selecionado_Limpeza] = true;
                            dicUF_Thread_Limpeza_NFCe_HorarioPDE[iEstado_Selecionado_Limpeza] = DateTime.Now;
                            dicUF_Thread_Limpeza_NFCe_SituacaoPDE[iEstado_Selecionado_Limpeza] = new StringBuilder();
                        }
                        else
                            if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFe)
                        {
                            // Same claim-or-yield logic as the NFCe branch, applied to the NFe
                            // dictionaries for the selected UF.
                            if (dicUF_Thread_Limpeza_NFePDE[iEstado_Selecionado_Limpeza])
                            {
                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Thread ainda em processamento", dicUF_Thread_Limpeza_NFe_HorarioPDE[iEstado_Selecionado_Limpeza].ToString("HH:mm:ss") +
                                    " Situação=" + Retorna_Situacao_Limpeza_PDE(), sNome_Arquivo_Log);
                                return true;
                            }
                            dicUF_Thread_Limpeza_NFePDE[iEstado_Selecionado_Limpeza] = true;
                            dicUF_Thread_Limpeza_NFe_HorarioPDE[iEstado_Selecionado_Limpeza] = DateTime.Now;
                            dicUF_Thread_Limpeza_NFe_SituacaoPDE[iEstado_Selecionado_Limpeza] = new StringBuilder();
                        }
                        #endregion
                    }
                }
                #endregion

                #region Definição se já existe Processo de Transforma de Lotes em status 2 sem Log
                // A process that does not list exactly one state, including one with no states, is
                // guarded by the per-product slot instead. A single-state NFCe or NFe process
                // skips this block, so at most one kind of slot is claimed per call.
                if (processoLimpezaPDE.Processo.ProcessoEstadoList.Count() != 1)
                {
                    if (TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE[processoLimpezaPDE.IdProduto])
                    {
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Reprocessamento de Notas ainda em processamento", HORA_INICIAL_TRANSFORMA_LOTESPDE[processoLimpezaPDE.IdProduto].ToString("HH:mm:ss") +
                        " Situação=" + Retorna_Situacao_Limpeza_PDE(), sNome_Arquivo_Log);
                        return true;
                    }
                    // Claims the product slot. Its start time is what the multi-state time-limit
                    // checks compare against.
                    TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE[processoLimpezaPDE.IdProduto] = true;
                    HORA_INICIAL_TRANSFORMA_LOTESPDE[processoLimpezaPDE.IdProduto] = DateTime.Now;
                    TRANSFORMA_LOTES_SITUACAOPDE[processoLimpezaPDE.IdProduto] = new StringBuilder();
                }
                #endregion

                #region Definição do Horário de Processamento
                // Forces pt-BR on the current thread so the "dd/MM/yyyy" strings built below are
                // produced with "/" and parsed back day-first by Convert.ToDateTime. The setting
                // stays on the thread after this method returns.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);

                // Only agendas whose DataInicio is already past are considered. If none qualify,
                // both window times stay DateTime.MinValue and the run is refused as out of
                // schedule.
                IEnumerable<ProcessoAgenda> idpa = processoLimpezaPDE.Processo.ProcessoAgendaList.Where(a => DateTime.Now >= a.DataInicio);

                Boolean bParar_Execucao = false;
                foreach (ProcessoAgenda item in idpa)
                {
                    // Today's date plus the agenda start time, e.g. "22:00" on 10/03 gives 10/03
                    // 22:00, or yesterday's when now lies in a window that began yesterday.
                    dtHorario_Inicio_Processamento = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy ") + item.HoraInicio);
                    // The end time is the start cut to whole minutes plus QtdeMinutosFinal. For
                    // example, a start of 22:00 with 480 minutes ends at 06:00 the next day.
                    dtHorario_Final_Processamento = Convert.ToDateTime(String.Format("{0:dd/MM/yyyy HH:mm}", dtHorario_Inicio_Processamento)).AddMinutes(item.QtdeMinutosFinal);
                    // With now at 03:00 and that 22:00–06:00 window, today's 22:00 is still ahead
                    // and the end minus one day, 06:00 today, is not yet past. Both ends therefore
                    // move back one day, to 22:00 yesterday through 06:00 today.
                    if (DateTime.Now < dtHorario_Inicio_Processamento && DateTime.Now <= dtHorario_Final_Processamento.AddDays(-1))
                    {
                        dtHorario_Inicio_Processamento = dtHorario_Inicio_Processamento.AddDays(-1);
                        dtHorario_Final_Processamento = dtHorario_Final_Processamento.AddDays(-1);
                    }
                    // The first agenda whose window Executa_Processamento accepts wins, and its
                    // start and end stay in these variables for the per-note check inside the
                    // loop. When none is accepted, the refusal message reports the last agenda's
                    // window.
                    if (Executa_Processamento(dtHorario_Inicio_Processamento, dtHorario_Final_Processamento))
                    {
                        bParar_Execucao = true;
                        break;
                    }
                }

                // No agenda window was accepted, so the run is refused. The later gates see
                // bNaoProcessar already set and skip their own checks.
                if (!bParar_Execucao)
                {
                    bNaoProcessar = true;
                    Define_Situacao_Limpeza_PDE("Fora do Horário de Processamento " +
                        "Inicio=" + dtHorario_Inicio_Processamento.ToString("HH:mm:ss") +
                        " Final=" + dtHorario_Final_Processamento.ToString("HH:mm:ss")
                        , true);

                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Fora do Horário de Processamento", "Inicio=" + dtHorario_Inicio_Processamento.ToString("HH:mm:ss") +
                            " Final=" + dtHorario_Final_Processamento.ToString("HH:mm:ss"), sNome_Arquivo_Log);
                }
                #endregion

                #region Processar somente no PDE
                if (!bNaoProcessar)
                {
                    // The cleanup only runs when util.Indica_Banco_PDE reports a PDE database.
                    if (!util.Indica_Banco_PDE(false))
                    {
                        bNaoProcessar = true;
                        Define_Situacao_Limpeza_PDE("Tipo de Processamento Autorizado somente em Banco PDE " + sTipo_Produto, true);
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Tipo de Processamento Autorizado somente em Banco PDE", sTipo_Produto, sNome_Arquivo_Log);
                    }
                }
                #endregion

                #region Processar somente NFCe
                if (!bNaoProcessar)
                {
                    // Only NFCe is cleaned. An NFe request passes the slot claim above and is
                    // refused here.
                    if (processoLimpezaPDE.IdProduto != (int)TipoProduto.NFCe)
                    {
                        bNaoProcessar = true;
                        Define_Situacao_Limpeza_PDE("Tipo de Processamento não Autorizado " + sTipo_Produto, true);
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Tipo de Processamento não Autorizado", sTipo_Produto, sNome_Arquivo_Log);
                    }
                }
                #endregion

                if (!bNaoProcessar)
                {
                    // Every gate passed. The rest of the locked block is the daily ID recovery;
                    // the batch work starts after the lock is released.
                    Define_Situacao_Limpeza_PDE("Inicio do Processamento", true);

                    #region Tratamento em caso de falha na troca de Id do Limpeza de Lotes
                    // dtRecuperacaoID_PDE is stamped with today's date, so this recovery runs on
                    // the first accepted call of each day on this instance. It is stamped even
                    // when the loop stops on an error, so a failed recovery waits for the next
                    // day.
                    if (dtRecuperacaoID_PDE != DateTime.Today)
                    {
                        Define_Situacao_Limpeza_PDE("Recuperando Id com Falha de Processamento", false);
                        // This Transforma_Lotes_Log serves only the recovery and is disposed at
                        // its end; the main loop creates its own.
                        transforma_lotes_log = new Transforma_Lotes_Log();

                        Funcoes o_funcoes = new Funcoes();
                        String arquivo = "";
                        String excecao = "";

                        // Each pass reads one list of IDs together with the file path they came
                        // from. It marks every ID for PDE reprocessing, then deletes that file.
                        // The loop ends on an empty list, a reported exception, or a failure while
                        // marking or deleting.
                        while (true)
                        {
                            // The third argument uses the same "LimpezaPDE_" plus product prefix
                            // as this method's log names. The file path and any error text come
                            // back through the ref parameters.
                            var relacao = o_funcoes.RelacaoID_Reprocessar(ref arquivo, ref excecao, "LimpezaPDE_" + sTipo_Produto);
                            // A non-empty excecao is written to the "Erro_" log and ends the
                            // recovery without marking anything from this pass.
                            if (!excecao.IsNullOrEmpty())
                            {
                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Falha no Reprocessamento de arquivos. Erro=", excecao, "Erro_" + sNome_Arquivo_Log);
                                break;
                            }

                            if (relacao.IsNullOrEmpty() || relacao.Count() == 0) { break; }

                            try
                            {
                                #region Transforma Nota Para Reprocessamento
                                foreach (String numero in relacao)
                                {
                                    // Each entry is parsed with int.Parse, so a non-numeric entry
                                    // throws. The catch below logs it and stops, while the IDs
                                    // already marked in this pass stay marked.
                                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(int.Parse(numero),
                                                                                                                        Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                        processoLimpezaPDE.IdProduto,
                                                                                                                        "Reprocessamento de Nota",
                                                                                                                        true);
                                }
                                #endregion

                                // The file is deleted only after all its IDs were marked, so a
                                // failure part-way keeps the file on disk.
                                if (!arquivo.IsNullOrEmpty())
                                    File.Delete(arquivo);
                            }
                            catch (Exception ex)
                            {
                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Falha na exclusão de arquivos de Reprocessamento. Erro=", ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                                break;
                            }
                        }

                        // The recovery's own instance is disposed before the date is stamped and
                        // the lock is released.
                        if (transforma_lotes_log != null) transforma_lotes_log.Dispose();

                        dtRecuperacaoID_PDE = DateTime.Today;
                    }

                    #endregion
                }
            }//lockThread_Limpeza

            #region Atualiza dicts // Finaliza processamento
            // A refusal from any gate ends here, after the lock is released. Bloqueio_Limpeza_PDE
            // is called and false is returned without entering the parameter or batch phases.
            if (bNaoProcessar)
            {
                Bloqueio_Limpeza_PDE();
                return false;
            }
            #endregion

            // Rebuilt with the same rule as inside the lock. For a multi-state process
            // sCodigo_Estado is empty, giving "LimpezaPDE_NFCe_#DATA#".
            sNome_Arquivo_Log = "LimpezaPDE_" + sTipo_Produto +
                                (sCodigo_Estado.IsNullOrEmpty() ? "" : "_" + sCodigo_Estado) + "_" + "#DATA#";

            #region Parametros
            Define_Situacao_Limpeza_PDE("Selecionando Parametros");

            Boolean bNaoProcessa_Parametros = false;
            try
            {
                #region Parametros
                // The homologation flag is kept in a field and later passed to
                // Seleciona_Notas_Reprocessamento_PDE.
                bAmbienteHomologacao_Correcao_Limpeza = util.Ambiente_Homologacao(false);

                // Upper-casing makes the parameter keys "TEMPO_THREADS_NFCE" and
                // "DIAS_RETENCAO_NFCE". The upper-case form is also what later log lines and
                // Ultimo_Nota_Processada receive.
                sTipo_Produto = sTipo_Produto.ToUpper();

                using (TcsParametrosRules tcs_parametros = new TcsParametrosRules())
                {
                    TcsParametrosRules.Parametro_Valor parametro_tempo = tcs_parametros.Parametro("TEMPO_THREADS_" + sTipo_Produto, true);
                    iTempo_Minutos = 15;
                    try
                    {
                        // When the parameter is missing, the && skips TryParse and 15 stays. When
                        // a value is present, TryParse writes its out argument either way, leaving
                        // 0 for non-numeric text; an integer such as "30" sets the limit to 30
                        // minutes.
                        if (!parametro_tempo.IsNullOrEmpty()
                            && Int32.TryParse(parametro_tempo.ValorParametro, out iTempo_Minutos))
                        {
                            iTempo_Minutos = Int32.Parse(parametro_tempo.ValorParametro);
                        }
                    }
                    catch { }

                    TcsParametrosRules.Parametro_Valor parametro_dias = tcs_parametros.Parametro("DIAS_RETENCAO_" + sTipo_Produto, true);
                    // Retention defaults to 180 days. TryParse writes into iDias_Lidos, so an
                    // unreadable value leaves the default untouched.
                    int iDias_Retencao = 180;
                    try
                    {
                        int iDias_Lidos;
                        if (!parametro_dias.IsNullOrEmpty()
                            && int.TryParse(parametro_dias.ValorParametro, out iDias_Lidos))
                        {
                            iDias_Retencao = Int32.Parse(parametro_dias.ValorParametro);
                        }
                    }
                    catch { }

                    // The cutoff is now minus the retention; with 180 it is exactly 180 days
                    // before this line runs. An authorized note emitted after the cutoff counts as
                    // too recent to clean.
                    dtDias_Retencao = DateTime.Now.AddDays(iDias_Retencao * -1);

                    TcsParametrosRules.Parametro_Valor parametro_MensagensEncerra_Thread = tcs_parametros.Parametro("MENSAGENS_ENCERRA_THREAD", true);
                    // The list always starts with "duplicate key". The parameter is appended after
                    // a separator and "##" is collapsed, so a value "timeout#deadlock" gives
                    // "#duplicate key#timeout#deadlock". The split then yields an empty first
                    // entry plus three messages, and the empty entry is skipped where the list is
                    // used.
                    String sMensagens = "#duplicate key";
                    try
                    {
                        if (!parametro_MensagensEncerra_Thread.IsNullOrEmpty())
                        {
                            sMensagens += "#" + parametro_MensagensEncerra_Thread.ValorParametro;
                        }
                    }
                    catch { }
                    // Stored in a field read by both exception handlers of the main loop; an
                    // exception text containing any entry ends the run.
                    sMensagens_Encerra_Thread = (sMensagens.Replace("##", "#")).Split('#');
                }
                #endregion
            }
            catch (Exception ex)
            {
                // A failure in any parameter read marks the run as not processable, and it then
                // ends through Bloqueio_Limpeza_PDE like a refused gate.
                Define_Situacao_Limpeza_PDE("Falha de Processamento");
                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Falha no Processamento Seleção de Parâmetros. Erro=", ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                bNaoProcessa_Parametros = true;
            }
            #endregion

            #region Serviço no Servidor Central
            Consulta_Servidor consulta_servidor = null;
            if (!bNaoProcessa_Parametros)
            {
                // The check on the static Consulta_Servidor.bPesquisar_Senha follows construction
                // of the client. Both null and false count as missing configuration.
                consulta_servidor = new Consulta_Servidor(sThread, sNome_Arquivo_Log, true);

                if (Consulta_Servidor.bPesquisar_Senha == null || !Consulta_Servidor.bPesquisar_Senha.Value)
                {
                    bNaoProcessa_Parametros = true;
                    Define_Situacao_Limpeza_PDE("Falta configuração entre servidores para executar a Limpeza");
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Falta configuração entre servidores para executar a Limpeza", "", sNome_Arquivo_Log);
                }
            }
            #endregion

            #region Finaliza processamento pode já haver processo rodando
            if (bNaoProcessa_Parametros)
            {
                Bloqueio_Limpeza_PDE();
                return false;
            }
            #endregion

            Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "-----------------------", "Iniciando Processamento", sNome_Arquivo_Log);

            // A fresh instance serves every batch of this run and is disposed after the loop.
            transforma_lotes_log = new Transforma_Lotes_Log();
            // Starts true, and only the single-state path sets it false. Its value decides whether
            // notes without an emission date skip the first-pass checks, whether the lot-cleanup
            // check runs, and whether ultimaNota advances.
            bReprocessamento = true;
            String sMetodo = "";
            Boolean bEncerramento = false;
            // Holds the ID of the last note cleaned in normal mode. It is never reset between
            // batches, so the checkpoint written after each batch is the latest one reached.
            int ultimaNota = 0;
            // Computed once per run for the product and passed to both note selections below.
            var qtdeNotas = Quantidade_Notas((processoLimpezaPDE.IdProduto == (int)TipoProduto.NFCe ? "NFCe" : "NFe"));


            #region Loop Principal
            // Each pass handles one batch. The loop ends on bEncerramento, on a time limit checked
            // between batches, or by returning when a batch is abandoned.
            while (true)
            {
                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Inicio do Loop", "", sNome_Arquivo_Log);
                try
                {
                    Define_Situacao_Limpeza_PDE("Inicio do Loop", true);

                    #region Tratamento das notas
                    List<NotasLimpezaPDE> relacao_notas = new List<NotasLimpezaPDE>();
                    // A process without exactly one state works the PDE reprocess queue, while a
                    // single-state process selects fresh notes for its UF.
                    if (processoLimpezaPDE.Processo.ProcessoEstadoList.Count() != 1)
                    {
                        #region Recuperar Dia Atual
                        // Runs at most once a day per instance, through
                        // dtReprocessar_Falha_Limpeza_PDE. The date is stamped even when the call
                        // returns an error text, which is only logged.
                        if (dtReprocessar_Falha_Limpeza_PDE != DateTime.Today)
                        {
                            Define_Situacao_Limpeza_PDE("Reenviar para Fila Notas com falta Definição", false);
                            //executa diario
                            String sErro_Recuperar_Dia_Atual = transforma_lotes_log.Marca_Reprocessar_Falta_Definicao_PDE(processoLimpezaPDE.IdProduto);
                            if (!sErro_Recuperar_Dia_Atual.IsNullOrEmpty())
                            {
                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Reprocessamento de Falta Definição. Erro=" + sErro_Recuperar_Dia_Atual, "", "Erro_" + sNome_Arquivo_Log);
                            }
                            dtReprocessar_Falha_Limpeza_PDE = DateTime.Today;
                        }
                        #endregion

                        #region Executa Reprocessar Notas
                        Define_Situacao_Limpeza_PDE("Reprocessar Notas PDE", false);

                        // Selects queued notes carrying the REPROCESSAR_NOTAS_PDE status, passing
                        // the homologation flag, qtdeNotas and the Oracle date format kept at the
                        // start.
                        relacao_notas = transforma_lotes_log.Seleciona_Notas_Reprocessamento_PDE(processoLimpezaPDE.IdProduto,
                                                                                                    dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value,
                                                                                                    bAmbienteHomologacao_Correcao_Limpeza,
                                                                                                    qtdeNotas,
                                                                                                    sFormato_Data_Oracle);
                        // The situation shows the batch size, and sMetodo names the mode for the
                        // footer and closing log lines.
                        if (relacao_notas != null && relacao_notas.Count() > 0)
                        {
                            int iQtdeNotas = relacao_notas.Count();
                            Define_Situacao_Limpeza_PDE(iQtdeNotas.ToString(), false);
                            sMetodo = "Reprocessar Notas PDE";
                        }
                        #endregion
                    }

                    #region Executa processamento Normal
                    if (processoLimpezaPDE.Processo.ProcessoEstadoList.Count() == 1)
                    {
                        // Marks this as normal mode for the rest of the run.
                        bReprocessamento = false;

                        if (relacao_notas == null || relacao_notas.Count() == 0)
                        {
                            Define_Situacao_Limpeza_PDE("Seleciona Notas para Limpeza no PDE", false);

                            // Selects notes for the chosen UF only; iEstado_Selecionado_Limpeza
                            // holds the UF parsed when the slot was claimed.
                            relacao_notas = transforma_lotes_log.Seleciona_NotasPDE(processoLimpezaPDE.IdProduto,
                                                                                    qtdeNotas,
                                                                                    iEstado_Selecionado_Limpeza);
                            if (relacao_notas != null && relacao_notas.Count() > 0)
                            {
                                int iQtdeNotas = relacao_notas.Count();
                                Define_Situacao_Limpeza_PDE(iQtdeNotas.ToString(), false);
                                sMetodo = "Processamento Normal";
                            }
                        }
                    }
                    #endregion

                    // An empty selection goes to the else branch, which ends the run with "Nenhum
                    // Registro Selecionado".
                    if (relacao_notas != null && relacao_notas.Count() != 0)
                    {
                        Boolean bEncerrar_Processamento = false;
                        Boolean bReprocessar_Notas = false;
                        Define_Situacao_Limpeza_PDE("Validando situação das Notas no PDE", false);
                        // First pass over the batch. Notes that must not be cleaned now are
                        // requeued and their ID set to 0, and a single recent authorized note
                        // abandons the whole batch.
                        foreach (NotasLimpezaPDE relacao_notas_item in relacao_notas)
                        {
                            #region Marca nota com Status Antigo Falta de Id Recebida Diferente da armazenada
                            // In reprocess mode, a note without an emission date skips every check
                            // here and later goes straight to the local Limpeza_PDE call. In
                            // normal mode every note is checked.
                            if (!bReprocessamento || !relacao_notas_item.NF_EMISSAO.IsNullOrEmpty())
                            {
                                // An authorized note emitted after the retention cutoff is still
                                // too recent. The batch is emptied and, further down, the method
                                // returns false, so one such note stops the run; with 180 days, a
                                // note authorized 30 days ago triggers this.
                                if (relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) &&
                                    relacao_notas_item.NF_EMISSAO > dtDias_Retencao)
                                {
                                    sErro = "Não não é antiga";

                                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog", "Nota não é antiga " + sTipo_Produto, "NumeroNota=" + relacao_notas_item.ID_NOTA +
                                                                                " Data Emissão=" + relacao_notas_item.NF_EMISSAO.Value.ToString("dd/MM/yyyy"), sNome_Arquivo_Log);

                                    Define_Situacao_Limpeza("Nota não é antiga " + sTipo_Produto + " NumeroNota=" + relacao_notas_item.ID_NOTA +
                                                                                " Data Emissão=" + relacao_notas_item.NF_EMISSAO.Value.ToString("dd/MM/yyyy"), false);

                                    bReprocessar_Notas = true;
                                    break;
                                }

                                // A note still in one of these in-between statuses is marked
                                // FALHAPROCESSAMENTO through Marca_Nota_Reprocessamento and
                                // REPROCESSAR_NOTAS_PDE through Marca_Nota_Reprocessamento_PDE. It
                                // is then zeroed so it drops out of the batch.
                                if (relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_CONSULTA.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value))
                                {
                                    transforma_lotes_log.Marca_Nota_Reprocessamento(relacao_notas_item.ID_NOTA,
                                                                                                                    Convert.ToInt16(dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value),
                                                                                                                    processoLimpezaPDE.IdProduto,
                                                                                                                    "Nota em Processamento Intermediário",
                                                                                                                    false);

                                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(relacao_notas_item.ID_NOTA,
                                                                                                                    Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                    processoLimpezaPDE.IdProduto,
                                                                                                                    "Nota em Processamento Intermediário",
                                                                                                                    false);
                                    relacao_notas_item.ID_NOTA = 0;
                                }

                                // Only in normal mode: a note for which Existe_Limpeza_lotes
                                // reports true goes to the PDE reprocess queue instead of being
                                // cleaned in this batch.
                                if (!bReprocessamento && transforma_lotes_log.Existe_Limpeza_lotes(relacao_notas_item.ID_NOTA))
                                {
                                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(relacao_notas_item.ID_NOTA,
                                                                                                                    Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                    processoLimpezaPDE.IdProduto,
                                                                                                                    "Nota com status de Limpeza de Lotes",
                                                                                                                    false);

                                    relacao_notas_item.ID_NOTA = 0;
                                }

                                // A note in a final status that still has lots, per Existe_lotes,
                                // is queued the same two ways as the in-between notes and zeroed.
                                if (relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.CANCELADO_SAT.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.CANCELADO_SEFAZ.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SAT.Value) ||
                                    relacao_notas_item.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SEFAZ.Value))
                                {
                                    using (MidNotaLoteRules notaLoteRule = new MidNotaLoteRules())
                                    {
                                        Boolean bExiste_Lotes = notaLoteRule.Existem_lotes(relacao_notas_item.ID_NOTA);
                                        if (bExiste_Lotes)
                                        {
                                            transforma_lotes_log.Marca_Nota_Reprocessamento(relacao_notas_item.ID_NOTA,
                                                                                                                    Convert.ToInt16(dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value),
                                                                                                                    processoLimpezaPDE.IdProduto,
                                                                                                                    "Nota em status final com lotes",
                                                                                                                    true);

                                            transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(relacao_notas_item.ID_NOTA,
                                                                                                                    Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                    processoLimpezaPDE.IdProduto,
                                                                                                                    "Nota em status final com lotes",
                                                                                                                    false);
                                            relacao_notas_item.ID_NOTA = 0;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }

                        // The recent-note case empties the batch here, before the server query is
                        // built.
                        if (bReprocessar_Notas)
                        {
                            relacao_notas = new List<NotasLimpezaPDE>();
                        }

                        // Retira da lista de retorno aquelas que não passaram pelo passo anterior
                        if (relacao_notas != null && relacao_notas.Count() > 0)
                        {
                            // IDs set to 0 above mark dropped notes, so only positive IDs remain.
                            relacao_notas = relacao_notas.Where(f => f.ID_NOTA > 0).ToList();
                        }

                        #region Consulta a Resposta no Servidor Central
                        List<RetornoLimpezaPDE> limpezaPDE = null;
                        List<ConsultaLimpezaPDE> consultaPDE = new List<ConsultaLimpezaPDE>();
                        ConsultaLimpezaPDE item_consulta = null;
                        Define_Situacao_Limpeza_PDE("Montando Lista de Consulta no Servidor Central", false);
                        // Only notes with an emission date are sent to the central server; the
                        // others are cleaned locally in the next pass. The key prefers
                        // CHAVE_ACESSO_MID and falls back to CHAVE_ACESSO_RECEBIDA when it is
                        // empty.
                        foreach (NotasLimpezaPDE item in relacao_notas)
                        {
                            if (!item.NF_EMISSAO.IsNullOrEmpty())
                            {
                                item_consulta = new ConsultaLimpezaPDE();
                                item_consulta.CNPJ = item.CNPJ_CPF;
                                item_consulta.Serie = item.NF_SERIE;
                                item_consulta.NumeroInicial = item.NF_NUMERO.Value;
                                item_consulta.NumeroFinal = item.NF_NUMERO_FINAL;
                                item_consulta.IdNota = item.ID_NOTA;
                                item_consulta.LxStatusNota = item.LX_STATUS_NOTA;
                                item_consulta.ChaveNota = item.CHAVE_ACESSO_MID.IsNullOrEmpty() ? item.CHAVE_ACESSO_RECEBIDA : item.CHAVE_ACESSO_MID;
                                item_consulta.IdProduto = processoLimpezaPDE.IdProduto;
                                consultaPDE.Add(item_consulta);
                            }
                        }

                        if (consultaPDE != null && consultaPDE.Count() > 0)
                        {
                            Define_Situacao_Limpeza_PDE("Executando Consulta no Servidor Central", false);
                            // consulta_servidor is set here, since the loop is only reached after
                            // the server check built it. The reply is logged only when debug
                            // logging is on.
                            limpezaPDE = consulta_servidor.Executar_Consulta_Limpeza(consultaPDE);
                            if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                            {
                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Retorno da Consulta no Servidor Central", limpezaPDE, sNome_Arquivo_Log);
                            }
                            // An empty reply is treated as a central server failure; the flag set
                            // here makes the method abandon the batch and return false just below.
                            if (limpezaPDE.IsNullOrEmpty())
                            {
                                Define_Situacao_Limpeza_PDE("Não houve retorno do Servidor Central", false);
                                sErro = "Não houve retorno do Servidor Central";
                                bReprocessar_Notas = true;
                                limpezaPDE = new List<RetornoLimpezaPDE>();
                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", sErro, "", sNome_Arquivo_Log);
                            }
                        }
                        #endregion

                        // Reached after a recent authorized note or an empty server reply. The
                        // method returns from inside the loop, after Bloqueio_Limpeza_PDE, rather
                        // than through the end-of-run code after the loop.
                        if (bReprocessar_Notas)
                        {
                            relacao_notas = new List<NotasLimpezaPDE>();
                            Bloqueio_Limpeza_PDE();
                            return false;
                        }

                        Define_Situacao_Limpeza_PDE("Validando se todas as Notas existem no Servidor Central", false);
                        // Second pass over the surviving notes. Notes without an emission date are
                        // cleaned locally, and notes with one that the server did not answer for
                        // are requeued.
                        foreach (var relacao_notas_item in relacao_notas)
                        {
                            try
                            {
                                #region Nota com dt Emissão Nula executa Limpeza PDE
                                //Se a dtEmissao Retornar NULL Indica que a Nota esta com o ID com falta de Definição
                                if (relacao_notas_item.NF_EMISSAO.IsNullOrEmpty())
                                {
                                    // Counted as processed before the attempt, and counted as
                                    // cleaned only when Limpeza_PDE leaves sMensagem_Erro empty.
                                    // Otherwise the error text becomes the requeue reason.
                                    iQtde_Notas_Processadas++;

                                    transforma_lotes_log.Limpeza_PDE(ref sMensagem_Erro,
                                                                                    relacao_notas_item.ID_NOTA);

                                    if (!sMensagem_Erro.IsNullOrEmpty())
                                    {
                                        transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(relacao_notas_item.ID_NOTA,
                                                                                                                Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                processoLimpezaPDE.IdProduto,
                                                                                                                sMensagem_Erro,
                                                                                                                true);
                                    }
                                    else
                                    {
                                        iQtde_Notas_Limpas++;
                                    }

                                    // Skips the server-reply check, which does not apply to notes
                                    // never sent to the server.
                                    continue;
                                }
                                #endregion

                                #region Se não encontrar a nota no Servidor Central Marca para reprocessamento, pois Servidor Central está com falha
                                // FirstOrDefault yields null when the reply has no entry for this
                                // ID, which counts as missing. The note is requeued and the pass
                                // goes on.
                                if (limpezaPDE != null && limpezaPDE.Where(f => f.IdNota == relacao_notas_item.ID_NOTA).FirstOrDefault().IsNullOrEmpty())
                                {
                                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(relacao_notas_item.ID_NOTA,
                                                                                                                Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                processoLimpezaPDE.IdProduto,
                                                                                                                "Não houve retorno do Servidor Central",
                                                                                                                true);
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                #region Monta Excessão com dados para avaliar os valores da Consulta
                                // A per-note failure does not stop the batch by default. The error
                                // is logged with the note ID and current situation, and the note
                                // is requeued with the exception text as reason; a failure of that
                                // requeue is swallowed.
                                sErro = "Exception. Ex=" + ex.ToString();

                                if (relacao_notas_item.ID_NOTA.IsNullOrEmpty())
                                {
                                    Funcoes.GravaLog_ID_Reprocessamento(sThread, relacao_notas_item.ID_NOTA.ToString(), "", "", sNome_Arquivo_Log);
                                }

                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", (relacao_notas_item.IsNullOrEmpty() ?
                                                                                                                            "" : "ID_NOTA=" + relacao_notas_item.ID_NOTA.ToString()) +
                                                                                                                            ". Situação= " + Retorna_Situacao_Limpeza_PDE() + ". Erro=", ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                                try
                                {
                                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(relacao_notas_item.ID_NOTA,
                                                                                                                    Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                    processoLimpezaPDE.IdProduto,
                                                                                                                    ex.ToString(),
                                                                                                                    true);
                                }
                                catch { }
                                #endregion

                                // The full exception text, stack trace included, is searched for
                                // each configured message. A match, such as a "duplicate key"
                                // error, sets the flag that stops this pass and the whole run.
                                foreach (var item in sMensagens_Encerra_Thread)
                                {
                                    if (!item.IsNullOrEmpty() &&
                                        ex.ToString().Contains(item))
                                    {
                                        bEncerrar_Processamento = true;
                                        break;
                                    }
                                }
                            }

                            if (bEncerrar_Processamento)
                            {
                                break;
                            }
                        }

                        // This break leaves the while loop directly from inside the try, so the
                        // footer totals and counter reset below are skipped for this batch.
                        if (bEncerrar_Processamento)
                        {
                            sErro = "Mensagem Parametrizada";
                            bEncerramento = true;
                            break;
                        }

                        #region Processa notas do Servidor Central
                        // Only notes the server answered for are cleaned here, with one
                        // Limpeza_Notas call per reply entry. That call may also set
                        // bEncerrar_Processamento through its ref argument.
                        if (limpezaPDE != null)
                        {
                            foreach (var item_limpeza in limpezaPDE)
                            {
                                try
                                {
                                    iQtde_Notas_Processadas++;
                                    Define_Situacao_Limpeza_PDE("Processando Nota=" + item_limpeza.IdNota, true);

                                    Limpeza_Notas(item_limpeza, processoLimpezaPDE.IdProduto, ref bEncerrar_Processamento);

                                    // Only normal mode advances the checkpoint; notes from the
                                    // reprocess queue do not move it.
                                    if (!bReprocessamento)
                                    {
                                        ultimaNota = item_limpeza.IdNota;
                                    }


                                    // Progress is logged every 500 processed notes when debug
                                    // logging is on, e.g. at 500 and 1000. The counter covers the
                                    // current batch, including notes cleaned locally in the pass
                                    // above.
                                    if (iQtde_Notas_Processadas % 500 == 0 &&
                                        Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                                    {
                                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Total de Notas Processadas=" + iQtde_Notas_Processadas.ToString() + " Total de Notas Limpas=" + iQtde_Notas_Limpas.ToString(), "", sNome_Arquivo_Log);
                                    }

                                    #region Se ultrapassar horário de Processamento
                                    // The window chosen inside the lock is rechecked after every
                                    // note, so a long batch stops once the schedule closes.
                                    if (!Executa_Processamento(dtHorario_Inicio_Processamento, dtHorario_Final_Processamento))
                                    {
                                        sErro = "Final do Horário de Processamento";

                                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Encerrado Horário de Processamento " + sTipo_Produto, "Inicio=" + dtHorario_Inicio_Processamento.ToString("HH:mm:ss") +
                                                " Final=" + dtHorario_Final_Processamento.ToString("HH:mm:ss"), "");

                                        bEncerramento = true;
                                        // This break leaves only the loop over the reply.
                                        // bEncerramento then ends the while loop after the
                                        // checkpoint and footer.
                                        break;
                                    }
                                    #endregion

                                    #region Validação do tempo do Processo de TRANSFORMA_LOTESPDE
                                    // The limit uses whichever slot this call claimed: the product
                                    // start time for multi-state runs, or the UF start time for
                                    // single-state NFCe or NFe. The run stops after the current
                                    // note once Funcoes.Tempo_Minutos of that time exceeds
                                    // iTempo_Minutos.
                                    if (processoLimpezaPDE.Processo.ProcessoEstadoList.Count() != 1)
                                    {
                                        #region Transforma Lotes em Lista
                                        if (Funcoes.Tempo_Minutos(HORA_INICIAL_TRANSFORMA_LOTESPDE[processoLimpezaPDE.IdProduto]) > iTempo_Minutos)
                                        {
                                            sErro = "Tempo Limite Atingido";
                                            bEncerramento = true;
                                            break;
                                        }
                                        #endregion
                                    }
                                    else
                                        if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFCe)
                                    {
                                        #region Transforma Lotes
                                        if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFCe_HorarioPDE[iEstado_Selecionado_Limpeza]) > iTempo_Minutos)
                                        {
                                            sErro = "Tempo Limite Atingido";
                                            bEncerramento = true;
                                            break;
                                        }
                                        #endregion
                                    }
                                    else
                                        if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFe)
                                    {
                                        #region Transforma Lotes em Flow
                                        if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFe_HorarioPDE[iEstado_Selecionado_Limpeza]) > iTempo_Minutos)
                                        {
                                            sErro = "Tempo Limite Atingido";
                                            bEncerramento = true;
                                            break;
                                        }
                                        #endregion
                                    }
                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    #region Monta Excessão com dados para avaliar os valores da Consulta
                                    // Same handling as the per-note catch in the pass above: log,
                                    // requeue with the exception text, and flag a stop when the
                                    // text matches a configured message.
                                    sErro = "Exception. Ex=" + ex.ToString();

                                    if (item_limpeza.IdNota.IsNullOrEmpty())
                                    {
                                        Funcoes.GravaLog_ID_Reprocessamento(sThread, item_limpeza.IdNota.ToString(), "", "", sNome_Arquivo_Log);
                                    }

                                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", (item_limpeza.IsNullOrEmpty() ?
                                                                                                                              "" : "ID_NOTA=" + item_limpeza.IdNota.ToString()) +
                                                                                                                              ". Situação= " + Retorna_Situacao_Limpeza_PDE() + ". Erro=", ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                                    try
                                    {
                                        transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(item_limpeza.IdNota,
                                                                                                                        Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value),
                                                                                                                        processoLimpezaPDE.IdProduto,
                                                                                                                        ex.ToString(),
                                                                                                                        true);
                                    }
                                    catch { }
                                    #endregion

                                    foreach (var item in sMensagens_Encerra_Thread)
                                    {
                                        if (!item.IsNullOrEmpty() &&
                                            ex.ToString().Contains(item))
                                        {
                                            bEncerrar_Processamento = true;
                                            break;
                                        }
                                    }
                                }

                                // A match found by the catch, or set by Limpeza_Notas, ends both
                                // this pass and the run.
                                if (bEncerrar_Processamento)
                                {
                                    sErro = "Mensagem Parametrizada";
                                    bEncerramento = true;
                                    break;
                                }
                            }
                        }

                        // The checkpoint is written after each batch, even one cut short, with the
                        // upper-case product name and the selected UF.
                        if (ultimaNota != 0)
                        {
                            transforma_lotes_log.Ultimo_Nota_Processada(ultimaNota,
                                                                        sTipo_Produto,
                                                                        iEstado_Selecionado_Limpeza);
                        }

                        #endregion
                    }
                    else
                    {
                        // Nothing left to select ends the run. Bloqueio_Limpeza_PDE is called, and
                        // control still reaches the dispose and slot release after the loop.
                        sErro = "Nenhum Registro Selecionado";
                        Define_Situacao_Limpeza_PDE(sErro, true);
                        bEncerramento = true;
                        Bloqueio_Limpeza_PDE();
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any exception escaping the batch ends the run, after the footer is written.
                    sErro = "Exception Geral. Ex=" + ex.ToString();
                    bEncerramento = true;

                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Falha no Processamento. Situação= " + Retorna_Situacao_Limpeza_PDE() + ". Erro=", ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                }

                #region Totalizador no rodapé da Thread
                // The footer shows the mode, batch totals and checkpoint when a checkpoint exists.
                // It shows only the totals when notes were processed without one, and otherwise
                // the current situation text.
                if (!ultimaNota.IsNullOrEmpty())
                {
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "-----------------------", sMetodo + (iQtde_Notas_Processadas == 0 ? "" :
                                                                                                                " Total de Notas Processadas Final=" + iQtde_Notas_Processadas.ToString() +
                                                                                                                " Total de Notas Limpas Final=" + iQtde_Notas_Limpas.ToString()) +
                                                                                                                " Última Nota Processada=" + ultimaNota.ToString(), sNome_Arquivo_Log);
                }
                else
                    if (iQtde_Notas_Processadas != 0)
                {
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Total de Notas Processadas Final=" + iQtde_Notas_Processadas.ToString() +
                                                                                    " Total de Notas Limpas Final=" + iQtde_Notas_Limpas.ToString(), "", sNome_Arquivo_Log);
                }
                else
                {
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "Situação", Retorna_Situacao_Limpeza_PDE(), sNome_Arquivo_Log);
                }

                // The counters are reset after each batch, so the totals shown are per batch, not
                // per run.
                iQtde_Notas_Limpas = 0;
                iQtde_Notas_Processadas = 0;
                #endregion

                if (bEncerramento)
                {
                    break;
                }

                #region Validação do tempo do Processo de TRANSFORMA_LOTESPDE
                // The same per-slot limit is checked between batches, so a run that keeps finding
                // notes still ends. This path sets sErro to "Tempo Limite Atingido Geral" and
                // leaves through break without setting bEncerramento.
                if (processoLimpezaPDE.Processo.ProcessoEstadoList.Count() != 1)
                {
                    if (Funcoes.Tempo_Minutos(HORA_INICIAL_TRANSFORMA_LOTESPDE[processoLimpezaPDE.IdProduto]) > iTempo_Minutos)
                    {
                        sErro = "Tempo Limite Atingido Geral";
                        break;
                    }
                }
                else
                    if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFCe)
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFCe_HorarioPDE[iEstado_Selecionado_Limpeza]) > iTempo_Minutos)
                    {
                        sErro = "Tempo Limite Atingido Geral";
                        break;
                    }
                }
                else
                    if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFe)
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFe_HorarioPDE[iEstado_Selecionado_Limpeza]) > iTempo_Minutos)
                    {
                        sErro = "Tempo Limite Atingido Geral";
                        break;
                    }
                }
                #endregion
            }//while (true)
            #endregion

            // Disposed here on every way out of the loop by break.
            transforma_lotes_log.Dispose();

            #region Atualiza dicts e Finaliza processamento
            // Releases the slot this call claimed, letting the next call for the same UF or
            // product run. A single-state process of any other product releases nothing, matching
            // the claim logic above.
            if (processoLimpezaPDE.Processo.ProcessoEstadoList.Count() != 1)
            {
                TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE[processoLimpezaPDE.IdProduto] = false;
            }
            else
            if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFCe)
            {
                dicUF_Thread_Limpeza_NFCePDE[iEstado_Selecionado_Limpeza] = false;
            }
            else
                if (processoLimpezaPDE.IdProduto == (int)TipoProduto.NFe)
            {
                dicUF_Thread_Limpeza_NFePDE[iEstado_Selecionado_Limpeza] = false;
            }
            #endregion

            // The closing log line gives the mode and the last reason stored in sErro.
            Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExecutaLimpezaPDE", "-----------------------", sMetodo + " Encerrando Thread. Motivo=" + sErro, sNome_Arquivo_Log);

            // A completed run also returns false; true is returned only when another run held the
            // slot.
            return false;
        }
    }
}
