/*
 * Purges aged rows from the local client database: json history, requisicaoSAT requests,
 * IntegracaoSAP records and notaProcessoIncompleto entries, each in its own static method that
 * builds a cutoff from DateTime.Now and a day count. Most steps first try one raw SQL statement
 * through DatabaseFactory.ExecutaComando, and some then fall back to loading the matching rows
 * through a BLL class and deleting them one by one. Progress and errors go to an hourly log file
 * via Geracao_Log.EntrarNaFilaNFe. An exception inside each method's outer try block is logged
 * rather than rethrown. The methods share no state.
 */
using System;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.Criptografia;
using Beltaro.Mid_e.Client.Proxy;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Net.Http.Headers;
using System.Net.Http;
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Mid_e.Client.VALNENEX;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public partial class Servicos
    {
        //Rotinas
        public static void ExclusaoHistoricoJson(int iPrazoLimpezaBDClient)
        {
            // Cleans the json table in three passes: it deletes old rows with no status or status
            // 'E', blanks the SAT return fields of old 'C' rows, and deletes old 'C' rows whose
            // retornoSAT is already empty. Passes two and three run a bulk SQL statement when
            // there are no requisicaoIntegrador rows. Otherwise they go row by row and spare any
            // json row whose Id_json is still referenced by a request.
            string strThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            // Declared outside the try so the finalization block after the catch can dispose it
            // even when processing throws.
            requisicaoIntegradorBLL riBLL = null;
            Geracao_Log gravaLog = new Geracao_Log();
            Dados_log dadosLog = new Dados_log();

            // Short window capped at two days: prazo 5 gives 2, prazo 1 gives 1, and prazo 0 gives
            // 0, so the cutoff is the current moment. A negative prazo is not clamped and moves
            // the cutoff into the future.
            int iDatasExclusao = 2;

            if (iPrazoLimpezaBDClient < 2)
            {
                iDatasExclusao = iPrazoLimpezaBDClient;
            }

            DateTime data = DateTime.Now.AddDays(-iDatasExclusao);

            // The log file name is LogServicos followed by yyyy, MM, dd and HH, plus .txt, so
            // every method run within the same hour writes to the same file.
            string message = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";


            #region PROCESSAMENTO MENSAGENS
            try
            {
                riBLL = new requisicaoIntegradorBLL();

                int iExclusao = 0;

                jsonBLL jBLL1 = new jsonBLL();

                List<VALNENEX.json> jJson = null;

                // The pending integrator requests stay an IQueryable, which is reused below both
                // to test for emptiness and to look up each json row's Id_json.
                IQueryable<VALNENEX.requisicaoIntegrador> requisicoes = riBLL.GetrequisicaoIntegrador();

                gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Registros errados e Consultas " + data.ToString("dd/MM/yyyy") });

                // Only the first request is fetched; whether it is present decides between the
                // bulk SQL path and the row-by-row path in passes two and three.
                VALNENEX.requisicaoIntegrador primeiraRequisicao = requisicoes.Take(1).FirstOrDefault();

                try
                {
                    // Pass one has no per-row fallback, so a failure here is only logged and the
                    // method goes on. The cutoff is rendered as 'yyyy-MM-dd', so the SQL compares
                    // against midnight of the cutoff day rather than the exact time held in data.
                    iExclusao = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory().ExecutaComando("DELETE FROM json WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND (status IS NULL OR status='E')", strThread);
                }
                catch (Exception err)
                {
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
                }

                // The return of ExecutaComando is read as a row count; zero or a negative value
                // logs nothing.
                if (iExclusao > 0)
                {
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Total de Exlusões em json com Erro=" + iExclusao.ToString() });
                }

                iExclusao = 0;

                // Recomputed from the short window, so the bulk UPDATE below uses the same cutoff
                // as pass one. The row-by-row branch switches to the full iPrazoLimpezaBDClient
                // period instead.
                data = DateTime.Now.AddDays(-iDatasExclusao);

                gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Histórico de Autorizações e Cancelamentos " + data.ToString("dd/MM/yyyy") });

                bool processarRegistros = true;

                // When no first request is found, no json row can be referenced by one, so a
                // single UPDATE clears retornoSAT, xmlSAT, URL_Autorizacao and chave_Autorizacao
                // on every matching row.
                if (primeiraRequisicao.IsNullOrEmpty())
                {
                    processarRegistros = false;
                    try
                    {
                        // The affected count from this UPDATE feeds the "Marcados para posterior
                        // exclusão" log line after the branch, because iExclusao is not reset in
                        // between.
                        iExclusao = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory().ExecutaComando("UPDATE json SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_Autorizacao='' WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT<>''", strThread);
                    }
                    catch (Exception err)
                    {
                        gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
                    }
                }

                int iProcessados = 0;

                if (processarRegistros)
                {
                    // Unlike the bulk UPDATE, this path uses the full cleanup period and the exact
                    // current time. For example, prazo 30 makes the bulk path clear rows older
                    // than 2 days, but this path only clears rows older than 30 days.
                    data = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);

                    iExclusao = 0;

                    // Materialised with ToList before the loop, so the updates made inside the
                    // loop run against a fixed list.
                    jJson = jBLL1.GetQuery().Where(x => x.data < data && x.status == "C" && x.retornoSAT != "").ToList();

                    foreach (var item in jJson)
                    {
                        iProcessados++;

                        // A progress line is written every 100 rows, at rows 100, 200, 300 and so
                        // on; a set of 99 rows logs no progress.
                        if (iProcessados % 100 == 0)
                        {
                            gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Processados Update=" + iProcessados.ToString() });
                        }

                        // Runs one lookup against requisicoes per json row; a row referenced by
                        // any request keeps its SAT data and is not counted.
                        if (requisicoes.Where(f => f.Id_json == item.Id_json).FirstOrDefault() == null)
                        {
                            item.retornoSAT = "";
                            item.xmlSAT = "";
                            item.URL_Autorizacao = "";
                            item.chave_Autorizacao = "";
                            // Each cleared row is saved on its own through UpdateHistoricoDTO, and
                            // iExclusao counts only the rows passed to it.
                            jBLL1.UpdateHistoricoDTO(item);
                            iExclusao++;
                        }
                    }
                }

                if (iExclusao > 0)
                {
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Marcados para posterior exclusão em json Correto=" + iExclusao.ToString() });
                }

                iExclusao = 0;

                // Pass three uses the full cleanup period in both its bulk and row-by-row paths.
                data = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);

                gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Histórico " + data.ToString("dd/MM/yyyy") });

                processarRegistros = true;

                // Same test as pass two, still on the single request read at the start, so both
                // passes take the same path within one run.
                if (primeiraRequisicao.IsNullOrEmpty())
                {
                    processarRegistros = false;
                    try
                    {
                        // Rows blanked by pass two with the short window are deleted here only
                        // once they are also older than the full cleanup period; until then they
                        // remain in the table.
                        iExclusao = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory().ExecutaComando("DELETE FROM json WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT=''", strThread);
                    }
                    catch (Exception err)
                    {
                        gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
                    }
                }

                iProcessados = 0;

                if (processarRegistros)
                {
                    data = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);

                    iExclusao = 0;

                    // Selects old 'C' rows with an empty retornoSAT, including rows blanked
                    // moments earlier in pass two.
                    jJson = jBLL1.GetQuery().Where(x => x.data < data && x.status == "C" && x.retornoSAT == "").ToList();

                    foreach (var item in jJson)
                    {
                        iProcessados++;

                        if (iProcessados % 100 == 0)
                        {
                            gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Processados Delete=" + iProcessados.ToString() });
                        }

                        // Rows still referenced by a request are skipped; the rest are removed one
                        // at a time with ExcluirHistorico.
                        if (requisicoes.Where(f => f.Id_json == item.Id_json).FirstOrDefault() == null)
                        {
                            jBLL1.ExcluirHistorico(item);
                            iExclusao++;
                        }
                    }
                }

                if (iExclusao > 0)
                {
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Total de Exlusões em json Geral=" + iExclusao.ToString() });
                }
            }
            #endregion
            #region TRATAMENTO EXCESSÕES
            catch (Exception err)
            {
                // An exception outside the inner handlers, such as one from the row-by-row
                // queries, ends the remaining passes and is only logged.
                gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoJson", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
            }
            #endregion

            #region FINALIZA OBJETOS
            // Runs after the catch, so the BLL is disposed whether processing finished or the
            // outer catch logged an error. The null check covers a throw from its constructor.
            if (riBLL != null)
            {
                riBLL.Dispose();
            }
           
            #endregion
        }

        public static void ExclusaoHistoricoRequisicoesSAT()
        {
            // Removes requisicaoSAT rows dated before a fixed cutoff of one day ago, independent
            // of any configured cleanup period.
            string strThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            DateTime data = DateTime.Now.AddDays(-1);
            Geracao_Log gravaLog = new Geracao_Log();
            Dados_log dadosLog = new Dados_log();

            string message = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoRequisicoesSAT", Mensagem = data.ToString("dd/MM/yyyy") });

            #region PROCESSAMENTO MENSAGENS
            try
            {
                // Switches to the BLL fallback; it is set when the raw DELETE throws or returns a
                // negative count.
                bool executouSQLRawMetadata = false;
                int iExclusao = 0;
                try
                {
                    iExclusao = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory().ExecutaComando("DELETE FROM requisicaoSAT WHERE dataHoraRequisicao<'" + data.ToString("yyyy-MM-dd") + "'",strThread);

                    // A negative return triggers the fallback, as does an exception; a zero return
                    // means nothing is logged and no fallback runs.
                    if (iExclusao < 0)
                    {
                        executouSQLRawMetadata = true;                        
                    }
                }
                catch (Exception err)
                {
                    executouSQLRawMetadata = true;
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoRequisicoesSAT", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
                }

                if (executouSQLRawMetadata)
                {
                    iExclusao = 0;

                    requisicaoSATBLL rSATBLL1 = new requisicaoSATBLL();

                    // The fallback loads the requests dated before the cutoff, passing the full
                    // DateTime rather than a date string, and deletes each one individually while
                    // counting for the log.
                    IList<VALNENEX.requisicaoSAT> requisicaoSAT = rSATBLL1.GetRequisicoesSATAntesDe(data);

                    foreach (VALNENEX.requisicaoSAT item in requisicaoSAT)
                    {
                        rSATBLL1.Delete(item);
                        iExclusao++;
                    }
                }

                if (iExclusao > 0)
                {
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoRequisicoesSAT", Mensagem = "Total de Exlusões em requisicaoSAT=" + iExclusao.ToString() });
                }
            }
            #endregion
            #region TRATAMENTO EXCESSÕES
            catch (Exception err)
            {
                gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoHistoricoRequisicoesSAT", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
            }
            #endregion
        }

        /// <summary>
        /// Deletes IntegracaoSAP rows whose data_fim is older than the cleanup period, but only
        /// when neither StatusSincronizacaoSAP nor StatusSincronizacaoSAPEv still holds the
        /// waiting-for-synchronization value.
        /// </summary>
        public static void ExclusaoIntegracaoSAP(int iPrazoLimpezaBDClient)
        {
            string strThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
            Geracao_Log gravaLog = new Geracao_Log();
            Dados_log dadosLog = new Dados_log();

            string message = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoIntegracaoSAP", Mensagem = data.ToString("dd/MM/yyyy") });
            IntegracaoSAPBLL iSapBLL = null;
            // The enum's GetHashCode supplies the number that is written into the SQL and compared
            // with the int status fields in the fallback query.
            int iAguardandoSincronizacao = Beltaro.Mid_e.Client.BLL.Common.StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode();
            #region PROCESSAMENTO MENSAGENS
            try
            {
                bool executouSQLRawMetadata = false;
                int iExclusao = 0;
                try
                {
                    // Both status columns must differ from the waiting value, so a row pending on
                    // either one is kept. For example, a row with StatusSincronizacaoSAP done but
                    // StatusSincronizacaoSAPEv waiting survives.
                    iExclusao = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory().ExecutaComando("DELETE FROM IntegracaoSAP WHERE data_fim<'" + data.ToString("yyyy-MM-dd") + "' AND StatusSincronizacaoSAP<>"+ iAguardandoSincronizacao+ " AND StatusSincronizacaoSAPEv<>"+ iAguardandoSincronizacao,strThread);

                    if (iExclusao < 0)
                    {
                        executouSQLRawMetadata = true;
                    }
                }
                catch (Exception err)
                {
                    executouSQLRawMetadata = true;
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoIntegracaoSAP", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
                }

                // Created after the raw attempt, so it is instantiated whether or not the fallback
                // runs.
                iSapBLL = new IntegracaoSAPBLL();

                if (executouSQLRawMetadata)
                {
                    
                    iExclusao = 0;

                    // The fallback selects only the id_SAP values, materialised with ToList, and
                    // each id is deleted through Excluir.
                    List<int> integracaoSAP = iSapBLL.GetIntegracaoSAP()
                        .Where(w => w.data_fim < data
                        && w.StatusSincronizacaoSAP != iAguardandoSincronizacao
                        && w.StatusSincronizacaoSAPEv != iAguardandoSincronizacao
                        ).Select(w => w.id_SAP).ToList();

                    if (!integracaoSAP.IsNullOrEmpty())
                    {
                        foreach (int item in integracaoSAP)
                        {
                            iSapBLL.Excluir(item);
                            iExclusao++;
                        }
                    }
                }

                if (iExclusao > 0)
                {
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoIntegracaoSAP", Mensagem = "Total de Exlusões em IntegracaoSAP=" + iExclusao.ToString() });
                }

                // Disposed at the end of the try block, and the reference is then cleared.
                iSapBLL.Dispose();
                
                iSapBLL = null;


            }
            #endregion
            #region TRATAMENTO EXCESSÕES
            catch (Exception err)
            {
                gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoIntegracaoSAP", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
            }
            #endregion
        }

        /// <summary>
        /// Deletes notaProcessoIncompleto rows older than the cleanup period whose lx_status_nota
        /// is RetornoStatus146 or RetornoStatus147 and whose StatusSincronizacaoSAP is not the
        /// waiting value. Rows in any other state are kept regardless of age.
        /// </summary>
        public static void ExclusaoNotasProcessoIncompleto(int iPrazoLimpezaBDClient)
        {
            string strThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            DateTime data = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
            Geracao_Log gravaLog = new Geracao_Log();
            Dados_log dadosLog = new Dados_log();

            string message = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoNotasProcessoIncompleto", Mensagem = data.ToString("dd/MM/yyyy") });

            #region PROCESSAMENTO MENSAGENS
            try
            {
                bool executouSQLRawMetadata = false;
                int iExclusao = 0;
                try
                {
                    // The two status values become a SQL IN list and the waiting value a <> test,
                    // all as numbers taken from GetHashCode.
                    iExclusao = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory().ExecutaComando(" DELETE FROM notaProcessoIncompleto WHERE data<'" + data.ToString("yyyy-MM-dd")
                        +"' AND lx_status_nota IN("+ BLL.Common.StatusNotaProcessoIncompleto.RetornoStatus146.GetHashCode()
                        +"," + BLL.Common.StatusNotaProcessoIncompleto.RetornoStatus147.GetHashCode()
                        +") AND StatusSincronizacaoSAP <>"+ BLL.Common.StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode(),strThread);

                    if (iExclusao < 0)
                    {
                        executouSQLRawMetadata = true;
                    }
                }
                catch (Exception err)
                {
                    executouSQLRawMetadata = true;
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoNotasProcessoIncompleto", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
                }

                if (executouSQLRawMetadata)
                {
                    iExclusao = 0;

                    notaProcessoIncompletoBLL npiBLL = new notaProcessoIncompletoBLL();

                    // The fallback repeats the same three conditions in LINQ. The query is
                    // deferred and runs only when the foreach enumerates it, with each row removed
                    // through ExcluirNotaProcessoIncompleto.
                    IEnumerable<VALNENEX.notaProcessoIncompleto> npi = npiBLL.GetNotaProcessoIncompleto()
                        .Where(w => w.data<data && (w.lx_status_nota == Beltaro.Mid_e.Client.BLL.Common.StatusNotaProcessoIncompleto.RetornoStatus146.GetHashCode()
                                                    || w.lx_status_nota == Beltaro.Mid_e.Client.BLL.Common.StatusNotaProcessoIncompleto.RetornoStatus147.GetHashCode()
                                                    ) && (w.StatusSincronizacaoSAP != Beltaro.Mid_e.Client.BLL.Common.StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode())
                        );

                    foreach (VALNENEX.notaProcessoIncompleto item in npi)
                    {
                        npiBLL.ExcluirNotaProcessoIncompleto(item);
                        iExclusao++;
                    }
                }

                // The logged total comes from the raw DELETE or, after a fallback, from the number
                // of rows removed one by one.
                if (iExclusao > 0)
                {
                    gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoNotasProcessoIncompleto", Mensagem = "Total de Exlusões em notaProcessoIncompleto=" + iExclusao.ToString() });
                }
            }
            #endregion
            #region TRATAMENTO EXCESSÕES
            catch (Exception err)
            {
                gravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = message, Thread = strThread, Metodo = "Servicos.ExclusaoNotasProcessoIncompleto", Mensagem = "Mensagem=" + err.Message + " Erro=" + err.ToString() });
            }
            #endregion
        }
    }
}
