/*
 * Selects NFC-e notes waiting to be sent in contingency and either returns them grouped by issuing
 * company or hands them, one per worker, to long-lived background threads kept per state. The main
 * method loads the contingency service ids into the shared field lstIdDetalheContingencia first,
 * and Notas_Certificado_Valido reads that field, so it can only run after that load. The worker
 * list lstThread_Contingencia_NFCe and the per-state busy flags in dicUF_Thread_Contingencia_NFCe
 * are shared between calls; both are set under lockThread_Contingencia, and a state's flag is
 * cleared when its threaded loop ends. Lots are written back through MidNotaLoteRules when they
 * are cancelled as duplicates, marked as taken by a thread, or postponed for lack of a valid
 * certificate.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.Web;
//---------------------------------
using MidCadastroCertificadoRules = Beltaro.MID6601.BO.Classes.MidCadastroCertificadoRules;
using MidCadastroCertificado = Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado;
using MidNota = Beltaro.MID6601.BO.MidNotaDS.MidNota;
using MidNotaLoteRules = Beltaro.MID6601.BO.Classes.MidNotaLoteRules;
using Servicos = Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using cls = Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID;
using MidCadastroRules = Beltaro.MID6601.BO.Classes.MidCadastroRules;
using MidNotaRules = Beltaro.MID6601.BO.Classes.MidNotaRules;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : cls
    {
        #region Codigo Contingencia_NFCe
        /// <summary>
        /// Returns an empty list when there are no contingency services, when the state is already
        /// busy, when no worker is idle on the first pass, or on any error. When threads are in use
        /// for a state, the loop only exits by break, return or exception, so that path always
        /// returns an empty list and the selected notes reach the workers instead.
        /// </summary>
        private List<DadosProcessar> GetNotasAguardandoEnvioContingenciaParaProdutoNFCe(byte lxStatusLote, IEnumerable<int> estados, bool bProcessamento_Estado)
        {
            // Kept in a field so every log call here, and each worker created below, writes under
            // the same NFCe log name.
            sNome_Arquivo_Log = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.ToString() + "_#DATA#";
            String sCodigoUF_Obter_Lista = null;
            sFormato_Data_Oracle = util.Formato_Data_Oracle(true);

            // Starts as the number of workers to create per state; it is later reused as the count
            // of idle workers and as the maximum number of lots to select.
            int iQuantidade_Notas = Quantidade_Notas("NFCe");
            short iCodigo_UF_Obter_Lista = 0;
            String its = "";
            try
            {
                // For an enum, GetHashCode returns the underlying integer, so this is the numeric
                // id of the NFCe product.
                int iIdProduto = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.GetHashCode();
                if (bProcessamento_Estado)
                {
                    // Only the first state code is used; an empty sequence gives 0.
                    iCodigo_UF_Obter_Lista = short.Parse(estados.FirstOrDefault().ToString());
                    using (var geo = new Beltaro.MID6601.BO.Classes.GeoMunicipioRules()) sCodigoUF_Obter_Lista = geo.GetSiglaUF(iCodigo_UF_Obter_Lista);
                }
                // Stored in a field because Notas_Certificado_Valido and the lot queries below
                // read the same service id list.
                using (var servicosRules = new ListaServicos())
                    lstIdDetalheContingencia = servicosRules.GetServicos(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, iIdProduto, sCodigoUF_Obter_Lista, "").Select(f => f.IdServicoDetalhe.Value).ToList();

                if (lstIdDetalheContingencia == null || lstIdDetalheContingencia.Count() == 0)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Não existem Serviços para o Estado", sCodigoUF_Obter_Lista, true, sNome_Arquivo_Log, "");
                    return new List<DadosProcessar>();
                }
                bool bUtilizaThreads_IIS = false;
                using (var parametro = new TcsParametrosRules())
                {
                    // The parameters are read only when a state is known. The state-specific value
                    // is parsed second, so it overrides the general one; a value that does not
                    // parse sets false, so "x" for the state turns threads off even if the general
                    // value is true.
                    if (!sCodigoUF_Obter_Lista.IsNullOrEmpty())
                    {
                        var p = parametro.Parametro("UTILIZA_THREADS_IIS", true);
                        if (p != null) bool.TryParse(p.ValorParametro, out bUtilizaThreads_IIS);
                        p = parametro.Parametro(string.Concat("UTILIZA_THREADS_IIS_", sCodigoUF_Obter_Lista), true);
                        if (p != null) bool.TryParse(p.ValorParametro, out bUtilizaThreads_IIS);
                    }
                }
                // IniciarThreds is true only on the first pass through the loop; bAguardarThreads
                // asks for a 10 second pause before the next pass.
                bool IniciarThreds = true;
                bool bAguardarThreads = false;
                while (true)
                {
                    if (bUtilizaThreads_IIS && !sCodigoUF_Obter_Lista.IsNullOrEmpty())
                    {
                        if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Processando", estados, sNome_Arquivo_Log, "");

                        #region Threads
                        // The pause happens before taking the lock, so calls for other states are
                        // not blocked while this one waits.
                        if (bAguardarThreads)
                        {
                            bAguardarThreads = false;
                            Thread.Sleep(10000);
                        }
                        lock (lockThread_Contingencia)
                        {
                            if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Processando no lock", "", sNome_Arquivo_Log, "");
                            bool bContinua = true;
                            // The pool for a state is created once: if any existing worker already
                            // carries this state code, no new workers are made.
                            foreach (var iThreadScan in lstThread_Contingencia_NFCe)
                            {
                                if (iThreadScan.sCodigo_UF == sCodigoUF_Obter_Lista)
                                { bContinua = false; break; }
                            }
                            if (lstThread_Contingencia_NFCe.Count() == 0 || bContinua)
                            {
                                String sRepositoryPath = string.Empty;
                                // Uses the web application root when running inside an HTTP
                                // request, otherwise the folder of the executing assembly.
                                if (HttpContext.Current != null)
                                    sRepositoryPath = System.Web.HttpContext.Current.Server.MapPath("~/");
                                if (sRepositoryPath.IsNullOrEmpty())
                                    sRepositoryPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                                if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Criando Threds para o Estado=" + sCodigoUF_Obter_Lista, iQuantidade_Notas.ToString(), sNome_Arquivo_Log, "");
                                // Each worker gets its own thread, started at once; only the info
                                // objects are kept in the shared list, not the Thread objects.
                                for (int i = 0; i < iQuantidade_Notas; i++)
                                {
                                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Criando Thred para o Estado=" + sCodigoUF_Obter_Lista, i.ToString(), sNome_Arquivo_Log, "");
                                    clsThread_Contingencia_NFCe threadinfo = new clsThread_Contingencia_NFCe(sRepositoryPath, sCodigoUF_Obter_Lista);
                                    threadinfo.sNome_Arquivo_Log = sNome_Arquivo_Log;
                                    Thread thread = new Thread(threadinfo.Execute_Thread);
                                    lstThread_Contingencia_NFCe.Add(threadinfo);
                                    thread.Start();
                                }
                                if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Threds criadas", iQuantidade_Notas.ToString(), sNome_Arquivo_Log, "");
                            }
                            // The state dictionary is filled once, with every state code from
                            // GetCodigosUF starting as not busy.
                            if (dicUF_Thread_Contingencia_NFCe.Count() == 0)
                            {
                                if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Relação de Estados", "", sNome_Arquivo_Log, "");
                                using (var geo = new Beltaro.MID6601.BO.Classes.GeoMunicipioRules())
                                {
                                    var codigosUF = geo.GetCodigosUF();
                                    foreach (short uf in codigosUF)
                                    {
                                        dicUF_Thread_Contingencia_NFCe.Add(uf, false);
                                    }
                                }
                            }
                            // On the first pass a state already flagged busy means another call's
                            // loop is still handing out notes for it, so this call returns without
                            // touching the flag. A code missing from the dictionary makes the
                            // indexer throw, which the outer catch logs.
                            if (IniciarThreds && dicUF_Thread_Contingencia_NFCe[iCodigo_UF_Obter_Lista] == true)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Thread ainda em processamento para o Estado", sCodigoUF_Obter_Lista, true, sNome_Arquivo_Log, "");
                                return new List<DadosProcessar>();
                            }
                            // A worker counts as idle while its iIdNota is 0. For example, 5
                            // workers for the state with 2 holding notes gives 3, which then
                            // limits how many lots are selected.
                            iQuantidade_Notas = 0;
                            foreach (var iThread in lstThread_Contingencia_NFCe)
                            {
                                if (iThread.iIdNota == 0 && iThread.sCodigo_UF == sCodigoUF_Obter_Lista)
                                    iQuantidade_Notas++;
                            }
                            // On the first pass this returns before the busy flag is set; on later
                            // passes it waits 10 seconds and counts again.
                            if (iQuantidade_Notas == 0)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Não existem threads disponiveis para Procesamento", "", true, sNome_Arquivo_Log, "");
                                if (IniciarThreds)
                                    return new List<DadosProcessar>();
                                bAguardarThreads = true;
                                continue;
                            }
                            // The flag stays true until the loop breaks or throws, and is cleared
                            // after the outer try.
                            IniciarThreds = false;
                            dicUF_Thread_Contingencia_NFCe[iCodigo_UF_Obter_Lista] = true;
                            if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "saiu do lock", estados, sNome_Arquivo_Log, "");
                        }
                        #endregion
                    }
                    List<DadosProcessar> Lista_DadosProcessar = new List<DadosProcessar>();
                    // The queue wait time is read for the NFe product id, not the NFCe one.
                    int TempoAguardarFila = util.Tempo_Contingencia_Aguarda_Fila(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe.GetHashCode(), false);
                    using (var notaLoteRules = new MidNotaLoteRules())
                    {
                        if (bUtilizaThreads_IIS && Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Selecionar Notas para Emissão UF=" + sCodigoUF_Obter_Lista, lstIdDetalheContingencia, sNome_Arquivo_Log, "");

                        IEnumerable<DadosNotaLote> lstcolLotes = null;
                        bool validarConsultaNotas = true;
                        try
                        {
                            // The error text comes back through its; an empty string means the
                            // selection succeeded.
                            lstcolLotes = notaLoteRules.GetLotesEnvioContingencia(iIdProduto, iQuantidade_Notas,
                                                                                    lstIdDetalheContingencia, TempoAguardarFila, sFormato_Data_Oracle, ref its);
                            if (its != "")
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Erro na seleção de Lotes", its, true, sNome_Arquivo_Log, "");
                            }
                            // validarConsultaNotas is true when error text was returned, and stays
                            // true when the call throws before this line; in both cases the
                            // certificate-based selection below replaces the result.
                            validarConsultaNotas = its != "";
                            if (!validarConsultaNotas)
                            {
                                // With certificate validation on, the lots go by ref to
                                // Prorroga_Lotes_Certificado_Invalido, which can replace the
                                // sequence.
                                if (util.Validar_Certificado(false))
                                {
                                    Prorroga_Lotes_Certificado_Invalido(ref lstcolLotes);
                                }
                                lstcolLotes = lstcolLotes.Where(f => f.ID_NOTA != 0).ToList();
                                // With threads, only the first lot of each emitter is kept, using
                                // a comma-delimited string as a seen set: emitters 4, 9, 4 leave
                                // the third lot with ID_NOTA 0, so it is filtered out later.
                                if (bUtilizaThreads_IIS)
                                {
                                    StringBuilder sLote = new StringBuilder();
                                    sLote.Append(",");
                                    foreach (var iIdCadastroEmissor in lstcolLotes)
                                    {
                                        if (sLote.ToString().Contains("," + iIdCadastroEmissor.ID_CADASTRO_EMISSOR.ToString() + ",")) iIdCadastroEmissor.ID_NOTA = 0;
                                        sLote.Append(iIdCadastroEmissor.ID_CADASTRO_EMISSOR.ToString() + ",");
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Erro na seleção de Lotes", e.ToString(), true, sNome_Arquivo_Log, "");
                        }

                        if (validarConsultaNotas)
                        {
                            #region Lock Certificado Inválido

                            // Gets the ids of emitters that have a valid certificate, then selects
                            // lots limited to those emitters.
                            var notaLista1 = Notas_Certificado_Valido(iIdProduto, iQuantidade_Notas, lxStatusLote, estados);

                            lstcolLotes = notaLoteRules.GetNotaLote(iIdProduto, lxStatusLote, estados, iQuantidade_Notas, lstIdDetalheContingencia, notaLista1);

                            #endregion
                        }

                        // Removes entries already zeroed so they don't take part in the duplicate
                        // check.
                        lstcolLotes = lstcolLotes.Where(f => f.ID_NOTA != 0).ToList();

                        //////// Verificar lote repetido
                        StringBuilder s = new StringBuilder();
                        s.Append(",");
                        // When a note appears in more than one lot, the first lot is kept and each
                        // later one is saved as LOTE_CANCELADO_SISTEMA with the current time, then
                        // dropped. For example, note 55 in lots 1 and 2 cancels lot 2.
                        foreach (DadosNotaLote i in lstcolLotes)
                        {
                            if (s.ToString().Contains("," + i.ID_NOTA.ToString() + ","))
                            {
                                byte iStatus = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);
                                var midNotaLote = new MidNotaLote
                                {
                                    IdNotaLote = i.ID_NOTA_LOTE,
                                    LxStatusLote = iStatus,
                                    DataLote = System.DateTime.Now
                                };
                                MidNotaLoteRules.UpdateNotaLote(midNotaLote, true);
                                i.ID_NOTA = 0;
                            }
                            s.Append(i.ID_NOTA.ToString() + ",");
                        }

                        lstcolLotes = lstcolLotes.Where(f => f.ID_NOTA != 0).ToList();

                        if (bUtilizaThreads_IIS && !sCodigoUF_Obter_Lista.IsNullOrEmpty())
                        {
                            // With nothing to hand out, break leaves the loop; the code after the
                            // catch clears the busy flag and returns an empty list.
                            if (lstcolLotes.Count() == 0)
                            {
                                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Parar Thread para o Estado " + sCodigoUF_Obter_Lista, "Nenhum Lote selecionado", sNome_Arquivo_Log, "");
                                break;
                            }
                            // Each lot is saved as SELECIONADO_THREAD with the current time before
                            // it is handed to a worker.
                            foreach (var lote in lstcolLotes)
                            {
                                byte bStatusSelecionado = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.SELECIONADO_THREAD.Value);
                                var midNotaLote = new MidNotaLote
                                {
                                    IdNotaLote = lote.ID_NOTA_LOTE,
                                    LxStatusLote = bStatusSelecionado,
                                    DataLote = System.DateTime.Now
                                };
                                MidNotaLoteRules.UpdateNotaLote(midNotaLote, true);
                            }
                            // Each lot goes to the first idle worker of this state; setting
                            // iIdNota to a nonzero note id stops that worker from counting as
                            // idle.
                            foreach (var iLote in lstcolLotes)
                            {
                                foreach (var iThread in lstThread_Contingencia_NFCe)
                                {
                                    if (iThread.iIdNota == 0 && iThread.sCodigo_UF == sCodigoUF_Obter_Lista)
                                    {
                                        iThread.IdCadastroEmissor = iLote.ID_CADASTRO_EMISSOR;
                                        iThread.iIdNota = iLote.ID_NOTA;
                                        break;
                                    }
                                }

                            }
                            // After a 10 second pause the loop runs again; IniciarThreds is now
                            // false, so the busy-flag check is skipped and only the idle workers
                            // are counted again.
                            Thread.Sleep(10000);
                            continue;
                        }

                        // Without threads, lots are grouped by emitter into one DadosProcessar per
                        // emitter. For example, lots (emitter 3, note 10), (3, 11) and (8, 12)
                        // give two entries: 3 with notes 10 and 11, and 8 with note 12.
                        IEnumerable<IGrouping<int, DadosNotaLote>> notasPorEmpresa = lstcolLotes.Where(f => f.ID_NOTA != 0).GroupBy(r => r.ID_CADASTRO_EMISSOR);

                        Lista_DadosProcessar = notasPorEmpresa.Select(f => new DadosProcessar
                        {
                            IdCadastroEmissor = f.Key,
                            NotaList = lstcolLotes.Where(g => g.ID_CADASTRO_EMISSOR == f.Key).Select(g => new Nota { IdNota = g.ID_NOTA }).ToList()
                        }).ToList();

                        if (!Lista_DadosProcessar.IsNullOrEmpty() && Lista_DadosProcessar.Count() > 0)
                            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Notas Selecionadas", Lista_DadosProcessar, sNome_Arquivo_Log, "");
                    }
                    // Reached only on the path without threads.
                    return Lista_DadosProcessar;
                }
            }
            catch (Exception e)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoEnvioContingenciaParaProdutoNFCe", "Erro", e.ToString(), true, sNome_Arquivo_Log, "");
            }
            // Runs after a break or an exception, clearing the state's busy flag so a later call
            // can start the loop again; nothing is cleared when no state code was resolved.
            if (!sCodigoUF_Obter_Lista.IsNullOrEmpty() && iCodigo_UF_Obter_Lista != 0)
            {
                try { dicUF_Thread_Contingencia_NFCe[iCodigo_UF_Obter_Lista] = false; }
                catch { }
            }
            return new List<DadosProcessar>();
        }

        /// <summary>
        /// Returns the distinct ids of emitters (not notes) that have pending lots and, when
        /// validation is on, an active certificate; lots of emitters without one are postponed. It
        /// relies on lstIdDetalheContingencia having been set by the caller.
        /// </summary>
        private List<int> Notas_Certificado_Valido(int idProduto, int iQuantidade_Notas, byte lxStatusLote, IEnumerable<int> estados)
        {
            var notaLista = new List<int>();
            MidCadastroRules midCadastroRules = new MidCadastroRules();
            MidCadastroCertificadoRules midCadastroCertificadoRules = new MidCadastroCertificadoRules();
            // Midnight of the next day, the new send date for postponed lots.
            DateTime novaDataEnvio = DateTime.Today.AddDays(1);
            using (var midNotaLoteRules = new MidNotaLoteRules())
            {
                var notas = midNotaLoteRules.GetNotaLote(idProduto, lxStatusLote, estados, iQuantidade_Notas, lstIdDetalheContingencia);
                StringBuilder certificadoInvalido = new StringBuilder();
                // With validation off the invalid list stays empty, so every emitter with lots is
                // returned.
                if (util.Validar_Certificado(false))
                {
                    // A certificate only counts if it stays valid for more than 2 minutes from
                    // now.
                    var data = new { dtTermino = System.DateTime.Now.AddMinutes(2) };
                    certificadoInvalido.Append(",");
                    IList<int> empresas = notas.Select(f => f.ID_CADASTRO_EMISSOR).Distinct().ToList();
                    foreach (var empresa in empresas)
                    {
                        var certificadoRules = new { IdCadastroEmissor = empresa };

                        // Picks the active certificate for the emitter that expires last;
                        // FirstOrDefault gives an empty Guid when none qualifies, which marks the
                        // emitter invalid.
                        Guid idCertificadoValido = midCadastroCertificadoRules.GetMidCadastroCertificado(true)
                                                                               .Where(f => f.IdCadastro == certificadoRules.IdCadastroEmissor
                                                                                        && f.DataValidadeTermino > data.dtTermino
                                                                                        && f.Inativo == false)
                                                                               .OrderByDescending(f => f.DataValidadeTermino)
                                                                               .Select(f => f.IdCadastroCertificado).FirstOrDefault();
                        if (idCertificadoValido.IsNullOrEmpty())
                        {
                            certificadoInvalido.Append(certificadoRules.IdCadastroEmissor + ",");
                        }
                    }
                }
                // Matching uses the comma-delimited list, so ",12,7," matches emitter 7 through
                // ",7," but not emitter 1. Each lot of an invalid emitter gets a
                // CERTIFICADO_INVALIDO log entry, and its DataLote is moved to the next day,
                // without a status in the update object.
                foreach (var nota in notas)
                {
                    if (certificadoInvalido.ToString().Contains("," + nota.ID_CADASTRO_EMISSOR + ","))
                    {
                        InsereLogProcessoServidor(Convert.ToInt32(Beltaro.MID6601.BO.Domains.dmvLxTipoProcessoServidorLog.CERTIFICADO_INVALIDO.Value), nota.ID_NOTA);
                        var midNotaLote = new MidNotaLote
                        {
                            IdNotaLote = nota.ID_NOTA_LOTE,
                            DataLote = novaDataEnvio
                        };
                        MidNotaLoteRules.UpdateNotaLote(midNotaLote, true);
                    }
                    else if (!notaLista.Contains(nota.ID_CADASTRO_EMISSOR))
                    {
                        notaLista.Add(nota.ID_CADASTRO_EMISSOR);
                    }
                }
            }
            midCadastroRules.Dispose();
            midCadastroCertificadoRules.Dispose();
            return notaLista;
        }
        #endregion
    }
}
