/*
 * Runs the client's housekeeping jobs. One method reports whether the client can authenticate
 * against a cloud URL, and skips the network call when the stored communication row for that URL
 * was authenticated within the last 30 minutes. The other methods delete old data: log, zip and
 * SQLite files beside the executing assembly, XML files in the fiscal integrator output folder,
 * and rows in autorizacoesPendentes, comunicacoesHist and historicoJson. Each table purge first
 * runs a raw SQL statement through DatabaseFactory. When that throws or returns a negative count,
 * it loads the rows through the matching BLL class and removes or updates them one by one. Each
 * routine queues its cutoff, totals and errors through Geracao_Log into an hourly LogServicos
 * file.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Http.SelfHost;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public partial class Servicos
    {
        /// <summary>
        /// Gets its answer from only the first URL in the candidate list. With an empty
        /// sURL_Especifica the list comes from comunicacoesBLL for iTipoProcessamento and server
        /// code -1. Otherwise it is a single entry built from the given URL. Returns false when no
        /// URL is found, or when Authenticate throws or returns null.
        /// </summary>
        public static bool Conseguiu_Autenticacao(string sThread, int iTipoProcessamento, string sURL_Especifica, string sNome_Arquivo_Log, int idProduto)
        {
            Geracao_Log geracao_Log = new Geracao_Log();
            Dados_log lstLog = new Dados_log();
            Dados_Autorizacao dadosLoginAWS = new Dados_Autorizacao();
            dadosLoginAWS.iTipoProcessamento = iTipoProcessamento;
            dadosLoginAWS.iCodigo_Servidor = -1;
            comunicacoesBLL comunicacoesBLL = new comunicacoesBLL();
            List<Dados_Comunicacao> lstComunicacao = new List<Dados_Comunicacao>();

            if (sURL_Especifica.IsNullOrEmpty())
            {
                lstComunicacao = comunicacoesBLL.GetProxyURL_TipoProcessamento(dadosLoginAWS.iTipoProcessamento, dadosLoginAWS.iCodigo_Servidor, false);
            }
            else
            {
                lstComunicacao.Add(new Dados_Comunicacao { URL = sURL_Especifica });
            }

            //Se achou a URL verifica se está em cache
            if (!lstComunicacao.IsNullOrEmpty() && lstComunicacao.Count > 0)
            {
                //Se já existe conexão válida não faz nova autenticação
                IList<comunicacoes> comunicacoes = comunicacoesBLL.GetAll();
                // Finds the cached row by exact URL string. If several rows share the URL only the
                // first counts, and no match leads to a fresh authentication.
                comunicacoes comunicacao = comunicacoes.Where(f=>f.URL == lstComunicacao[0].URL).FirstOrDefault();

                if (!comunicacao.IsNullOrEmpty() && !comunicacao.DataUltimaAutenticacao.IsNullOrEmpty())
                {
                    // With the clock at 10:00, a last authentication at 09:31 returns true at
                    // once, while one at 09:29 falls through to a new authentication.
                    if (comunicacao.DataUltimaAutenticacao >= DateTime.Now.AddMinutes(-30))
                    {
                        return true;
                    }
                }

                //Autentica o Client na Cloud
                Comunicacao comunicacao1 = new Comunicacao(dadosLoginAWS, sThread);

                // Resets the authorization fields before authenticating. bURL_Especifica is true
                // only when the caller supplied a non-empty URL.
                dadosLoginAWS.bAutenticacaoCriptografada = false;
                dadosLoginAWS.Token_Autorizacao = null;
                dadosLoginAWS.lstComunicacao = null;
                dadosLoginAWS.sURL_Autorizacao = null;
                dadosLoginAWS.bURL_Especifica = !sURL_Especifica.IsNullOrEmpty();
                dadosLoginAWS.sNome_Arquivo_Log = sNome_Arquivo_Log;

                try
                {
                    // Any exception from Authenticate is swallowed and reported as false, so the
                    // caller sees the same result for a thrown error and a null response.
                    return comunicacao1.Authenticate(lstComunicacao[0].URL, null) != null;
                }
                catch
                {

                    return false;
                }
            }

            // Reached only when the URL list is null or empty, meaning no URL exists for this
            // processing type and none was passed in.
            geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.Conseguiu_Autenticacao", Mensagem = "Não existe URL para a opção" });
            return false;
        }

        /// <summary>
        /// Deletes Log*.txt and Log*.zip in the log folder when last written before midnight 60
        /// days ago. Deletes ClientDB_*.sqlite in the Database folder older than 5 days, and every
        /// ClientDB_*.tst regardless of age. A missing folder is skipped. An exception in the first
        /// three loops ends the method and is logged, and files already deleted stay deleted.
        /// </summary>
        public static void ExclusaoArquivosLogAntigos()
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            configuracoesBLL configuracoesBLL = new configuracoesBLL();
            try
            {
                // The result is discarded, and a failure is ignored so that file cleanup still
                // runs.
                configuracoesBLL.GetConfiguracoesDTO();
            }
            catch
            {
                ;
            }

            // Cutoff is midnight 60 days back. Run on 10 March in a non-leap year, it is 9 January
            // 00:00: a file last written 8 January 23:59 is deleted and one from 9 January 00:01
            // is kept.
            DateTime dtExclusao = DateTime.Today.AddDays(-60);

            Geracao_Log geracao_Log = new Geracao_Log();
            Dados_log lstLog = new Dados_log();
            // Name is LogServicos followed by the year, zero-padded month and day, and the
            // two-digit 24-hour hour, so each hour's messages land in a separate file.
            string sNome_Arquivo_Log = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoArquivosLogAntigos", Mensagem = dtExclusao.ToString("dd/MM/yyyy") });

            try
            {
                //APAGA ARQUIVOS LOG
                string sCaminho = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\log\\";
                FileInfo[] sArquivos;
                string sMensagem = string.Empty;

                if (Directory.Exists(sCaminho))
                {
                    DirectoryInfo di = new DirectoryInfo(sCaminho);

                    // The Log prefix also matches the LogServicos files these routines write, so
                    // they are aged out with the rest.
                    sArquivos = di.GetFiles("Log*.txt");

                    for (int i = 0; i < sArquivos.Length; i++)
                    {
                        // The path is rebuilt from sCaminho and the file name, and the file's
                        // local last-write time is compared against the day boundary.
                        if (File.GetLastWriteTime(sCaminho + sArquivos[i].Name) < dtExclusao)
                        {
                            File.Delete(sCaminho + sArquivos[i].Name);
                        }
                    }

                    sArquivos = di.GetFiles("Log*.zip");
                    sMensagem = string.Empty;

                    for (int i = 0; i < sArquivos.Length; i++)
                    {
                        if (File.GetLastWriteTime(sCaminho + sArquivos[i].Name) < dtExclusao)
                        {
                            File.Delete(sCaminho + sArquivos[i].Name);
                        }
                    }
                }

                //APAGA CLIENTDBS
                sCaminho = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Database\\";
                if (Directory.Exists(sCaminho))
                {
                    sMensagem = string.Empty;
                    // Client databases use a shorter 5-day cutoff, again counted from midnight
                    // today.
                    dtExclusao = DateTime.Today.AddDays(-5);
                    DirectoryInfo di = new DirectoryInfo(sCaminho);

                    sArquivos = di.GetFiles("ClientDB_*.sqlite");
                    sMensagem = string.Empty;

                    for (int i = 0; i < sArquivos.Length; i++)
                    {
                        if (File.GetLastWriteTime(sCaminho + sArquivos[i].Name) < dtExclusao)
                        {
                            File.Delete(sCaminho + sArquivos[i].Name);
                        }
                    }

                    sMensagem = string.Empty;
                    di = new DirectoryInfo(sCaminho);

                    // Each .tst delete has its own try, so a locked or vanished file does not stop
                    // the remaining deletions.
                    sArquivos = di.GetFiles("ClientDB_*.tst");
                    sMensagem = string.Empty;

                    for (int i = 0; i < sArquivos.Length; i++)
                    {
                        try
                        {
                            File.Delete(sCaminho + sArquivos[i].Name);
                        }
                        catch
                        {
                            ;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoArquivosLogAntigos", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
            }
        }

        /// <summary>
        /// Deletes top-level XML files older than one hour from the integrator output folder. It
        /// acts only when the principal emitter's store data exists, UsaIntegradorFiscal approves
        /// it, and IntegradorOutput is set.
        /// </summary>
        public static void ExclusaoArquivosOutputAntigos()
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            string sNome_Arquivo_Log = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            Geracao_Log geracao_Log = new Geracao_Log();
            Dados_log lstLog = new Dados_log();
            try
            {
                // Looks up the principal emitter's CNPJ, then the emit row for it. Any exception
                // along this chain goes to the outer handler and is logged.
                emit lojaFiscal = new Beltaro.Mid_e.Client.BLL.emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);
                DadosEmissor dadosLoja = null;
                if (!lojaFiscal.IsNullOrEmpty())
                {
                    // The emit row keeps its store details as JSON in dadosEmissor, and Newtonsoft
                    // turns that JSON into DadosEmissor.
                    dadosLoja = (DadosEmissor)Newtonsoft.Json.JsonConvert.DeserializeObject(lojaFiscal.dadosEmissor, typeof(DadosEmissor));
                }

                configuracoes configuracoes = new configuracoes();
                try
                {
                    // If loading fails, the empty configuracoes created above is kept, so the
                    // checks below see its default values.
                    configuracoes = new configuracoesBLL().GetConfiguracoesDTO();
                }
                catch
                {
                    ;
                }

                if (dadosLoja.IsNullOrEmpty() || !AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosLoja, configuracoes))
                {
                    return;
                }

                if ( configuracoes.IntegradorOutput.IsNullOrEmpty())
                {
                    return;
                }

                var sCaminho = configuracoes.IntegradorOutput;

                // Subfolders are not searched. If the folder does not exist, GetFiles throws and
                // the outer handler logs it.
                var sArquivos = Directory.GetFiles(sCaminho, "*.xml", SearchOption.TopDirectoryOnly);
                foreach (var sArquivo in sArquivos)
                {
                    DateTime d = File.GetLastWriteTime(sArquivo);
                    // At 14:30, a file written at 13:29 is deleted and one written at 13:31 is
                    // kept. Each deletion is logged with its path and last-write time.
                    if (DateTime.Now.AddHours(-1) > d)
                    {
                        File.Delete(sArquivo);
                        geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoArquivosOutputAntigos", Mensagem = String.Format("Arquivo {0} data de alteração {1}.", sArquivo, d.ToString("dd/MM/yyyy HH:mm:ss")) });
                    }
                }
            }
            catch (Exception e)
            {
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoArquivosOutputAntigos", Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString() });
            }
        }

        /// <summary>
        /// Removes autorizacoesPendentes rows dated before the cutoff whose Lx_status is one of the
        /// six StatusContingencia values listed below. Rows with any other status stay no matter
        /// how old.
        /// </summary>
        public static void ExclusaoAutorizacoesAutorizadas(int iPrazoLimpezaBDClient)
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            // Days kept is the smaller of 2 and iPrazoLimpezaBDClient. A value of 30 gives 2, 1
            // gives 1, 0 puts the cutoff at now, and a negative value moves the cutoff into the
            // future.
            int iDias = 2;
            if (iPrazoLimpezaBDClient < 2)
            {

                iDias = iPrazoLimpezaBDClient;
            }


            // The cutoff keeps the current time of day, but the SQL below compares only its
            // yyyy-MM-dd date, so the SQL path cuts at midnight of that day while the fallback
            // compares the full timestamp.
            DateTime data = DateTime.Now.AddDays(-iDias);

            Geracao_Log geracao_Log = new Geracao_Log();
            Dados_log lstLog = new Dados_log();
            string sNome_Arquivo_Log = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoAutorizacoesAutorizadas", Mensagem = data.ToString("dd/MM/yyyy") });

            try
            {
                bool bUtilizaDataBase = false;

                int iTotal = 0;
                try
                {
                    // Joins the integer values of the six statuses with commas for the IN clause,
                    // for example "a,b,c,d,e,f".
                    string sStatus = ((int)StatusContingencia.Fated).ToString() + "," + ((int)StatusContingencia.Pending).ToString() + "," + ((int)StatusContingencia.Processing).ToString() + "," + ((int)StatusContingencia.Successfully).ToString() + "," + ((int)StatusContingencia.StateProcessingEFD).ToString() + "," + ((int)StatusContingencia.Error).ToString();
                    // A negative return from ExecutaComando, like an exception, sends the purge
                    // through the BLL fallback. A zero or positive count is kept as the total.
                    iTotal = new DatabaseFactory().ExecutaComando("DELETE FROM autorizacoesPendentes WHERE data<'" + data.ToString("yyyy-MM-dd") + "' AND Lx_status IN(" + sStatus + ")", sThread);
                    if (iTotal < 0)
                    {
                        bUtilizaDataBase = true;
                    }
                }
                catch (Exception ex)
                {
                    bUtilizaDataBase = true;
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoAutorizacoesAutorizadas", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                }
                if (bUtilizaDataBase)
                {
                    iTotal = 0;
                    autorizacoesPendentesBLL autorizacoesPendentesBLL = new autorizacoesPendentesBLL();
                    IList<autorizacoesPendentes> Autorizacoes = autorizacoesPendentesBLL.GetAutorizacoes();
                    // Applies the same date and six-status filter in memory to every loaded row.
                    // The non-short-circuit & gives the same result as && here.
                    IEnumerable<autorizacoesPendentes> pendentes = Autorizacoes.Where(w => w.data < data & (w.Lx_status == (int)StatusContingencia.Fated|| w.Lx_status == (int)StatusContingencia.Pending || w.Lx_status == (int)StatusContingencia.Processing || w.Lx_status == (int)StatusContingencia.Successfully || w.Lx_status == (int)StatusContingencia.StateProcessingEFD || w.Lx_status == (int)StatusContingencia.Error));

                    foreach (var pendente in pendentes)
                    {
                        autorizacoesPendentesBLL.ExcluirAutorizacao(pendente);
                        iTotal++;
                    }

                }

                // The total is logged only when at least one row was removed by either path.
                if (iTotal > 0)
                {
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoAutorizacoesAutorizadas", Mensagem = "Total de Exlusões em autorizacoesPendentes=" + iTotal.ToString() });
                }

            }
            catch (Exception ex)
            {
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoAutorizacoesAutorizadas", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
            }
        }

        /// <summary>
        /// Removes comunicacoesHist rows dated before one day ago, by SQL first and by the BLL
        /// fallback when that throws or returns a negative count.
        /// </summary>
        public static void ExclusaoHistoricoComunicacoes()
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            DateTime data = DateTime.Now.AddDays(-1);

            Geracao_Log geracao_Log = new Geracao_Log();
            Dados_log lstLog = new Dados_log();
            string sNome_Arquivo_Log = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoComunicacoes", Mensagem = data.ToString("dd/MM/yyyy") });

            bool bUtilizaDataBase = false;
            int iTotal = 0;
            try
            {
                // Run at 10:00, data is yesterday 10:00. The SQL removes rows before yesterday
                // 00:00, while the fallback removes rows before yesterday 10:00.
                iTotal = new DatabaseFactory().ExecutaComando("DELETE FROM comunicacoesHist WHERE data<'" + data.ToString("yyyy-MM-dd") + "'", sThread);
                if (iTotal < 0)
                {
                    bUtilizaDataBase = true;
                }
            }
            catch (Exception ex)
            {
                bUtilizaDataBase = true;
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoComunicacoes", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
            }
            if (bUtilizaDataBase)
            {
                iTotal = 0;
                // A failure here is logged, and iTotal keeps the rows deleted before it, so the
                // total logged below counts partial progress.
                try
                {
                    comunicacoesHistBLL comunicacoesHistBLL = new comunicacoesHistBLL();
                    IList<comunicacoesHist> comunicacoesHists = comunicacoesHistBLL.GetComunicacoesHistDTO();

                    List<comunicacoesHist> comunicacoesRemotos = comunicacoesHists.Where(x => x.data < data).ToList();

                    foreach (comunicacoesHist comunicacaoRemoto in comunicacoesRemotos)
                    {
                        comunicacoesHistBLL.ExcluirHistorico(comunicacaoRemoto);
                        iTotal++;
                    }
                }
                catch (Exception ex)
                {
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoComunicacoes", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                }


            }
            if (iTotal > 0)
            {
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoComunicacoes", Mensagem = "Total de Exlusões em comunicacoesHist=" + iTotal.ToString() });
            }
        }

        /// <summary>
        /// Makes three passes over historicoJson, in an order that matters. Pass one deletes rows
        /// past the short cutoff whose status is null or the error value. Pass two blanks the SAT
        /// fields of status C rows past the short cutoff. Pass three deletes status C rows with an
        /// empty retornoSAT past the full iPrazoLimpezaBDClient cutoff. With a prazo of 30, a
        /// completed row loses its SAT payload after 2 days and is removed after 30.
        /// </summary>
        public static void ExclusaoHistoricoHistoricoJsonRemoto(int iPrazoLimpezaBDClient)
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            Geracao_Log geracao_Log = new Geracao_Log();
            Dados_log lstLog = new Dados_log();
            string sNome_Arquivo_Log = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            try
            {

                //*****************************  Tabela Correta sem dados do SAT ****************
                int iDias = 2;
                if (iPrazoLimpezaBDClient < 2)
                {
                    iDias = iPrazoLimpezaBDClient;
                }

                DateTime datas = DateTime.Now.AddDays(-iDias);
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Registros errados e Consultas " + datas.ToString("dd/MM/yyyy") });

                bool bUtilizaDataBase = false;
                int iTotal = 0;
                List<historicoJson> historicoJsons = null;
                try
                {
                    // The SQL matches the literal 'E' for the error status, while the fallback
                    // compares against DAL.Util.SAT_Erro. Rows with a null status are removed too.
                    iTotal = new DatabaseFactory().ExecutaComando("DELETE FROM historicoJson WHERE data<'" + datas.ToString("yyyy-MM-dd") + "' AND (status IS NULL OR STATUS='E')", sThread);
                    if (iTotal < 0)
                    {
                        bUtilizaDataBase = true;
                    }
                }
                catch (Exception ex)
                {
                    bUtilizaDataBase = true;
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                }
                HistoricoJsonBLL historicoJsonBLL = new HistoricoJsonBLL();
                if (bUtilizaDataBase)
                {
                    iTotal = 0;
                    IList<historicoJson> historicos = historicoJsonBLL.GetHistoricoJsonHistDTO();
                    // Loads every history row and filters in memory: older than the cutoff, with a
                    // null status or the error value.
                    historicoJsons = historicos.Where(x => x.data < datas & (x.status == null || x.status == DAL.Util.SAT_Erro)).ToList();

                    foreach (historicoJson historico in historicoJsons)
                    {
                        historicoJsonBLL.ExcluirHistorico(historico);
                        iTotal++;
                    }
                }
                if (iTotal > 0)
                {
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Total de Exlusões em historicoJson com Erro=" + iTotal.ToString() });
                }

                //******************** tabela correta apagando o SAT ********************
                datas = DateTime.Now.AddDays(-iDias);
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Histórico de Autorizações e Cancelamentos " + datas.ToString("dd/MM/yyyy") });

                try
                {
                    // Only status C rows whose retornoSAT is not yet empty are touched, so rows
                    // blanked on an earlier run are not counted again.
                    iTotal = new DatabaseFactory().ExecutaComando("UPDATE historicoJson SET retornoSAT='', xmlSAT='', URL_Autorizacao='', chave_Autorizacao='' WHERE data<'" + datas.ToString("yyyy-MM-dd") + "' AND STATUS='C' AND retornoSAT<>''", sThread);
                    if (iTotal < 0)
                    {
                        bUtilizaDataBase = true;
                    }
                }
                catch (Exception ex)
                {
                    bUtilizaDataBase = true;
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                }
                if (bUtilizaDataBase)
                {
                    iTotal = 0;
                    IList<historicoJson> historicos = historicoJsonBLL.GetHistoricoJsonHistDTO();
                    // Because & binds tighter than &&, this reads as (date and status C) &&
                    // retornoSAT not empty, which mirrors the SQL filter.
                    historicoJsons = historicos.Where(x => x.data < datas & x.status == "C" && x.retornoSAT != "").ToList();

                    foreach (historicoJson historico in historicoJsons)
                    {
                        // Clears the same four columns the SQL UPDATE clears, then saves each row
                        // through UpdateHistoricoDTO.
                        historico.retornoSAT = "";
                        historico.xmlSAT = "";
                        historico.URL_Autorizacao = "";
                        historico.chave_Autorizacao = "";
                        historicoJsonBLL.UpdateHistoricoDTO(historico);
                        iTotal++;
                    }
                }
                if (iTotal > 0)
                {
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Marcados para posterior exclusão em historicoJson Correto=" + iTotal.ToString() });
                }

                //*********************** Exclusão Registros Corretos ****************************
                datas = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Histórico " + datas.ToString("dd/MM/yyyy") });
                try
                {
                    // Deletes only rows that pass two, on this run or an earlier one, has already
                    // emptied (retornoSAT=''). Status C rows that still carry SAT data are kept.
                    iTotal = new DatabaseFactory().ExecutaComando("DELETE FROM historicoJson WHERE data<'" + datas.ToString("yyyy-MM-dd") + "' AND status='C' AND retornoSAT=''", sThread);
                    if (iTotal < 0)
                    {
                        bUtilizaDataBase = true;
                    }
                }
                catch (Exception ex)
                {
                    bUtilizaDataBase = true;
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                }
                if (bUtilizaDataBase)
                {
                    iTotal = 0;
                    IList<historicoJson> historicos = historicoJsonBLL.GetHistoricoJsonHistDTO();
                    historicoJsons = historicos.Where(x => x.data < datas & x.status == "C" && x.retornoSAT == "").ToList();

                    foreach (historicoJson historico in historicoJsons)
                    {
                        historicoJsonBLL.ExcluirHistorico(historico);
                        iTotal++;
                    }
                }

                if (iTotal > 0)
                {
                    geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Total de Exlusões em historicoJson Geral=" + iTotal.ToString() });
                }
            }
            catch (Exception ex)
            {
                geracao_Log.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNome_Arquivo_Log, Thread = sThread, Metodo = "Servicos.ExclusaoHistoricoHistoricoJsonRemoto", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
            }
        }
    }
}
