/*
 * Runs one cleanup pass over the stored note lots of one product type (NFCe, NFe or CFe),
 * processing notes batch by batch through Limpeza_Lotes. Under lockThread_Limpeza it first claims
 * a busy flag, either per product or, for single-state NFe and NFCe runs, per state. Still under
 * the lock it checks the schedule and the product type, and once a day it requeues ids read for
 * reprocessing. It then loads service-detail ids and database parameters into shared fields of
 * MID. A loop picks each batch either from a fixed sequence of reprocessing statuses or from
 * normal selection, and stops on an error, an empty batch, a closed window, a configured error
 * text or the time limit; the flag claimed at the start is cleared after that loop.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;


namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID
    {
        /// <summary>
        /// Returns true only when a pass for the same product, or the same product and state, is
        /// already marked busy; in that case it only logs. Every other path returns false,
        /// including a full run. On the multi-state and CFe paths IdProduto indexes 99-slot arrays,
        /// so it must lie between 0 and 98.
        /// </summary>
        public bool TransformaLotesemLog(ProcessoNotas processoGeracaoLog)
        {
            // This is a shared field of MID, so a later call on the same instance overwrites it.
            processoGeracaoLog_Limpeza = processoGeracaoLog;
            String sSituacao = "";

            sFormato_Data_Oracle = util.Formato_Data_Oracle(true);
            DateTime horaFinal = DateTime.MinValue;
            DateTime horaInicial = DateTime.MinValue;
            String sTipoConsulta = "";

            // Zero means no single state was selected. It stays zero for CFe and for runs with
            // zero or several states, and that zero is what Seleciona_Notas and
            // Ultimo_Lote_Processado receive.
            iEstado_Selecionado_Limpeza = 0;
            // Default limit in minutes. It may be replaced from the TEMPO_THREADS_ parameter and
            // is compared against the start time recorded when the busy flag was claimed.
            int iTempo_Minutos_Thread = 15;
            String s_UF = "";

            // Overwritten once the DIAS_RETENCAO_ parameter is read: it becomes the current time
            // minus the retention days.
            DateTime dtData_Limite = DateTime.Now;

            // For an int-based enum, GetHashCode returns the member's integer value, so this
            // compares IdProduto with each member's number. An id matching none of the three
            // leaves sTipoConsulta empty, which gives the log name "Limpeza__#DATA#".
            if (processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode())
                sTipoConsulta = TipoProduto.NFCe.ToString();
            else if (processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode())
                sTipoConsulta = TipoProduto.NFe.ToString();
            else if (processoGeracaoLog.IdProduto == TipoProduto.CFe.GetHashCode())
                sTipoConsulta = TipoProduto.CFe.ToString();

            // Default name without a state, e.g. "Limpeza_NFCe_#DATA#". The single-state branch
            // below inserts the state abbreviation before "#DATA#".
            sNome_Arquivo_Log = "Limpeza_" + sTipoConsulta + "_#DATA#";


            // Set by the schedule check or the product check inside the lock. If it is true after
            // the lock, the pass calls Bloqueio_Limpeza and returns false before reading any
            // parameters.
            Boolean bErro = false;

            // Everything from the busy-flag check through the daily id recovery runs under this
            // lock. Calls that lock the same object therefore cannot both see a flag as false and
            // both claim it.
            lock (lockThread_Limpeza)
            {
                // Lazy creation of the per-product state, indexed directly by IdProduto. It is
                // built only once, so the first call to reach here sizes it for every later call.
                if (TRANSFORMA_LOTES_EM_PROCESSAMENTO == null)
                {
                    TRANSFORMA_LOTES_EM_PROCESSAMENTO = new Boolean[99];
                    TRANSFORMA_LOTES_SITUACAO = new StringBuilder[99];
                    HORA_INICIAL_TRANSFORMA_LOTES = new DateTime[99];
                    SOMENTE_LOTES_TRANSFORMA_LOTES = new Boolean[99];

                    for (int i = 0; i < 99; i++)
                    {
                        TRANSFORMA_LOTES_EM_PROCESSAMENTO[i] = false;
                        TRANSFORMA_LOTES_SITUACAO[i] = new StringBuilder();
                        SOMENTE_LOTES_TRANSFORMA_LOTES[i] = false;
                        HORA_INICIAL_TRANSFORMA_LOTES[i] = DateTime.MinValue;
                    }

                }

                // All six per-state dictionaries are filled together from GetCodigosUF, keyed by
                // state code, and only while the NFCe one is empty. A duplicate code in that list
                // makes Add throw. A selected state missing from it makes the lookups below throw
                // KeyNotFoundException.
                if (dicUF_Thread_Limpeza_NFCe.Count() == 0)
                {
                    using (var dadosRepository = new GeoMunicipioRules())
                    {
                        var lUF = dadosRepository.GetCodigosUF();
                        foreach (short idUf in lUF)
                        {
                            dicUF_Thread_Limpeza_NFCe.Add(idUf, false);
                            dicUF_Thread_Limpeza_NFe.Add(idUf, false);
                            dicUF_Thread_Limpeza_NFCe_Horario.Add(idUf, DateTime.MinValue);
                            dicUF_Thread_Limpeza_NFe_Horario.Add(idUf, DateTime.MinValue);
                            dicUF_Thread_Limpeza_NFCe_Situacao.Add(idUf, new StringBuilder());
                            dicUF_Thread_Limpeza_NFe_Situacao.Add(idUf, new StringBuilder());
                        }

                    };

                }

                // Only NFe and NFCe with exactly one state in ProcessoEstadoList use the per-state
                // flags. CFe, and any run with zero or several states, uses the per-product arrays
                // further down.
                if (processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode() || processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode())
                {

                    if (processoGeracaoLog.Processo.ProcessoEstadoList.Count() == 1)
                    {
                        // Takes the IdUf of the single state through an int-to-string round trip.
                        // Int16.Parse throws OverflowException if that value lies outside the
                        // short range.
                        iEstado_Selecionado_Limpeza = Int16.Parse(processoGeracaoLog.Processo.ProcessoEstadoList.Select(o => (int)o.IdUf).FirstOrDefault().ToString());

                        using (var dadosRepository = new GeoMunicipioRules())
                        {
                            s_UF = dadosRepository.GetSiglaUF(iEstado_Selecionado_Limpeza);
                        }
                        // Example: NFCe with state abbreviation SP gives "Limpeza_NFCe_SP_#DATA#".
                        // An empty abbreviation gives back the default name.
                        sNome_Arquivo_Log = "Limpeza_" + sTipoConsulta + ((s_UF.IsNullOrEmpty()) ? "" : "_" + s_UF) + "_#DATA#";
                        if (processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode())
                        {

                            // A true flag means a pass for this product and state is still
                            // running. The call logs that pass's start time and current situation,
                            // then returns true without changing any state.
                            if (dicUF_Thread_Limpeza_NFCe[iEstado_Selecionado_Limpeza] == true)
                            {
                                Funcoes.GravaLog_Limpeza(sThread,
                                                        "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                        "Thread ainda em processamento",
                                                        dicUF_Thread_Limpeza_NFCe_Horario[iEstado_Selecionado_Limpeza].ToString("HH:mm:ss") + " Situação=" + Retorna_Situacao_Limpeza(),
                                                        sNome_Arquivo_Log);

                                return true;
                            }
                            else
                            {
                                // Claims the state: sets the flag, records the start time that the
                                // time-limit checks measure from, and gives the state a fresh
                                // situation builder.
                                dicUF_Thread_Limpeza_NFCe[iEstado_Selecionado_Limpeza] = true;
                                dicUF_Thread_Limpeza_NFCe_Horario[iEstado_Selecionado_Limpeza] = DateTime.Now;
                                dicUF_Thread_Limpeza_NFCe_Situacao[iEstado_Selecionado_Limpeza] = new StringBuilder();
                            }
                        }
                        else if (processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode())
                        {

                            // Same check and claim as the NFCe branch, applied to the NFe
                            // dictionaries.
                            if (dicUF_Thread_Limpeza_NFe[iEstado_Selecionado_Limpeza] == true)
                            {
                                Funcoes.GravaLog_Limpeza(sThread,
                                                        "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                        "Thread ainda em processamento",
                                                        dicUF_Thread_Limpeza_NFe_Horario[iEstado_Selecionado_Limpeza].ToString("HH:mm:ss") + " Situação=" + Retorna_Situacao_Limpeza(),
                                                        sNome_Arquivo_Log);

                                return true;
                            }
                            else
                            {
                                dicUF_Thread_Limpeza_NFe[iEstado_Selecionado_Limpeza] = true;
                                dicUF_Thread_Limpeza_NFe_Horario[iEstado_Selecionado_Limpeza] = DateTime.Now;
                                dicUF_Thread_Limpeza_NFe_Situacao[iEstado_Selecionado_Limpeza] = new StringBuilder();

                            }

                        }
                    }
                }

                // Multi-state runs and CFe are guarded per product here. Single-state NFe and NFCe
                // skip this block because they were already guarded per state above.
                if ((processoGeracaoLog.Processo.ProcessoEstadoList.Count() != 1) || (processoGeracaoLog.IdProduto == TipoProduto.CFe.GetHashCode()))
                {

                    // IdProduto indexes the 99-slot arrays directly, so a value outside 0 to 98
                    // throws IndexOutOfRangeException here, while the lock is held.
                    if (TRANSFORMA_LOTES_EM_PROCESSAMENTO[processoGeracaoLog.IdProduto] == true)
                    {
                        Funcoes.GravaLog_Limpeza(sThread,
                                                "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                "Transforma Lotes em Log ainda em processamento",
                                                HORA_INICIAL_TRANSFORMA_LOTES[processoGeracaoLog.IdProduto].ToString("HH:mm:ss") + " Situação=" + Retorna_Situacao_Limpeza(),
                                                sNome_Arquivo_Log);

                        return true;
                    }
                    else
                    {
                        TRANSFORMA_LOTES_EM_PROCESSAMENTO[processoGeracaoLog.IdProduto] = true;
                        HORA_INICIAL_TRANSFORMA_LOTES[processoGeracaoLog.IdProduto] = DateTime.Now;
                        TRANSFORMA_LOTES_SITUACAO[processoGeracaoLog.IdProduto] = new StringBuilder();
                    }
                }
                // Sets pt-BR on the current thread before the schedule is parsed.
                // Convert.ToDateTime below then reads the "dd/MM/yyyy" text day first, and the '/'
                // in the date format strings used later stays '/'.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);


                // Only agenda entries whose DataInicio has already passed are considered. The
                // query is lazy and is evaluated by the foreach below.
                IEnumerable<ProcessoAgenda> ProcessoAgenda = processoGeracaoLog.Processo.ProcessoAgendaList.Where(a => DateTime.Now >= a.DataInicio);

                // Set only when some entry's window is accepted. The first accepted entry ends the
                // search, and its horaInicial and horaFinal stay in place for the window check
                // repeated after each processed note.
                bool bHorario_Executa = false;

                foreach (ProcessoAgenda c in ProcessoAgenda)
                {
                    // The window is today's date plus the entry's start time, or yesterday's when the
                    // current time lies in a window that began yesterday, and the end is that
                    // start plus QtdeMinutosFinal. Example: HoraInicio 22:00 with 120 minutes
                    // gives 22:00 to 00:00 the next day. The end is rebuilt from "HH:mm", so any
                    // seconds in the start time are dropped from it.
                    horaInicial = Convert.ToDateTime(string.Format("{0:dd/MM/yyyy }", DateTime.Now) + c.HoraInicio.ToString());
                    horaFinal = Convert.ToDateTime(string.Format("{0:dd/MM/yyyy HH:mm}", horaInicial)).AddMinutes(c.QtdeMinutosFinal);
                    // Worked example: HoraInicio 22:00, 240 minutes, now 01:00. Today's window
                    // runs from 22:00 to 02:00 tomorrow. Now is before 22:00 and not after today's
                    // 02:00 (the end moved back a day), so both ends shift back to yesterday 22:00
                    // through today 02:00, which contains 01:00.
                    if (DateTime.Now < horaInicial && DateTime.Now <= horaFinal.AddDays(-1))
                    {
                        horaInicial = horaInicial.AddDays(-1);
                        horaFinal = horaFinal.AddDays(-1);
                    }

                    // Executa_Processamento receives the computed window. The first entry for
                    // which it returns true is used, and later entries are not examined.
                    if (Executa_Processamento(horaInicial, horaFinal))
                    {
                        bHorario_Executa = true;
                        break;
                    }

                }

                // When no entry matched, the logged window is that of the last entry examined, or
                // DateTime.MinValue for both ends when no entry had started yet.
                if (!bHorario_Executa)
                {
                    bErro = true;
                    Define_Situacao_Limpeza("Fora do Horário de Processamento Inicio=" + horaInicial.ToString("HH:mm:ss") + " Final=" + horaFinal.ToString("HH:mm:ss"), true);

                    Funcoes.GravaLog_Limpeza(sThread,
                                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                            "Fora do Horário de Processamento",
                                            "Inicio=" + horaInicial.ToString("HH:mm:ss") + " Final=" + horaFinal.ToString("HH:mm:ss"),
                                            sNome_Arquivo_Log);
                }
                // Only reached when the schedule passed. NFCe and CFe may go on; NFe and any
                // unmapped product get a logged refusal, and the pass is blocked after the lock.
                if (!bErro && (processoGeracaoLog.IdProduto != TipoProduto.NFCe.GetHashCode()) && (processoGeracaoLog.IdProduto != TipoProduto.CFe.GetHashCode()))
                {
                    bErro = true;

                    Define_Situacao_Limpeza("Tipo de Processamento não Autorizado. " + sTipoConsulta, true);

                    Funcoes.GravaLog_Limpeza(sThread,
                                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                            "Tipo de Processamento não Autorizado",
                                            sTipoConsulta,
                                            sNome_Arquivo_Log);

                }

                // Reached only when both the schedule check and the product check passed.
                if (!bErro)
                {
                    Define_Situacao_Limpeza("Inicio do Processamento", true);

                    // dtRecuperacaoID limits the id recovery below to one attempt per calendar
                    // day. It is set to today after the attempt even when the loop stopped on a
                    // logged error.
                    if (dtRecuperacaoID != DateTime.Today)
                    {

                        Define_Situacao_Limpeza("Recuperando Id com Falha de Processamento", false);


                        // A fresh Transforma_Lotes_Log goes into the shared field for the recovery
                        // and is disposed right after it. The main loop creates its own instance
                        // later.
                        transforma_lotes_log = new Transforma_Lotes_Log();

                        using (var dadosMidNota = new MidNotaLoteRules())
                        {

                            Funcoes funcoes = new Funcoes();
                            String arqID_Reprocessar = "";
                            String sErro = "";

                            // Each round asks RelacaoID_Reprocessar for a list of ids and the path
                            // of the file they came from. The loop ends on a reported error, on an
                            // empty list, or on any exception while marking or deleting.
                            while (true)
                            {
                                // The prefix uses the mixed-case product name, e.g.
                                // "Limpeza_NFCe", because sTipoConsulta is only upper-cased later.
                                List<String> ListaID = funcoes.RelacaoID_Reprocessar(ref arqID_Reprocessar, ref sErro, "Limpeza_" + sTipoConsulta);

                                if (!sErro.IsNullOrEmpty())
                                {
                                    Funcoes.GravaLog_Limpeza(sThread,
                                                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                            "Falha no Reprocessamento de arquivos. Erro=",
                                                            sErro,
                                                            "Erro_" + sNome_Arquivo_Log
                                                            );
                                    break;

                                }
                                else if (ListaID.IsNullOrEmpty() || ListaID.Count() == 0)
                                    break;

                                try
                                {
                                    foreach (String ID in ListaID)
                                    {
                                        // Ids are parsed with int.Parse, so a non-numeric entry
                                        // throws; the catch below logs it and ends the recovery.
                                        // Only ids that still have lots are marked, with
                                        // FALHAPROCESSAMENTO, the same status the main loop's
                                        // first reprocessing query asks for.
                                        if (dadosMidNota.Existem_lotes(int.Parse(ID)))
                                        {
                                            transforma_lotes_log.Marca_Nota_Reprocessamento(
                                                     int.Parse(ID),
                                                     Convert.ToInt16(dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value),
                                                    processoGeracaoLog.IdProduto,
                                                    "Reprocessamento de Nota",
                                                    true);
                                        }
                                    }

                                    // The file is deleted only after every id in the list was
                                    // handled. A failure part-way leaves the file in place.
                                    if (!arqID_Reprocessar.IsNullOrEmpty())
                                        File.Delete(arqID_Reprocessar);

                                }
                                catch (Exception Ex)
                                {
                                    Funcoes.GravaLog_Limpeza(sThread,
                                                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                            "Falha na exclusão de arquivos de Reprocessamento. Erro=",
                                                            Ex.ToString(),
                                                            "Erro_" + sNome_Arquivo_Log
                                                            );
                                    break;

                                }

                            }
                        }

                        // Always non-null here because it was assigned above; the check only
                        // guards the Dispose call.
                        if (transforma_lotes_log != null)
                            transforma_lotes_log.Dispose();

                        dtRecuperacaoID = DateTime.Today;

                    }

                }

            }


            // A schedule or product refusal ends here: Bloqueio_Limpeza is called and false is
            // returned before any services or parameters are loaded.
            if (bErro)
            {
                Bloqueio_Limpeza();
                return false;
            }

            // Rebuilt from sTipoConsulta and s_UF, so every log of the processing phase goes to
            // the state-specific name whenever a state was selected.
            sNome_Arquivo_Log = "Limpeza_" + sTipoConsulta + ((s_UF.IsNullOrEmpty()) ? "" : "_" + s_UF) + "_#DATA#";

            String sPDE_ID = "";
            Boolean bErroConfig = false;
            try
            {
                Define_Situacao_Limpeza("Selecionando IdServicoDetalhe", false);

                // Service-detail id lists are loaded only for NFCe and NFe. For CFe these fields
                // keep whatever values they already held.
                if (processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode() || processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode())
                {
                    // Each list holds the IdServicoDetalhe values for one service group and type,
                    // filtered by product; the state abbreviation is passed, or null when none is
                    // known. IdServicoDetalhe.Value throws if a returned service has no detail id.
                    this.lstLimpezaIdServicoOnline =
                                                this.lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value),
                                                Beltaro.MID6600.BO.MIDe.Common.Enums.ServicoTipo.Recepcao, processoGeracaoLog.IdProduto, ((s_UF.IsNullOrEmpty()) ? null : s_UF))
                                                .Select(f => f.IdServicoDetalhe.Value).ToList();

                    // Pesquisa starts as the same list instance as Online. For NFCe, the Union
                    // below replaces it with a new list, so Online itself is left unchanged.
                    lstLimpezaIdServicoPesquisa = lstLimpezaIdServicoOnline;

                    this.lstLimpezaIdServicoConsultaOnline =
                        this.lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value),
                        Beltaro.MID6600.BO.MIDe.Common.Enums.ServicoTipo.ConsRecepcao, processoGeracaoLog.IdProduto, ((s_UF.IsNullOrEmpty()) ? null : s_UF))
                        .Select(f => f.IdServicoDetalhe.Value).ToList();

                    if (processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        this.lstLimpezaIdServicoContingencia =
                            this.lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value),
                            Beltaro.MID6600.BO.MIDe.Common.Enums.ServicoTipo.ContigenciaOFFlineEnvio, processoGeracaoLog.IdProduto, ((s_UF.IsNullOrEmpty()) ? null : s_UF))
                            .Select(f => f.IdServicoDetalhe.Value).ToList();

                        // Example: online ids {1,2} and contingency ids {2,3} give pesquisa
                        // {1,2,3}. Union keeps the order in which values are first seen and drops
                        // repeats.
                        lstLimpezaIdServicoPesquisa = lstLimpezaIdServicoPesquisa.Union(lstLimpezaIdServicoContingencia).ToList();
                    }

                    this.lstLimpezaIdServicoEvento = this.lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value),
                                                    Beltaro.MID6600.BO.MIDe.Common.Enums.ServicoTipo.Evento_Cancelamento, processoGeracaoLog.IdProduto, ((s_UF.IsNullOrEmpty()) ? null : s_UF))
                                                    .Select(f => f.IdServicoDetalhe.Value).ToList();

                    this.lstLimpezaIdServicoInutilizacao = this.lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value),
                                                            Beltaro.MID6600.BO.MIDe.Common.Enums.ServicoTipo.Inutilizacao, processoGeracaoLog.IdProduto, ((s_UF.IsNullOrEmpty()) ? null : s_UF))
                                                            .Select(f => f.IdServicoDetalhe.Value).ToList();


                    // The general list, which normal selection receives, is rebuilt only when a
                    // state was selected. Multi-state runs and CFe keep the value the field
                    // already had.
                    if (!s_UF.IsNullOrEmpty())
                    {
                        lstLimpezaIdServicoGeral =
                            lstLimpezaIdServicoPesquisa
                            .Union(lstLimpezaIdServicoConsultaOnline)
                            .Union(lstLimpezaIdServicoEvento)
                            .Union(lstLimpezaIdServicoInutilizacao).ToList();

                        lstLimpezaIdServicoGeral = lstLimpezaIdServicoGeral.Distinct().ToList();

                    }
                }

                // Any exception from here to the end of the try blocks the pass and returns false
                // without entering the processing loop.
                Define_Situacao_Limpeza("Selecionando Parametros", false);

                // Read once per pass and passed to every reprocessing selection.
                bAmbienteHomologacao_Correcao_Limpeza = util.Ambiente_Homologacao(false);

                // Parameter names use the upper-case form, e.g. "TEMPO_THREADS_NFCE". The same
                // upper-case text is later passed to Ultimo_Lote_Processado and written in logs.
                sTipoConsulta = sTipoConsulta.ToUpper();

                using (var parametros = new TcsParametrosRules())
                {
                    // PDE_ID is read first because the log-flag and rejected-notes parameter names
                    // end with it, e.g. "TRANSFORMA_LOTES_LOG_NFCE" followed by that value. When
                    // the parameter is absent, sPDE_ID stays empty and the plain name is used.
                    var parametroPDE = parametros.Parametro("PDE_ID", true);
                    if (parametroPDE != null)
                        sPDE_ID = parametroPDE.ValorParametro;

                    var parametroCodigos = parametros.Parametro("CODIGOS_LIMPEZA_PARCIAL_AUTORIZADOS_" + sTipoConsulta, true);
                    try
                    {
                        // The value is appended wrapped in commas. Example: "12,34" appended to an
                        // empty field gives ",12,34,".
                        if (!parametroCodigos.IsNullOrEmpty())
                            sCodigos_Limpeza_Parcial_Autorizados = sCodigos_Limpeza_Parcial_Autorizados + "," + parametroCodigos.ValorParametro + ",";
                    }
                    catch
                    {
                    }

                    var parametroGravarLog = parametros.Parametro("TRANSFORMA_LOTES_LOG_" + sTipoConsulta + sPDE_ID, true);
                    Boolean bValor = false;
                    try
                    {
                        // The flag changes only when the text parses as a boolean. A missing or
                        // unparsable parameter, or any exception swallowed by the empty catch,
                        // leaves the field's previous value.
                        if (!parametroGravarLog.IsNullOrEmpty() && bool.TryParse(parametroGravarLog.ValorParametro, out bValor))
                            bGravarLog = bool.Parse(parametroGravarLog.ValorParametro);
                    }
                    catch
                    {
                    }

                    var parametroRejeitadas = parametros.Parametro("LIMPAR_NOTAS_REJEITADAS_" + sTipoConsulta + sPDE_ID, true);
                    try
                    {
                        if (!parametroRejeitadas.IsNullOrEmpty() && bool.TryParse(parametroRejeitadas.ValorParametro, out bValor))
                            bLimpar_Notas_Rejeitadas = bool.Parse(parametroRejeitadas.ValorParametro);
                    }
                    catch
                    {
                    }

                    var parametroTempo = parametros.Parametro("TEMPO_THREADS_" + sTipoConsulta, true);
                    iTempo_Minutos_Thread = 15;
                    try
                    {
                        if (!parametroTempo.IsNullOrEmpty() && int.TryParse(parametroTempo.ValorParametro, out iTempo_Minutos_Thread))
                            iTempo_Minutos_Thread = int.Parse(parametroTempo.ValorParametro);
                    }
                    catch
                    {
                    }

                    var parametroDias = parametros.Parametro("DIAS_RETENCAO_" + sTipoConsulta, true);
                    // The default is 180 days; only a parameter that parses as an integer replaces
                    // it.
                    int iDias_Retencao = 180;
                    try
                    {
                        int iValor_Dias;
                        if (!parametroDias.IsNullOrEmpty() && int.TryParse(parametroDias.ValorParametro, out iValor_Dias))
                            iDias_Retencao = int.Parse(parametroDias.ValorParametro);
                    }
                    catch
                    {
                    }

                    // Example: with 180 days of retention the limit is 180 days before now. In a
                    // normal batch, a first note whose oldest lot is dated after this limit is
                    // treated as too recent, and the pass stops.
                    dtData_Limite = DateTime.Now.AddDays(iDias_Retencao * -1);

                    var parametroMensagens = parametros.Parametro("MENSAGENS_ENCERRA_THREAD", true);
                    // "duplicate key" is always among the error texts that end the pass, whatever
                    // the parameter holds.
                    String sMensagens = "#duplicate key";
                    try
                    {
                        if (!parametroMensagens.IsNullOrEmpty())
                            sMensagens = sMensagens + "#" + parametroMensagens.ValorParametro;
                    }
                    catch
                    {
                    }

                    // Example: the parameter "timeout" gives "#duplicate key#timeout", which
                    // splits into "", "duplicate key" and "timeout". The Replace turns the "##"
                    // formed by a parameter starting with '#' into a single '#'. Empty entries are
                    // ignored where the list is matched.
                    sMensagens_Encerra_Thread = sMensagens.Replace("##", "#").Split(new char[] { '#' });

                    bIndica_Banco_PDE = util.Indica_Banco_PDE(false);
                }

            }
            catch (Exception Ex)
            {
                // A failure while loading services or parameters blocks the pass and returns
                // false, so the processing loop is never entered.
                Define_Situacao_Limpeza("Falha de Processamento", false);
                bErroConfig = true;

                Funcoes.GravaLog_Limpeza(sThread,
                                        "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                        "Falha no Processamento Seleção de Parâmetros. Erro=",
                                        Ex.ToString(),
                                        "Erro_" + sNome_Arquivo_Log
                                        );

            }

            if (bErroConfig)
            {
                Bloqueio_Limpeza();
                return false;
            }

            Funcoes.GravaLog_Limpeza(sThread,
                                    "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                    "-----------------------", "Iniciando Processamento",
                                    sNome_Arquivo_Log);

            // Tells the item loop whether the current batch came from a reprocessing status (true)
            // or from normal selection (false). The normal path sets it to false just before
            // selecting.
            bReprocessamento = true;
            bReprocessamento_Falta_Certificado = false;
            String sErroParametros = "";
            bErro = false;
            // Declared outside the loop, so it keeps its value across iterations. A batch with no
            // nonzero IdNotaLote still records and logs the value from an earlier batch.
            Int32 iMax_IDLote = 0;

            // Built from lstLimpezaIdServicoPesquisa as it stands after the configuration step.
            processorecuperarNotas = new ProcessosCorrecao(lstLimpezaIdServicoPesquisa);


            // The nested condition maps NFCe to "NFCe", NFe to "NFe", and every other product,
            // including CFe, to "CFe". The count is taken once and passed to every selection.
            int iQtde_Notas_Total = Quantidade_Notas(((processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode()) ? "NFCe" : ((processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode()) ? "NFe" : "CFe")));


            // One instance serves every iteration of the loop and is disposed after it.
            transforma_lotes_log = new Transforma_Lotes_Log();

            // Each iteration selects one batch and processes it. The loop ends when bErro is set,
            // or when the time limit is reached after a completed batch.
            while (true)
            {

                try
                {

                    Define_Situacao_Limpeza("Inicio do Loop", true);

                    List<NotasLimpeza> relacao_notas = new List<NotasLimpeza>();

                    List<NotasLimpeza> relacaoCorrecaoNotas = null;

                    sSituacao = "";


                    // Reprocessing selection runs for multi-state runs and for CFe; single-state
                    // NFe and NFCe go straight to normal selection.
                    if ((processoGeracaoLog.Processo.ProcessoEstadoList.Count() != 1) || (processoGeracaoLog.IdProduto == TipoProduto.CFe.GetHashCode()))
                    {

                        // dtReprocessar_Falha_Limpeza is a single date, not one per product. Only
                        // the first product to reach this point on a given day runs
                        // Marca_Reprocessar_Falta_Definicao.
                        if (dtReprocessar_Falha_Limpeza != DateTime.Today)
                        {

                            Define_Situacao_Limpeza("Reenviar para Fila Lotes com falta Definição", false);

                            String sErro_Limpeza = transforma_lotes_log.Marca_Reprocessar_Falta_Definicao(processoGeracaoLog.IdProduto);

                            if (!sErro_Limpeza.IsNullOrEmpty())
                            {
                                Funcoes.GravaLog_Limpeza(sThread,
                                                        "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                        "Reprocessamento de Falta Definição. Erro=" + sErro_Limpeza, "",
                                                        "Erro_" + sNome_Arquivo_Log);

                            }

                            dtReprocessar_Falha_Limpeza = DateTime.Today;

                        }

                        Define_Situacao_Limpeza("Selecionar Falha de Processamento", false);

                        // Statuses are tried in a fixed order, and only the first that returns
                        // rows fills the batch: FALHAPROCESSAMENTO first, then, except for CFe,
                        // PROCESSOINCOMPLETO, DUPLICIDADE, LOTEEMPROCESSAMENTO,
                        // FALTA_LOTE_AUTORIZACAO, FALTA_LOTE_CANCELAMENTO and
                        // FALTA_CERTIFICADO_VALIDO.
                        relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas_Reprocessamento(
                            processoGeracaoLog.IdProduto,
                            dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value,
                            bAmbienteHomologacao_Correcao_Limpeza,
                            iQtde_Notas_Total);

                        if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                        {
                            Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                            // sSituacao names the status the batch came from. It prefixes the
                            // summary and closing logs.
                            sSituacao = "Falha de Processamento";

                            foreach (var item in relacaoCorrecaoNotas)
                            {
                                relacao_notas.Add(item);
                            }
                        }

                        if (processoGeracaoLog.IdProduto != TipoProduto.CFe.GetHashCode())
                        {
                            // Each following block runs only when every earlier query returned
                            // null or no rows, because relacaoCorrecaoNotas always holds the
                            // latest result.
                            if ((relacaoCorrecaoNotas == null) || (relacaoCorrecaoNotas.Count() == 0))
                            {

                                Define_Situacao_Limpeza("Selecionar Processo Incompleto", false);

                                relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas_Reprocessamento(
                                    processoGeracaoLog.IdProduto,
                                     dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value,
                                     bAmbienteHomologacao_Correcao_Limpeza,
                                     iQtde_Notas_Total);

                                if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                                {
                                    Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                                    sSituacao = "Processamento Incompleto";

                                    foreach (var item in relacaoCorrecaoNotas)
                                    {
                                        relacao_notas.Add(item);
                                    }
                                }


                                if ((relacaoCorrecaoNotas == null) || (relacaoCorrecaoNotas.Count() == 0))
                                {

                                    Define_Situacao_Limpeza("Duplicidade", false);

                                    relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas_Reprocessamento(
                                        processoGeracaoLog.IdProduto,
                                        dmvLxStatusLimpeza.DUPLICIDADE.Value,
                                        bAmbienteHomologacao_Correcao_Limpeza,
                                        iQtde_Notas_Total);


                                    if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                                    {
                                        Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                                        sSituacao = "Duplicidade";

                                        foreach (var item in relacaoCorrecaoNotas)
                                        {
                                            relacao_notas.Add(item);
                                        }
                                    }
                                }

                                if ((relacaoCorrecaoNotas == null) || (relacaoCorrecaoNotas.Count() == 0))
                                {

                                    Define_Situacao_Limpeza("Lotes em Processamento", false);
                                    relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas_Reprocessamento(
                                          processoGeracaoLog.IdProduto,
                                          dmvLxStatusLimpeza.LOTEEMPROCESSAMENTO.Value,
                                          bAmbienteHomologacao_Correcao_Limpeza,
                                          iQtde_Notas_Total);

                                    if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                                    {
                                        Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                                        sSituacao = "Lotes em Processamento";

                                        foreach (var item in relacaoCorrecaoNotas)
                                        {
                                            relacao_notas.Add(item);
                                        }
                                    }

                                }

                                if ((relacaoCorrecaoNotas == null) || (relacaoCorrecaoNotas.Count() == 0))
                                {

                                    Define_Situacao_Limpeza("Falta Lote de Autorização", false);
                                    relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas_Reprocessamento(
                                          processoGeracaoLog.IdProduto,
                                          dmvLxStatusLimpeza.FALTA_LOTE_AUTORIZACAO.Value,
                                          bAmbienteHomologacao_Correcao_Limpeza,
                                          iQtde_Notas_Total);

                                    if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                                    {
                                        Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                                        sSituacao = "Falta Lotes de Autorização";

                                        foreach (var item in relacaoCorrecaoNotas)
                                        {
                                            relacao_notas.Add(item);
                                        }
                                    }

                                }

                                if ((relacaoCorrecaoNotas == null) || (relacaoCorrecaoNotas.Count() == 0))
                                {

                                    Define_Situacao_Limpeza("Falta Lote de Cancelamento", false);

                                    relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas_Reprocessamento(
                                          processoGeracaoLog.IdProduto,
                                          dmvLxStatusLimpeza.FALTA_LOTE_CANCELAMENTO.Value,
                                          bAmbienteHomologacao_Correcao_Limpeza,
                                          iQtde_Notas_Total);

                                    if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                                    {
                                        Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                                        sSituacao = "Falta Lote de Cancelamento";

                                        foreach (var item in relacaoCorrecaoNotas)
                                        {
                                            relacao_notas.Add(item);
                                        }
                                    }

                                }


                                if ((relacaoCorrecaoNotas == null) || (relacaoCorrecaoNotas.Count() == 0))
                                {

                                    Define_Situacao_Limpeza("Falta Certificado Válido", false);

                                    relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas_Reprocessamento(
                                       processoGeracaoLog.IdProduto,
                                       dmvLxStatusLimpeza.FALTA_CERTIFICADO_VALIDO.Value,
                                       bAmbienteHomologacao_Correcao_Limpeza,
                                       iQtde_Notas_Total);

                                    if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                                    {
                                        Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                                        sSituacao = "Falta Certificado Válido";
                                        // Set when this status supplies a batch. It is cleared
                                        // only by the reset before the loop on the next call.
                                        bReprocessamento_Falta_Certificado = true;

                                        foreach (var item in relacaoCorrecaoNotas)
                                        {
                                            relacao_notas.Add(item);
                                        }
                                    }

                                }

                            }

                        }
                    }

                    // Normal selection runs for single-state runs and for CFe, and only when no
                    // reprocessing batch was found. CFe therefore falls back to it when
                    // FALHAPROCESSAMENTO returns nothing.
                    if ((processoGeracaoLog.Processo.ProcessoEstadoList.Count() == 1) || (processoGeracaoLog.IdProduto == TipoProduto.CFe.GetHashCode()))
                    {


                        if (relacao_notas.Count() == 0)
                        {
                            bReprocessamento = false;
                            Define_Situacao_Limpeza("Seleção de Lotes Processo Normal", false);

                            // The product's SOMENTE_LOTES flag is passed in. The outer catch sets
                            // it to true after an exception, and it is cleared again as soon as a
                            // batch is found.
                            relacaoCorrecaoNotas = transforma_lotes_log.Seleciona_Notas(
                                processoGeracaoLog.IdProduto,
                                iQtde_Notas_Total,
                                SOMENTE_LOTES_TRANSFORMA_LOTES[processoGeracaoLog.IdProduto],
                                iEstado_Selecionado_Limpeza,
                                lstLimpezaIdServicoGeral);

                            if ((relacaoCorrecaoNotas != null) && (relacaoCorrecaoNotas.Count() > 0))
                            {
                                Define_Situacao_Limpeza(relacaoCorrecaoNotas.Count().ToString(), false);

                                sSituacao = "Processamento Normal";

                                foreach (var item in relacaoCorrecaoNotas)
                                {
                                    relacao_notas.Add(item);
                                }

                            }
                        }
                    }

                    Boolean bPrimeiro = true;

                    // An empty selection ends the pass: the else branch sets bErro and calls
                    // Bloqueio_Limpeza.
                    if (relacao_notas.Count() != 0)
                    {

                        // Tracks note ids already handled in this batch, so a note that appears
                        // under several lots is cleaned only once.
                        List<int> lstIdNotaProcessados = new List<int>();

                        // Cleared once a batch exists, so a flag set by an exception affects only
                        // the next selection.
                        SOMENTE_LOTES_TRANSFORMA_LOTES[processoGeracaoLog.IdProduto] = false;

                        bool bLimpezaErrada = false;
                        // Captured once before the items and set again at the start of each item.
                        string verSituacao = Retorna_Situacao_Limpeza();

                        foreach (var relacao_notas_item in relacao_notas)
                        {
                            Define_Situacao_Limpeza(verSituacao, true);


                            try
                            {
                                // In normal selection an item may arrive without IdNota. It is
                                // then looked up through GetNotasLoteAux by IdNotaLote;
                                // FirstOrDefault yields 0 when no row matches, and the IdNota > 0
                                // check below skips such a note.
                                if (!bReprocessamento && relacao_notas_item.IdNota.IsNullOrEmpty())
                                {
                                    using (var midNotaLoteRules = new MidNotaLoteRules())
                                    {
                                        int idNotaSerch = midNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNotaLote == relacao_notas_item.IdNotaLote).Select(f => f.IdNota).FirstOrDefault();

                                        relacao_notas_item.IdNota = idNotaSerch;
                                    }
                                }
                                Define_Situacao_Limpeza("Processando Nota=" + relacao_notas_item.IdNota.ToString(), false);

                                if (!bReprocessamento)
                                {
                                    // Only the first item of a normal batch is age-checked: the
                                    // earliest DataLote of its note must not be after
                                    // dtData_Limite. When no lot row is found, FirstOrDefault
                                    // gives DateTime.MinValue, which passes the check.
                                    if (bPrimeiro)
                                    {
                                        bPrimeiro = false;
                                        using (var repository = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
                                        {

                                            DateTime dtData_Lote = repository.GetNotasLoteAux(true).Where(f => f.IdNota == relacao_notas_item.IdNota).OrderBy(f => f.DataLote).Select(f => f.DataLote).FirstOrDefault();

                                            if (dtData_Lote > dtData_Limite)
                                            {
                                                sErroParametros = "Lote não é antigo";

                                                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                                        "Lote não é antigo " + sTipoConsulta,
                                                                        "NumeroNota=" + relacao_notas_item.IdNota.ToString() + " Data Lote=" + dtData_Lote.ToString("dd/MM/yyyy"),
                                                                        sNome_Arquivo_Log);

                                                Define_Situacao_Limpeza("Lote não é antigo. Data Lote=" + dtData_Lote.ToString("dd/MM/yyyy"), false);

                                                bErro = true;
                                                Bloqueio_Limpeza();
                                                // The break leaves the item loop. bErro then ends
                                                // the outer loop after the summary log.
                                                break;

                                            }
                                        }

                                    }
                                }


                                // Notes with id 0, or already handled in this batch, are not
                                // cleaned again, but their IdNotaLote still updates iMax_IDLote.
                                // Limpeza_Lotes receives bLimpezaErrada by reference, plus the
                                // item's dtInclusao or the current time when that is not set.
                                if (!lstIdNotaProcessados.Contains(relacao_notas_item.IdNota) && relacao_notas_item.IdNota > 0)
                                {
                                    iQtde_Notas_Processadas++;

                                    lstIdNotaProcessados.Add(relacao_notas_item.IdNota);
                                    Limpeza_Lotes(relacao_notas_item.IdNota, relacao_notas_item.IdNotaLote,
                                        processoGeracaoLog.IdProduto, false, ref bLimpezaErrada,
                                    relacao_notas_item.dtInclusao.IsNullOrEmpty() ? DateTime.Now : relacao_notas_item.dtInclusao.Value);
                                }


                                // Ends as the IdNotaLote of the last item with a nonzero one. It
                                // is the highest lot id only if the batch arrives ordered by lot
                                // id.
                                if (relacao_notas_item.IdNotaLote != 0)
                                    iMax_IDLote = relacao_notas_item.IdNotaLote;

                                // Checked on every item while the counter only grows for new
                                // notes, so the same multiple of 500 can log more than once,
                                // including at 0.
                                if (iQtde_Notas_Processadas % 500 == 0 && Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                                {
                                    Funcoes.GravaLog_Limpeza(sThread,
                                                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                            "Total de Notas Processadas=" + iQtde_Notas_Processadas.ToString() + " Total de Notas Limpas=" + iQtde_Notas_Limpas.ToString(),
                                                            "",
                                                            sNome_Arquivo_Log);
                                }

                                // The window accepted at the start is checked again after every
                                // item, so the pass stops at the first item that finishes after
                                // Executa_Processamento rejects the window.
                                if (!Executa_Processamento(horaInicial, horaFinal))
                                {
                                    sErroParametros = "Final do Horário de Processamento";

                                    Funcoes.GravaLog_Limpeza(sThread,
                                                                    "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                                    "Encerrado Horário de Processamento " + sTipoConsulta,
                                                                    "Inicio=" + horaInicial.ToString("HH:mm:ss") + " Final=" + horaFinal.ToString("HH:mm:ss"),
                                                                    "");

                                    bErro = true;
                                    break;
                                }

                                // The start time compared here is the one recorded when the busy
                                // flag was claimed: per product for multi-state and CFe runs, per
                                // state otherwise.
                                if ((processoGeracaoLog.Processo.ProcessoEstadoList.Count() != 1) || (processoGeracaoLog.IdProduto == TipoProduto.CFe.GetHashCode()))
                                {
                                    if (Funcoes.Tempo_Minutos(HORA_INICIAL_TRANSFORMA_LOTES[processoGeracaoLog.IdProduto]) > iTempo_Minutos_Thread)
                                    {
                                        sErroParametros = "Tempo Limite Atingido";
                                        bErro = true;
                                        break;
                                    }
                                }
                                else if (processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode())
                                {
                                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFCe_Horario[iEstado_Selecionado_Limpeza]) > iTempo_Minutos_Thread)
                                    {
                                        sErroParametros = "Tempo Limite Atingido";
                                        bErro = true;
                                        break;
                                    }
                                }
                                else if (processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode())
                                {
                                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFe_Horario[iEstado_Selecionado_Limpeza]) > iTempo_Minutos_Thread)
                                    {
                                        sErroParametros = "Tempo Limite Atingido";
                                        bErro = true;
                                        break;
                                    }
                                }

                            }
                            catch (Exception Ex)
                            {
                                // An exception on one item does not end the batch by itself. The
                                // note is logged for reprocessing and marked FALHAPROCESSAMENTO,
                                // with any failure of that marking swallowed. The loop continues
                                // unless the exception text matches a configured message.
                                sErroParametros = "Exception. Ex=" + Ex.ToString();

                                if (!(relacao_notas_item.IdNota).IsNullOrEmpty())
                                {
                                    Funcoes.GravaLog_ID_Reprocessamento(sThread, relacao_notas_item.IdNota.ToString(), "", "", sNome_Arquivo_Log);
                                }

                                Funcoes.GravaLog_Limpeza(sThread,
                                                       "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                                       (((relacao_notas_item) == null || (relacao_notas_item.IdNota).IsNullOrEmpty()) ? "" : "ID_NOTA=" + relacao_notas_item.IdNota.ToString()) + ". Situação= " + Retorna_Situacao_Limpeza() + ". Erro="
                                                        , Ex.ToString(),
                                                        "Erro_" + sNome_Arquivo_Log);

                                try
                                {

                                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(
                                                 relacao_notas_item.IdNota,
                                                 Convert.ToInt16(dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value),
                                    processoGeracaoLog.IdProduto,
                                    Ex.ToString(),
                                    true);

                                }
                                catch
                                {
                                }

                                foreach (String MensagensEncerraThread in sMensagens_Encerra_Thread)
                                {
                                    // Matching is a case-sensitive substring test on
                                    // Ex.ToString(), which includes the stack trace and inner
                                    // exceptions. Empty entries left by the split are skipped, and
                                    // the first match is enough.
                                    if ((!MensagensEncerraThread.IsNullOrEmpty()) && (Ex.ToString().Contains(MensagensEncerraThread)))
                                    {
                                        bLimpezaErrada = true;
                                        break;
                                    }
                                }

                            }


                            // Limpeza_Lotes can also set this flag through its ref argument.
                            // Either way, the batch and the pass both stop.
                            if (bLimpezaErrada)
                            {
                                sErroParametros = "Mensagem Parametrizada";
                                bErro = true;
                                break;

                            }

                        }

                        // Records the lot id even when the batch stopped early, and even when it
                        // came from an earlier batch.
                        if (iMax_IDLote != 0)
                        {
                            transforma_lotes_log.Ultimo_Lote_Processado(iMax_IDLote, sTipoConsulta, iEstado_Selecionado_Limpeza);
                        }


                    }
                    else
                    {
                        Define_Situacao_Limpeza("Nenhum Registro Selecionado", false);

                        sErroParametros = "Nenhum Registro Selecionado";
                        bErro = true;
                        // The pass is blocked in the same way as an early refusal, and the loop
                        // ends after the summary.
                        Bloqueio_Limpeza();
                    }


                }
                catch (Exception Ex)
                {
                    sErroParametros = "Exception Geral. Ex=" + Ex.ToString();
                    bErro = true;
                    // An exception outside the per-item handler ends the pass. It also sets the
                    // product's SOMENTE_LOTES flag, which the next normal selection for this
                    // product receives.
                    SOMENTE_LOTES_TRANSFORMA_LOTES[processoGeracaoLog.IdProduto] = true;
                    Funcoes.GravaLog_Limpeza(sThread,
                                           "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                           "Falha no Processamento. Situação= " + Retorna_Situacao_Limpeza() + ". Erro=",
                                           Ex.ToString(),
                                            "Erro_" + sNome_Arquivo_Log);

                }

                // The three summaries depend on what is available: the last lot id with totals,
                // totals only, or just the current situation.
                if (!iMax_IDLote.IsNullOrEmpty())
                {
                    Funcoes.GravaLog_Limpeza(sThread,
                                       "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                       "-----------------------", sSituacao +
                                       ((iQtde_Notas_Processadas == 0) ? "" : (" Total de Notas Processadas Final=" + iQtde_Notas_Processadas.ToString()) + " Total de Notas Limpas Final=" + iQtde_Notas_Limpas.ToString()) + " Último Lote Processado=" + iMax_IDLote.ToString() + ". Situação= " + Retorna_Situacao_Limpeza(),
                                       sNome_Arquivo_Log);
                }
                else if (iQtde_Notas_Processadas != 0)
                {
                    Funcoes.GravaLog_Limpeza(sThread,
                                  "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                  "Total de Notas Processadas Final=" + iQtde_Notas_Processadas.ToString() + " Total de Notas Limpas Final=" + iQtde_Notas_Limpas.ToString(),
                                  "Situação= " + Retorna_Situacao_Limpeza(),
                                  sNome_Arquivo_Log);

                }
                else
                {
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog",
                                 "Situação",
                                 Retorna_Situacao_Limpeza(),
                                 sNome_Arquivo_Log);

                }

                // The counters cover one batch each and are reset after its summary.
                iQtde_Notas_Limpas = 0;
                iQtde_Notas_Processadas = 0;

                // Any bErro set during the iteration ends the loop before the time-limit check.
                if (bErro)
                    break;

                // Even after a batch completes without error, the time limit measured from the
                // claim can end the pass; otherwise another batch is selected.
                if ((processoGeracaoLog.Processo.ProcessoEstadoList.Count() != 1) || (processoGeracaoLog.IdProduto == TipoProduto.CFe.GetHashCode()))
                {
                    if (Funcoes.Tempo_Minutos(HORA_INICIAL_TRANSFORMA_LOTES[processoGeracaoLog.IdProduto]) > iTempo_Minutos_Thread)
                    {
                        sErroParametros = "Tempo Limite Atingido Geral";
                        break;
                    }
                }
                else if (processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode())
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFCe_Horario[iEstado_Selecionado_Limpeza]) > iTempo_Minutos_Thread)
                    {
                        sErroParametros = "Tempo Limite Atingido Geral";
                        break;
                    }
                }
                else if (processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode())
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFe_Horario[iEstado_Selecionado_Limpeza]) > iTempo_Minutos_Thread)
                    {
                        sErroParametros = "Tempo Limite Atingido Geral";
                        break;
                    }
                }

            }

            transforma_lotes_log.Dispose();

            // Releases the same flag that was claimed before the loop, chosen by the same
            // conditions, so a new pass for that product or state can start.
            if ((processoGeracaoLog.Processo.ProcessoEstadoList.Count() != 1) || (processoGeracaoLog.IdProduto == TipoProduto.CFe.GetHashCode()))
            {
                TRANSFORMA_LOTES_EM_PROCESSAMENTO[processoGeracaoLog.IdProduto] = false;
            }
            else if (processoGeracaoLog.IdProduto == TipoProduto.NFCe.GetHashCode())
            {
                dicUF_Thread_Limpeza_NFCe[iEstado_Selecionado_Limpeza] = false;

            }
            else if (processoGeracaoLog.IdProduto == TipoProduto.NFe.GetHashCode())
            {
                dicUF_Thread_Limpeza_NFe[iEstado_Selecionado_Limpeza] = false;

            }

            // The reason is whatever sErroParametros was last set to by the check that ended the
            // loop.
            Funcoes.GravaLog_Limpeza(sThread,
                                  "Beltaro.MID6600.BO.MIDe.Implementations.MID.TransformaLotesemLog", "-----------------------", sSituacao + " Encerrando Thread. Motivo=" + sErroParametros,
                                  sNome_Arquivo_Log);


            // A pass that ran to its end also returns false; true is returned only for a skipped
            // call.
            return false;
        }


    }
}
