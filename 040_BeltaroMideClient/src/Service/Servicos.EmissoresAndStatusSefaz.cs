/*
 * Runs background upkeep for the client service: it removes emitters flagged inactive, deletes
 * chains of integrator requests, resets authentication and lock fields, reloads emitter data and
 * SEFAZ status codes, checks an SQLite database for corruption, fetches the SAT signature and zips
 * old log files. Several methods never return and so must run on their own threads, sleeping
 * between passes. Static state ties them together: bCarga_Inicial, blnAtualiza_Emissores,
 * _listatCNPJRecarregar, dtUltimaExclusaoEmissorInativo and lockCarregaStatusSefazPrimeiraVez.
 * Each method builds an hourly log file name, reports through Geracao_Log.EntrarNaFilaNFe, and
 * catches exceptions rather than letting them end its thread.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Web.Http;
using System.Web.Http.SelfHost;
using System.Net.Http;

using Newtonsoft.Json;

using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;

using Beltaro.Mid_e.Client.Proxy;

using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Mid_e.Client.Criptografia;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Tools;

using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public partial class Servicos
    {
        /// <summary>
        /// Deletes every emitter whose serialized dadosEmissor JSON has Inativo equal to 1.
        /// AtualizaEmissoresMid calls it at most once an hour. Selection and deletion run as two
        /// passes, and an exception in either pass ends the run with one logged error, leaving any
        /// emitters not yet deleted in place.
        /// </summary>
        private static void ExcluirEmissorInativo(string sThread)
        {
            Geracao_Log oGeracao_Log = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();
            // Hourly log name: LogServicos, then the year, the month and day padded to two digits,
            // then the 24-hour hour. For example, month 3, day 5 at 9 h gives the year followed by
            // 030509.txt.
            string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                     DateTime.Now.ToString("HH") + ".txt";
            oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                         Metodo = "Servicos.ExcluirEmissorInativo", Mensagem = "Exclusão de Emissores Inativos"});
            try
            {
                emitBLL oEmi = new emitBLL();
                List<emit> oLstEmit = oEmi.GetAll();
                List<emit> oLstEmitExcluir = new List<emit>();
                DadosEmissor oDadosEmissorDesejorializado = null;

                foreach (emit oEmit in oLstEmit)
                {
                    // A missing or malformed dadosEmissor throws here or on the next line and
                    // aborts the whole run through the catch below.
                    oDadosEmissorDesejorializado = (DadosEmissor)JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor));
                    if (oDadosEmissorDesejorializado.Inativo == 1)
                    {
                        oLstEmitExcluir.Add(oEmit);
                    }
                }

                foreach (emit oEmitExcluir in oLstEmitExcluir)
                {
                    // The removal is logged with the emitter record before Delete runs, so the log
                    // shows the record even when the delete then fails.
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                 Metodo = "Servicos.ExcluirEmissorInativo", Mensagem = "Emissores excluidos", oObjeto = oEmitExcluir});
                    oEmi.Delete(oEmitExcluir.Id_emit);
                }
            }
            catch (Exception excep)
            {
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ExcluirEmissorInativo", 
                                                Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
            }
        }

        /// <summary>
        /// Deletes the integrator request with this ID. Before that, it recursively deletes the
        /// request named by its ID_parent, so the topmost ancestor in the chain is removed first
        /// and this request last. An ID with no record ends the recursion without error.
        /// </summary>
        private static void Exlclui_Filhos_RequisicoesIntegrador(long ID_parent, string sThread)
        {
            requisicaoIntegradorBLL oReqBLL = new requisicaoIntegradorBLL();
            requisicaoIntegrador oReq = oReqBLL.Get(ID_parent);
            if (oReq != null)
            {
                if (oReq.ID_parent != null)
                {
                    Exlclui_Filhos_RequisicoesIntegrador((long)oReq.ID_parent, sThread);
                }
            }
            if (oReq != null)
            {
                oReqBLL.Delete(oReq);


                // For a request at Etapa 2, card payment data is looked up by the request ID and
                // deleted when found. This lookup uses the in-memory record read before Delete.
                if (oReq.Etapa == 2)
                {
                dadosPagamentoCartaoBLL ocPagamentoCartao = new dadosPagamentoCartaoBLL();
                dadosPagamentoCartao oDadosPagCartao = ocPagamentoCartao.GetByRequisicao(oReq.Id_requisicaoIntegrador);
                    if (oDadosPagCartao != null)
                    {
                        ocPagamentoCartao.Delete(oDadosPagCartao.Id_dadosPagamentoCartao);
                    }
                }
            }
        }

        /// <summary>
        /// Resets authentication state. It clears the invalid user/password flag in configuracoes
        /// and the digital identification in autenticacao. In every comunicacoes row it clears the
        /// token, block, last-authentication, offline, inactive and in-use fields. Each of the
        /// three resets first tries a raw SQL UPDATE. It falls back to the BLL only when that
        /// command returns a negative count or throws. A zero count is treated as done, with no
        /// fallback and no success log.
        /// </summary>
        public static void ApagaTokenAutenticacao()
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            // dtData_Base is yesterday and is used only as text in the opening log line.
            DateTime dtData_Base = DateTime.Now.AddDays(-1);

            Geracao_Log oGeracao_Log = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();
            string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                     DateTime.Now.ToString("HH") + ".txt";

            oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao", 
                                                Mensagem = dtData_Base.ToString("dd/MM/yyyy")});

            // This flag being true means the raw SQL path failed and the BLL path must run. It and
            // iValor are reset before each of the three blocks.
            bool bErro_Criacao_Structure = false;
            int iValor = 0;
            try
            {
                // ExecutaComando's result is read as a row count; a negative value marks failure.
                iValor = new DatabaseFactory().ExecutaComando("UPDATE configuracoes SET UsuarioSenhaInvalidos=0", sThread);
                if (iValor < 0)
                {
                    bErro_Criacao_Structure = true;
                }
            }
            catch (Exception excep)
            {
                bErro_Criacao_Structure = true;
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao", 
                                                Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});


            }
                
            if (bErro_Criacao_Structure)
            {
                // iValor is zeroed so the success log below reflects only the fallback, which sets
                // it to 1 once the DTO has been saved.
                iValor = 0;
                try
                {

                    configuracoesBLL localConfigBLL = new configuracoesBLL();
                    var localconfigModel = localConfigBLL.GetConfiguracoesDTO();
                    localconfigModel.UsuarioSenhaInvalidos = false;

                    localConfigBLL.UpdateConfiguracoesDTO(localconfigModel);

                    iValor++;
                }
                catch (Exception excep)
                {
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                    Metodo = "Servicos.ApagaTokenAutenticacao", 
                                                    Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
    
                }
            }

            // Logged when either path reported at least one change, for example an UPDATE that
            // touched 1 row or a completed fallback.
            if (iValor > 0)
            {
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao",
                                                Mensagem = "Inicializa informação de usuário/senha inválidos"});
            }


            // Second block, with the same pattern, for the autenticacao table.
            bErro_Criacao_Structure = false;
            iValor = 0;
            try
            {
                iValor = new DatabaseFactory().ExecutaComando("UPDATE autenticacao SET IdentificacaoDigital=null", sThread);
                if (iValor < 0)
                {
                    bErro_Criacao_Structure = true;
                }
            }
            catch (Exception excep)
            {
                bErro_Criacao_Structure = true;
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao", 
                                                Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
            }
                
            if (bErro_Criacao_Structure)
            {
                iValor = 0;
                try
                {

                    // The fallback edits the single record returned by GetAutenticacao; a null
                    // result throws on the next line and is logged.
                    autenticacaoBLL localAuthenticationBLL = new autenticacaoBLL();
                    autenticacao localAuthenticationModel = localAuthenticationBLL.GetAutenticacao();
                    localAuthenticationModel.Identificacaodigital = null;
                    localAuthenticationBLL.AtualizarAutenticacao(localAuthenticationModel);

                    iValor++;
                }
                catch (Exception excep)
                {
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao", 
                                                Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
   
                }
            }

            if (iValor > 0)
            {
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao",
                                                Mensagem = "Inicializa informação de Identificação Digitial"});
            }

            bErro_Criacao_Structure = false;
            iValor = 0;
            try
            {
                // Third block: clears every comunicacoes row in one statement. Its count feeds the
                // total logged at the end.
                iValor = new DatabaseFactory().ExecutaComando("UPDATE comunicacoes SET token_autenticacao=null, DataSaidaBloqueio=null, DataUltimaAutenticacao=null, dataoffline=null, inativo=0, Em_Uso=0", sThread);
                if (iValor < 0)
                {
                    bErro_Criacao_Structure = true;
                }
            }
            catch (Exception excep)
            {
                bErro_Criacao_Structure = true;
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao", 
                                                Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
            }
                
            if (bErro_Criacao_Structure)
            {
                iValor = 0;
                try
                {

                    comunicacoesBLL localComunicationsBLL = new comunicacoesBLL();
                    // The fallback saves rows one by one and counts them. If an exception occurs
                    // midway, the rows already saved stay updated, and iValor still holds their
                    // number, so the total below reports them.
                    List<comunicacoes> localComunicationsModelList = localComunicationsBLL.GetComunicacoesDTO().ToList();
                    foreach (comunicacoes localComunicationsModel in localComunicationsModelList)
                    {
                        localComunicationsModel.token_autenticacao = null;
                        localComunicationsModel.DataSaidaBloqueio = null;
                        localComunicationsModel.DataUltimaAutenticacao = null;
                        localComunicationsModel.dataoffline = null;
                        localComunicationsModel.inativo = 0;
                        localComunicationsModel.Em_Uso = 0;
                        localComunicationsBLL.AtualizarComunicacao(localComunicationsModel);
                        iValor++;
                    }
                }
                catch (Exception excep)
                {
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                    Metodo = "Servicos.ApagaTokenAutenticacao", 
                                                    Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
    
                }
            }

            // Logs the UPDATE's row count or the number of rows saved by the fallback; for
            // example, 3 cleared rows log a total of 3.
            if (iValor > 0)
            {
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.ApagaTokenAutenticacao",
                                                Mensagem = "Total de Limepza de Token em comunicacoes=" + iValor.ToString()});

            }
        }

        /// <summary>
        /// Never returns. It clears blnAtualiza_Emissores once and then calls AtualizaEmissoresMid
        /// in thread mode forever. Each call loads emitter data and then waits in its own 5-second
        /// loop until blnAtualiza_Emissores is true.
        /// </summary>
        public static void Atualiza_Emissores()
        {
            blnAtualiza_Emissores = false;

            while (true)
            {
                AtualizaEmissoresMid(true);
            }
        }

        /// <summary>
        /// Downloads SEFAZ status codes changed since dataUltimaConsulta and stores them. Returns
        /// true on success. Returns false when the SQLite gate refuses to run or any step throws;
        /// the exception is logged.
        /// </summary>
        public static bool Atualiza_Status_Sefaz(DateTime dataUltimaConsulta)
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            Geracao_Log oGeracao_Log = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();
            string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                     DateTime.Now.ToString("HH") + ".txt";


            UtilCommon oCommom = new UtilCommon();
            DatabaseFactory oDb = new DatabaseFactory();
            // With an SQLite database, Executar_Servicos decides whether this service may run now.
            // With any other database the check is skipped.
            if (oDb.IsSQLite())
            {
                if (!oCommom.Executar_Servicos("Servicos.Atualiza_Status_Sefaz", sNomeArquivoLog, sThread, DateTime.Now))
                {
                    return false;
                }
            }

            oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.Atualiza_Status_Sefaz", 
                                                Mensagem = "Atualização dos Status Sefaz"});
            try
            {
                BLL.Classes.Status_SefazMID oSt = new BLL.Classes.Status_SefazMID(sThread, sNomeArquivoLog);
                // The list from Status_SefazMID is passed, with the same date, to status_sefazBLL,
                // which persists it.
                IList<StatusSefaz> oLstStatusSefaz = oSt.ListaCodigos(dataUltimaConsulta);
                BLL.status_sefazBLL oCodStatus = new BLL.status_sefazBLL();
                oCodStatus.DownloadStatusSefaz(oLstStatusSefaz, dataUltimaConsulta);

                return true;
            }
            catch (Exception excep)
            {
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.Atualiza_Status_Sefaz", 
                                                Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
            }
            return false;
        }

        /// <summary>
        /// Reloads emitter data and returns the text from Atualizacao_Emissor. A full reload with
        /// an empty CNPJ runs on the first load, on a direct call, or when _listatCNPJRecarregar
        /// has no entries. Otherwise only the first CNPJ in that list is reloaded per call.
        /// </summary>
        public static string AtualizaEmissoresMid(bool bChamada_Thread = false)
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            string sRet = "";
            if (bCarga_Inicial || (!bChamada_Thread) || _listatCNPJRecarregar.IsNullOrEmpty() || (_listatCNPJRecarregar.Count() == 0))
            {
                // The third argument is true for a direct call or the first load, and false for
                // later reloads driven by the thread.
                sRet = Atualizacao_Emissor(sThread, "", (!bChamada_Thread) || bCarga_Inicial);
            }
            else
            { 
                foreach (string sCNPJ in _listatCNPJRecarregar)
                {
                    sRet = Atualizacao_Emissor(sThread, sCNPJ, (!bChamada_Thread) || bCarga_Inicial);
                    // break limits the pass to the first CNPJ; the list itself is not changed
                    // here.
                    break;
                }
            }
            // Cleared on every path, so only the first call after start counts as the initial
            // load.
            bCarga_Inicial = false;

            if (bChamada_Thread)
            {
                // The do-while body runs at least once per call, even when blnAtualiza_Emissores
                // is already true, so each thread-mode call performs one purge check and one
                // 5-second pause.
                do
                {
                    // Hourly purge check: with dtUltimaExclusaoEmissorInativo at 10:00, the purge
                    // runs again on the first wake after 11:00.
                    if (dtUltimaExclusaoEmissorInativo < DateTime.Now.AddHours(-1))
                    {
                        ExcluirEmissorInativo(sThread); 
                        dtUltimaExclusaoEmissorInativo = DateTime.Now;
                    }
                    Thread.Sleep(5000);

                } while (!blnAtualiza_Emissores);

            }

            return sRet;
        }

        /// <summary>
        /// Returns at once unless the database is SQLite; otherwise it loops forever. Every 30
        /// minutes, when Executar_Servicos allows it, it runs the corruption check query. Success
        /// deletes today's BD_CORROMPIDO file. A failure that ValidaBDCorrompido recognizes writes
        /// the query output to that file. A refused gate retries after one minute.
        /// </summary>
        public static void BancoCorrompido()
        {
            UtilCommon oCommom = new UtilCommon();
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            Geracao_Log oGeracao_Log = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();

            DatabaseFactory oGerenciadorConfiguracao = new DatabaseFactory();
            if (!oGerenciadorConfiguracao.IsSQLite())
            {
                return;
            }

            int iTempoRepeticao = 30;

            while (true)
            {
                iTempoRepeticao = 30;
                
                // Rebuilt on each pass so that entries follow the current hour.
                string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                         DateTime.Now.ToString("HH") + ".txt";

                if (!oCommom.Executar_Servicos("Servicos.BancoCorrompido", sNomeArquivoLog, sThread, DateTime.Now))
                {
                    Thread.Sleep(1000 * 60 * 1);
                    continue;
                }


                string sRetorno = "";

                try
                {
                    // sRetorno is passed by ref. Whatever it holds when an exception escapes is
                    // what the corruption file records.
                    oGerenciadorConfiguracao.ExecGetQueryBDCorrompido(ref sRetorno, sThread);

                    // Apaga arquivo de erro
                    try
                    {
                        // Removes the BD_CORROMPIDO file named with today's year, month and day
                        // from the log folder beside the assembly. Any exception from the delete
                        // is ignored.
                        File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\log\\" + "BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + 
                                                                            DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT");
                        
                    }
                    catch
                    {
                    }
                }
                catch(Exception e)
                {
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                    Metodo = "Servicos.BancoCorrompido",
                                                    Mensagem = " Mensagem=" + e.Message + " Erro=" + e.ToString()});

                    // Only exceptions that ValidaBDCorrompido classifies as corruption produce the
                    // marker file; other errors are only logged.
                    if (oCommom.ValidaBDCorrompido(e.ToString()))
                    {
                        oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = "BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + 
                                                                            DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT", 
                                                                            Thread = sThread, Metodo = "", 
                                                                            Mensagem = sRetorno});
                    }
                }

                // Fixed 30-minute pause; iTempoRepeticao is set back to 30 at the top of each
                // pass.
                Thread.Sleep(iTempoRepeticao * 60 * 1000);
            }
        }

        /// <summary>
        /// Fetches the SAT signature from the server and saves it in configuracoes. Three ref
        /// outputs: bSAT_Ativo is true only when the device answers status 10000; sCNPJ_Base gets
        /// the CNPJ sent to the server; dtBuscaAssinatura becomes today when a reply arrives with
        /// no Mensagem. Each missing prerequisite ends the method, either silently or with a log
        /// line.
        /// </summary>
        public static void BuscaAssinaturaSAT(ref DateTime dtBuscaAssinatura, ref bool bSAT_Ativo, ref string sCNPJ_Base, string sThread, string sNomeArquivoLog)
        {
            bSAT_Ativo = false;

            Geracao_Log oGeracao_Log = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();

            try
            {
                GerenciadorSAT sa = new GerenciadorSAT();
                // Only a SAT host whose URL contains LOCALHOST, in any letter case, is used.
                // Without one, the method ends with bSAT_Ativo false.
                HostSAT hSAT = sa.GetListSat().Where(f => f.Url.ToUpper().Contains("LOCALHOST")).FirstOrDefault();
                if (hSAT == null)
                    return;

                Retorno_SAT oRetorno_SAT = null;

                emissorPrincipalBLL oEmissorPrincipalBLL = new emissorPrincipalBLL();
                emissorPrincipal oEmissorPrincipal = oEmissorPrincipalBLL.GetEmissorPrincipal();
                if (oEmissorPrincipal == null)
                    return;

                VALNENEX.configuracoes oConfiguracao = null;
                try
                {
                    oConfiguracao = new configuracoesBLL().GetConfiguracoesDTO();
                }
                catch
                { }

                if (oConfiguracao == null)
                    return;

                // Both settings are compared with enum members through GetHashCode. A Tanca
                // manufacturer, or an emission type other than SAT, ends the method.
                if (oConfiguracao.fabricante == Fabricante.Tanca.GetHashCode())
                    return;

                if (oConfiguracao.utilizaSAT != TipoEmissao.SAT.GetHashCode())
                    return;

                string CNPJ = oEmissorPrincipal.CNPJ;

                emitBLL emitBLL = new emitBLL();
                emit oEmit = emitBLL.GetEmitByCNPJ(oEmissorPrincipal.CNPJ);
                if (oEmit == null)
                {
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                    Metodo = "Servicos.BuscaAssinaturaSAT",
                                                        Mensagem = "Dados do Emissor não foram carregados"});
                    return;
                }

                // Read here for the Ambiente_Homologacao and Inativo values used below.
                DadosEmissor dadosEmissor = (DadosEmissor)JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor));

                Beltaro.Mid_e.Client.BLL.Produtos.SAT oSAT = new Beltaro.Mid_e.Client.BLL.Produtos.SAT("Processar ConsultarStatusOperacional", "", sThread);
                // If SAT is in use but the manufacturer DLL handle is not loaded, an error is
                // registered on the host and the method stops.
                if (oSAT.Utiliza_SAT && Beltaro.Mid_e.Client.BLL.Produtos.SATDll.gDllHandle == IntPtr.Zero)
                {
                    hSAT.RegistraErro();

                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                    Metodo = "Servicos.BuscaAssinaturaSAT",
                                                        Mensagem = "Não foi possível carregar a DLL do Fabricante"});
                    return;
                }

                oRetorno_SAT = oSAT.ConsultarStatusOperacional(oConfiguracao.codigoAtivacaoSAT);

                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.BuscaAssinaturaSAT", 
                                                Mensagem = (oRetorno_SAT == null) ? "Não houve retorno do aparelho" : "", oObjeto = oRetorno_SAT});



                // Only the code 10000 in EEEEE counts as an active device. Any other code, or no
                // reply, registers an error on the host.
                bSAT_Ativo = (oRetorno_SAT != null) && (oRetorno_SAT.EEEEE == "10000");
                if (!bSAT_Ativo)
                {
                    hSAT.RegistraErro();
                    return;
                }

                Boolean ProcessamentoOK = true;
                string NroContingencia = "";


                Comunicacao oComunicacao = null;
                Dados_Autorizacao oDados_Autorizacao = new Dados_Autorizacao();
                oDados_Autorizacao.iTipoProcessamento = (int)Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                oDados_Autorizacao.iCodigo_Servidor = -1;
                oDados_Autorizacao.sNome_Arquivo_Log = sNomeArquivoLog;
                oDados_Autorizacao.IdProduto = (int)Produto.CF_eSAT;
                oComunicacao = new Comunicacao(oDados_Autorizacao, sThread);

                // A non-null RetornoPadrao signals a failure to obtain the communication data, so
                // no request is sent.
                RetornoPadrao oRetornoPadrao = oComunicacao.RetornaDadosComunicacao(ref NroContingencia, ref ProcessamentoOK, oDados_Autorizacao);
                if (oRetornoPadrao != null)
                {
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "Servicos.BuscaAssinaturaSAT",
                        Mensagem = "Falha ao obter URL para buscar assinatura SAT", oObjeto = oRetornoPadrao });
                    return;
                }

                // sCNPJ_Base is written to the caller before the homologation check. In
                // homologation it is replaced by the manufacturer's homologation CNPJ for the
                // configured SAT model. If the result is empty, the method stops with that value
                // already returned.
                sCNPJ_Base = oEmissorPrincipal.CNPJ;

                if (dadosEmissor.Ambiente_Homologacao == (int)Constantes.Sim)
                {
                    sCNPJ_Base = new modeloSATBLL().Get(oConfiguracao.modeloSAT).CNPJ_Fabricante_Homol;
                }

                if (sCNPJ_Base.IsNullOrEmpty())
                    return;

                DadosAssinaturaSAT oSATdados = new DadosAssinaturaSAT();
                oSATdados.CNPJ = sCNPJ_Base;
                oSATdados.SerieSAT = oRetorno_SAT.NSERIE;

                DadosAssinaturaSAT oSATdadosRetorno = new DadosAssinaturaSAT();
                // An inactive emitter skips the server call. The placeholder signature, with a
                // null Mensagem, then follows the success path below and is stored as
                // assinaturaSAT.
                if (dadosEmissor.Inativo == (int)Constantes.Sim)
                {
                    oSATdadosRetorno.Assinatura = "EMISSOR INATIVO";
                }
                else
                {

                    try
                    {
                        // Posts the CNPJ and serial number as JSON, omitting nulls, and reads the
                        // reply as DadosAssinaturaSAT. Any exception is turned into Mensagem, so
                        // the success path below is skipped.
                        oSATdadosRetorno = (DadosAssinaturaSAT)JsonConvert.DeserializeObject(oComunicacao.ExecutaHttp(TipoHttp.POST, "api/CFeSATWebApi/GetAssinaturaSAT",
                                                                                           JsonConvert.SerializeObject(oSATdados, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }),
                                                                                           "application/json; charset=utf-8"), typeof(DadosAssinaturaSAT));
                    }
                    catch (Exception e)
                    {
                        oSATdadosRetorno.Mensagem = e.Message;
                    }
                }

                if (oSATdadosRetorno != null)
                {
                    // Replies whose Mensagem contains the 404 text are not logged; all others are.
                    if (oSATdadosRetorno.Mensagem == null || !oSATdadosRetorno.Mensagem.Contains("404 - File or directory not found"))
                    {
                        oGeracao_Log.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                        Metodo = "Servicos.BuscaAssinaturaSAT", oObjeto = oSATdadosRetorno });
                    }

                    // A null Mensagem marks success. The date is set even if no signature came
                    // back, but configuracoes is saved only for a non-empty signature.
                    if (oSATdadosRetorno.Mensagem == null)
                    {
                        dtBuscaAssinatura = DateTime.Today;

                        if (!oSATdadosRetorno.Assinatura.IsNullOrEmpty())
                        {
                            oConfiguracao.assinaturaSAT = oSATdadosRetorno.Assinatura;

                            new configuracoesBLL().UpdateConfiguracoesDTO(oConfiguracao);
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                 Metodo = "Servicos.BuscaAssinaturaSAT", 
                                                 Mensagem = "Falha ao buscar Assinatura SAT",
                                                    oObjeto = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
            }

        }

        /// <summary>
        /// Reloads one emitter by CNPJ under a fresh thread id, passing false as the third
        /// argument.
        /// </summary>
        public static string Carrega_Emissor(string sCNPJ)
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            return Atualizacao_Emissor(sThread, sCNPJ, false);
        }

        /// <summary>
        /// Endless loop that fills the SEFAZ status table once. Every 5 minutes it checks for rows.
        /// If none exist, it downloads the list and records the time in
        /// ServicoClient.dtUltima_Atualizacao_Codigos. The loop ends only through the break when
        /// rows exist, so after a successful download it still waits one more pause before leaving.
        /// On SQLite, a refused Executar_Servicos gate retries after one minute.
        /// </summary>
        public static void CarregaStatusSefazPrimeiraVez()
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            int iTempoRepeticao = 5;

            Geracao_Log oGeracao_Log = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();

            status_sefazBLL status_sefazBLL = new status_sefazBLL();

            UtilCommon oCommom = new UtilCommon();
            DatabaseFactory oGerenciadorConfiguracao = new DatabaseFactory();

            while (true)
            {
                string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                         DateTime.Now.ToString("HH") + ".txt";

                if (oGerenciadorConfiguracao.IsSQLite())
                {
                    if (!oCommom.Executar_Servicos("Servicos.CarregaStatusSefazPrimeiraVez", sNomeArquivoLog, sThread, DateTime.Now))
                    {
                        Thread.Sleep(1000 * 60 * 1);
                        continue;
                    }
                }

                try
                {
                    // The lock keeps the emptiness check and the download from interleaving with
                    // other code that holds lockCarregaStatusSefazPrimeiraVez.
                    lock (lockCarregaStatusSefazPrimeiraVez)
                    {
                        // Se já existirem status cadastrados, não faz nada
                        if (status_sefazBLL.GetAll().Any())
                        {
                            break;
                        }
                        BLL.Classes.Status_SefazMID oSt = new BLL.Classes.Status_SefazMID(sThread, sNomeArquivoLog);
                        // DateTime.Now is used both for the list request and for storage.
                        IList<StatusSefaz> oLstStatusSefaz = oSt.ListaCodigos(DateTime.Now);
                        status_sefazBLL.DownloadStatusSefaz(oLstStatusSefaz, DateTime.Now);

                        ServicoClient.dtUltima_Atualizacao_Codigos = DateTime.Now;
                    }
                }
                catch (Exception e)
                {
                    oGeracao_Log.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                 Metodo = "Servicos.CarregaStatusSefazPrimeiraVez", 
                                                 Mensagem = "Mensagem=" + e.Message + " Erro=" + e.ToString()});
                }

                Thread.Sleep(iTempoRepeticao * 60 * 1000);
            }
        }

        /// <summary>
        /// Zips every .txt file in the log folder beside the assembly whose last write is before
        /// midnight today, leaving the current day's files alone. For example, a file last written
        /// yesterday at 23:59 is compressed. A missing folder ends the method. A failed compression
        /// is logged with its error text, and the next file is tried.
        /// </summary>
        public static void Compactar_Arquivos_Log()
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            DateTime dtData_Base = DateTime.Today;

            Geracao_Log oGeracao_Log = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();
            string sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                     DateTime.Now.ToString("HH") + ".txt";

            oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.Compactar_Arquivos_Log", 
                                                Mensagem = dtData_Base.ToString("dd/MM/yyyy")});
            try
            {
                string sDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\log\\";
                if (!Directory.Exists(sDir))
                {
                    return;
                }

                string strException = string.Empty;
                Funcoes oFuncoes = new Funcoes();

                DirectoryInfo di = new DirectoryInfo(sDir);
                FileInfo[] fi = di.GetFiles("*.txt");
                for (int iArq = 0; iArq < fi.Length; iArq++)
                {
                    // dtData_Base is DateTime.Today, so the cut-off is 00:00 local time today.
                    if (File.GetLastWriteTime(sDir + fi[iArq].Name) < dtData_Base)
                    {
                        // Compactar_Arquivo reports failure by returning false and filling
                        // strException.
                        if (!oFuncoes.Compactar_Arquivo(ref strException, sDir, fi[iArq].Name, ".zip", string.Empty, true, true))
                        {
                            oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                        Metodo = "Servicos.Compactar_Arquivos_Log", 
                                                        Mensagem = "Erro=" + strException});
                        }
                    }
                }

            }
            catch (Exception excep)
            {
                oGeracao_Log.EntrarNaFilaNFe(new Dados_log(){Arquivo_log = sNomeArquivoLog, Thread = sThread, 
                                                Metodo = "Servicos.Compactar_Arquivos_Log", 
                                                Mensagem = "Mensagem=" + excep.Message + " Erro=" + excep.ToString()});
            }
        }
   
    }
}
