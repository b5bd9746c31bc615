/*
 * Runs long-lived background workers and one registration check for the fiscal document client.
 * IntegracaoSAP repeatedly sends stored note XML and then event XML to each issuer's SAP API
 * address, and records the result and the next retry time on each record. Notas_Enviadas_Sefaz
 * reports to the central server on a cycle set by configuration, and stops once the client is
 * found to run in server mode or with a fiscal integrator. RemoveThreadsQueueSat removes SAT queue
 * entries that have waited past their timeout or that were asked to leave. VerificaCadastroClient
 * sends host and authentication data to the central, applies the returned offline setting, and
 * stores a communication history entry. On SQLite databases the loops ask Executar_Servicos before
 * each pass and wait a minute when it refuses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Beltaro.Mid_e.Client.Proxy;
using System.Xml;
using Newtonsoft.Json;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Xml.Xsl;
using System.Globalization;
using Beltaro.MID6601.BO.MidClientDs;
using Beltaro.MID6601.BO;

namespace Beltaro.Mid_e.Client.Service
{
    public partial class Servicos
    {
        #region public static void IntegracaoSAP ()

        /// <summary>
        /// Endless worker loop. A pass first requires every stored issuer to have an SAP API
        /// address. It then sends pending note records, and after that the records whose event is
        /// still pending. It sleeps 5 seconds after a pass that reached a send, 120 seconds when
        /// none did, and 300 seconds after an unexpected exception.
        /// </summary>
        public static void IntegracaoSAP()
        {
            // Hex thread tag, computed once per call, used in every log entry and copied into each
            // DataNota.
            string thread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

            UtilCommon utilCommon = new UtilCommon();
            Geracao_Log logMidClientService = new Geracao_Log();
            Dados_log oDados_log = new Dados_log();
            DatabaseFactory databaseFactory = new DatabaseFactory();

            while (true)//controla o while true
            {
                int iSleepSegundos = 5;
                // Rebuilt on every pass from the four-digit year, two-digit month, two-digit day
                // and two-digit hour, so log output moves to a new file each hour.
                string nomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
                // Becomes true as soon as any record reaches the send branch, even if that send
                // then fails. Only a refusal in the event pass sets it back to false, which
                // lengthens the sleep to 120 seconds.
                bool bProcessouIntegracaoSAP = false;
                bool todosClientsComIntegracaoSAP = false;
                DadosEmissor oDadosEmissor = null;

                // Only SQLite databases are gated. When Executar_Servicos refuses, the whole pass
                // is skipped after a one-minute wait.
                if (databaseFactory.IsSQLite())
                {
                    if (!utilCommon.Executar_Servicos("Servicos.IntegracaoSAP", nomeArquivoLog, thread, DateTime.Now))
                    {
                        Thread.Sleep(60000);
                        continue;
                    }
                }
            
                try
                {
                    oDadosEmissor = null;
                    // Starts true and is cleared only by an issuer without Endereco_API_SAP, so an
                    // empty issuer list still lets the pass go on.
                    todosClientsComIntegracaoSAP = true;
                
                    IList<emit> lstEmit = new emitBLL().GetEmissores();

                    if (!lstEmit.IsNullOrEmpty() && lstEmit.Count() > 0)
                    {
                        foreach (var oEmit in lstEmit)
                        {
                            oDadosEmissor = (DadosEmissor)JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor));

                            if (oDadosEmissor.Endereco_API_SAP.IsNullOrEmpty())
                            {
                                todosClientsComIntegracaoSAP = false;
                                break;
                            }

                        }
                    }

                    // Todos os clients devem estar configurados para SAP. Não pode existir clients que não estejam nesta configuração.
                    if (!todosClientsComIntegracaoSAP)
                    {                        
                        logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.IntegracaoSAP", Mensagem = "Emissor não utiliza Integração SAP", bGravaLog = false });
                        // One hour (3,600,000 ms) passes before the issuers are checked again. The
                        // normal sleep at the end of the loop is skipped.
                        Thread.Sleep(3600000);
                        continue;
                    }
                    
                    bool possuiBDCorrompido = utilCommon.ValidaPastaBDCorrompido();

                    // When ValidaPastaBDCorrompido reports true, the pass handles a single record
                    // instead of up to 100, and it also ignores the data_fim retry time.
                    int topQuery = possuiBDCorrompido ? 1 : 100;

                    IntegracaoSAPBLL oIntegracaoSAPBLL = new IntegracaoSAPBLL();

                    //tratamento data e horario servidor
                    var dtBase = DateTime.Now;
                                     
                    // Status 1 selects records still waiting to be sent. Status 3 is the error
                    // state set further down.
                    var oQuery = oIntegracaoSAPBLL.GetIntegracaoSAP().Where(o => o.StatusSincronizacaoSAP == 1);

                    if (!possuiBDCorrompido)
                    {
                        // data_fim works as the earliest time of the next attempt. Records pushed
                        // ahead by one hour or by two minutes are skipped until dtBase passes that
                        // time.
                        oQuery = oQuery.Where(o => o.data_fim < dtBase);
                    }

                    // The limit is applied after both filters, so at most topQuery records are
                    // processed per pass.
                    var lstIntegracaoSAP = oQuery.Take(topQuery).ToList();

                    Comunicacao conectar = new Comunicacao(new Dados_Autorizacao { sNome_Arquivo_Log = nomeArquivoLog }, thread);

                    configuracoesBLL conBLL = new configuracoesBLL();
                    // Read once per pass. Its TipoIntegracao is copied into every DataNota of both
                    // the note loop and the event loop.
                    configuracoes configg = conBLL.GetConfiguracoesDTO();

                    // CNPJ of the issuer currently held in oDadosEmissor. It lets records of the
                    // same issuer reuse the deserialized data, and it carries over into the event
                    // loop.
                    string cnpjEmit = "";

                    BLL.Produtos.DataNota oDataNota = null;
                    var objTransferData = new TransferDataToRepositoryResolve();

                    bool bInterrompeProcessamento = false;

                    foreach (IntegracaoSAP oIntegracaoSAP in lstIntegracaoSAP)
                    {
                        // The gate is checked again before each record. When it refuses, the event
                        // pass is skipped and the loop waits one minute.
                        if (databaseFactory.IsSQLite())
                            if (!utilCommon.Executar_Servicos("Servicos.IntegracaoSAP", nomeArquivoLog, thread, DateTime.Now))
                            {
                                bInterrompeProcessamento = true;
                                break;
                            }
                        
                        // The issuer is fetched and deserialized only when the CNPJ differs from
                        // the previous record's, so a run of records for one issuer costs a single
                        // lookup.
                        if (cnpjEmit != oIntegracaoSAP.CNPJ)
                        {
                            emitBLL emitBLL = new emitBLL();
                            emit oEmit = emitBLL.GetEmitByCNPJ(oIntegracaoSAP.CNPJ);

                            if (!oEmit.IsNullOrEmpty())
                            {
                                oDadosEmissor = (DadosEmissor)JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor));
                            }
                            else
                            {
                                oDadosEmissor = null;
                            }
                            cnpjEmit = oIntegracaoSAP.CNPJ;
                        }

                        // oDadosEmissor holds the issuer loaded for this CNPJ, or null when
                        // GetEmitByCNPJ finds no issuer for it.
                        if (oDadosEmissor.IsNullOrEmpty() || oDadosEmissor.Endereco_API_SAP.IsNullOrEmpty())
                        {
                            // StatusSincronizacaoSAP stays 1, so a record whose issuer is missing
                            // or has no API address is retried once its data_fim, set one hour
                            // ahead, has passed.
                            oIntegracaoSAP.Retorno = "Emissor não cadastrado ou Falta Endereço da API SAP";
                            oIntegracaoSAP.data_fim = DateTime.Now.AddHours(1);
                            oIntegracaoSAPBLL.Atualizar(oIntegracaoSAP);
                        }
                        else
                        {
                            bProcessouIntegracaoSAP = true;

                            string retorno = "";

                            try
                            {
                                // A record with no XML is marked with status 3 and the message is
                                // saved, so it drops out of the status-1 selection.
                                if (oIntegracaoSAP.xml.IsNullOrEmpty())
                                {
                                    retorno = "Sem XML para Sincronização";
                                    oIntegracaoSAP.StatusSincronizacaoSAP = 3; //Erro
                                }
                                else
                                {                                                                        
                                    // A fresh DataNota is made for each sent record.
                                    // bGravarNovoRegistro is false, and the fields set below carry
                                    // the XML, the SAP address and the product into the transfer.
                                    oDataNota = new BLL.Produtos.DataNota();
                                    oDataNota.bGravarNovoRegistro = false;
                                    oDataNota.sThread = thread;
                                    oDataNota.sNomeArquivoLog = nomeArquivoLog;
                                    oDataNota.Xml = oIntegracaoSAP.xml;

                                    oDataNota.TipoIntegracao = configg.TipoIntegracao;

                                    // When the record's Cod_Status_Sefaz is in
                                    // LstCodigosIntegracaoSAPInutilizacao, the note is sent as
                                    // Autorizacao_Inutilizacao. Any other code sends it as
                                    // Autorizacao.
                                    if (utilCommon.LstCodigosIntegracaoSAPInutilizacao.Contains(oIntegracaoSAP.Cod_Status_Sefaz))
                                    {
                                        oDataNota.Tipo_Processamento = (int)BLL.Common.Tipo_Processamento.Autorizacao_Inutilizacao;
                                    }
                                    else
                                    {
                                        oDataNota.Tipo_Processamento = (int)BLL.Common.Tipo_Processamento.Autorizacao;
                                    }
                                    
                                    oDataNota.Endereco_API_SAP = oDadosEmissor.Endereco_API_SAP;

                                    oDataNota.IdProduto = oIntegracaoSAP.Id_produto;
                                    oDataNota.Cod_Status_Sefaz = oIntegracaoSAP.Cod_Status_Sefaz;

                                    // The returned text becomes the record's Retorno. This method
                                    // stores the record only when that text is not empty.
                                    retorno = objTransferData.TryTransferXmlToSAPRepository(oDataNota);
                                }
                                                                

                                // On the normal path the next allowed attempt is now. It only
                                // reaches storage if the Atualizar below runs.
                                oIntegracaoSAP.data_fim = DateTime.Now;
                            }
                            catch (Exception exc)
                            {
                                // A thrown transfer is retried no sooner than two minutes later,
                                // and its message is stored as Retorno.
                                oIntegracaoSAP.data_fim = DateTime.Now.AddMinutes(2);
                                retorno = exc.Message;
                            }


                            if (!retorno.IsNullOrEmpty())
                            {
                                oIntegracaoSAP.Retorno = retorno;
                                // Status 3 is set only when the DataNota reports
                                // bProcessoFinalizado. Otherwise the status stays 1 and the record
                                // is chosen again after data_fim.
                                if (oDataNota != null && oDataNota.bProcessoFinalizado)
                                {
                                    oIntegracaoSAP.StatusSincronizacaoSAP = 3;
                                }
                                oIntegracaoSAPBLL.Atualizar(oIntegracaoSAP);
                            }
                        }
                    }

                    // Skips the event pass and the normal sleep, and waits one minute instead.
                    if (bInterrompeProcessamento)
                    {
                        Thread.Sleep(60000);
                        continue;
                    }

                    // Event pass: records whose note status is no longer 1 but whose event status
                    // is 1, with data_fim before the start of this pass. No Take limit is applied
                    // here, so every matching record is handled.
                    var lstIntegracaoRelacaoesSAP = oIntegracaoSAPBLL.GetIntegracaoSAP().Where(o => o.StatusSincronizacaoSAP != 1 && o.StatusSincronizacaoSAPEv == 1 && o.data_fim < dtBase).ToList();

                    foreach (IntegracaoSAP oIntegracaoSAP in lstIntegracaoRelacaoesSAP)
                    {

                        // Unlike the note loop, a refusal here ends only the event pass. It clears
                        // bProcessouIntegracaoSAP, so the loop then sleeps 120 seconds.
                        if (databaseFactory.IsSQLite())
                            if (!utilCommon.Executar_Servicos("Servicos.IntegracaoSAP", nomeArquivoLog, thread, DateTime.Now))
                            {
                                bProcessouIntegracaoSAP = false;
                                break;
                            }

                        if (cnpjEmit != oIntegracaoSAP.CNPJ)
                        {
                            emitBLL emitBLL = new emitBLL();
                            emit oEmit = emitBLL.GetEmitByCNPJ(oIntegracaoSAP.CNPJ);

                            if (!oEmit.IsNullOrEmpty())
                            {
                                oDadosEmissor = (DadosEmissor)JsonConvert.DeserializeObject(oEmit.dadosEmissor, typeof(DadosEmissor));
                            }
                            else
                            {
                                oDadosEmissor = null;
                            }
                            cnpjEmit = oIntegracaoSAP.CNPJ;
                        }

                        // Same handling as in the note loop. A missing issuer or API address
                        // leaves StatusSincronizacaoSAPEv at 1 and delays the retry by one hour.
                        if (oDadosEmissor.IsNullOrEmpty() || oDadosEmissor.Endereco_API_SAP.IsNullOrEmpty())
                        {
                            oIntegracaoSAP.Retorno = "Emissor não cadastrado ou Falta Endereço da API SAP";
                            oIntegracaoSAP.data_fim = DateTime.Now.AddHours(1);
                            oIntegracaoSAPBLL.Atualizar(oIntegracaoSAP);
                        }
                        else
                        {
                            bProcessouIntegracaoSAP = true;

                            string retorno = "";

                            try
                            {
                                // A missing event XML sets only the event status to 3, which
                                // removes the record from this selection.
                                if (oIntegracaoSAP.xmlEvento.IsNullOrEmpty())
                                {
                                    retorno = "Sem XML para Sincronização";
                                    oIntegracaoSAP.StatusSincronizacaoSAPEv = 3; //Erro                                    
                                }
                                else
                                {
                                    oDataNota = new BLL.Produtos.DataNota();
                                    oDataNota.bGravarNovoRegistro = false;
                                    oDataNota.sThread = thread;
                                    oDataNota.sNomeArquivoLog = nomeArquivoLog;
                                    oDataNota.Xml = oIntegracaoSAP.xmlEvento;
                                    oDataNota.TipoIntegracao = configg.TipoIntegracao;
                                    // Every event is sent as Cancelamento, whatever its
                                    // Cod_Status_Sefaz.
                                    oDataNota.Tipo_Processamento = (int)BLL.Common.Tipo_Processamento.Cancelamento;
                                    oDataNota.Endereco_API_SAP = oDadosEmissor.Endereco_API_SAP;
                                    oDataNota.IdProduto = oIntegracaoSAP.Id_produto;
                                    oDataNota.Cod_Status_Sefaz = oIntegracaoSAP.Cod_Status_Sefaz;

                                    retorno = objTransferData.TryTransferXmlToSAPRepository(oDataNota);
                                }
                                    
                                oIntegracaoSAP.data_fim = DateTime.Now;

                            }
                            catch (Exception exc)
                            {
                                oIntegracaoSAP.data_fim = DateTime.Now.AddMinutes(2);
                                retorno = exc.Message;
                            }

                            if (!retorno.IsNullOrEmpty())
                            {
                                oIntegracaoSAP.Retorno = retorno;
                                // A finalized event closes both statuses at 3, so the record
                                // leaves both selections.
                                if (oDataNota != null && oDataNota.bProcessoFinalizado)
                                {
                                    oIntegracaoSAP.StatusSincronizacaoSAP = 3;
                                    oIntegracaoSAP.StatusSincronizacaoSAPEv = 3;
                                }
                                oIntegracaoSAPBLL.Atualizar(oIntegracaoSAP);
                            }
                        }
                    }

                    // No send attempted in this pass, so the loop waits 120 seconds instead of 5
                    // before polling again.
                    if (!bProcessouIntegracaoSAP)
                    {
                        iSleepSegundos = 120;
                    }
                }
                catch (Exception exc)
                {
                    // An exception outside the per-record try, for example while reading issuers
                    // or configuration, is logged, and the loop retries after five minutes.
                    iSleepSegundos = 300;
                    logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.IntegracaoSAP", Mensagem = "Mensagem=" + exc.Message + " Erro=" + exc.ToString() });
                }

                // iSleepSegundos is in seconds. For example, 120 becomes Thread.Sleep(120000).
                Thread.Sleep(iSleepSegundos * 1000);

            } //Fim While
        }

        #endregion

        #region public static void Notas_Enviadas_Sefaz()

        /// <summary>
        /// Waits 138 seconds, then loops. Each pass contacts the central for the principal issuer
        /// and saves a comunicacoesHist entry. The loop ends after a pass that found the client in
        /// server mode or using a fiscal integrator.
        /// </summary>
        public static void Notas_Enviadas_Sefaz()
        {
            String thread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

            configuracoes configg = new configuracoes();
            configuracoesBLL _Bll_conf = new configuracoesBLL();


            int vai_ciclar_segundos = 0;
            // 138,000 ms, that is 138 seconds, before the first pass.
            Thread.Sleep(138000);
            bool bRetornoClient = false;
            UtilCommon utilCommon = new UtilCommon();

            // Set to the hour two hours back, which always differs from the current hour, so the
            // first pass's log entry has bGravaLog true.
            string sHoraGravouLogPorUltimaVez = DateTime.Now.AddHours(-2).ToString("HH");
            DatabaseFactory databaseFactory = new DatabaseFactory();

            while (true)//controla o while true
            {
                string nomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

                if (databaseFactory.IsSQLite())
                {
                    if (!utilCommon.Executar_Servicos("Servicos.Notas_Enviadas_Sefaz", nomeArquivoLog, thread, DateTime.Now))
                    {
                        Thread.Sleep(60000);
                        continue;
                    }
                }

                // Zero only before the first computation. Afterwards the value is at least 60, so
                // configuration is read once for the life of this method.
                if (vai_ciclar_segundos == 0)
                {
                    try
                    {
                        // If reading fails, configg keeps the default object built above, and its
                        // Ciclo_Thread_Comunica_Central is used.
                        configg = _Bll_conf.GetConfiguracoesDTO();
                    }
                    catch { }

                    vai_ciclar_segundos = configg.Ciclo_Thread_Comunica_Central;

                    //forco um envio a cada 12 horas, independente do ciclo parametrizado, se não for Integração BeltaroPDV.
                    if (configg.Indica_Zalvirel != 1)
                    {
                        // 720 minutes, which is 12 hours.
                        vai_ciclar_segundos = 720;
                    }

                    // The cycle is in minutes with a floor of one. For example, 0 becomes 1 and
                    // then 60 seconds, and 720 becomes 43,200 seconds.
                    if (vai_ciclar_segundos < 1)
                        vai_ciclar_segundos = 1;

                    vai_ciclar_segundos = vai_ciclar_segundos * 60;
                }

                comunicacoesHistBLL c_BLL = new comunicacoesHistBLL();

                // One history entry per pass. Whether it counts as a success is decided from erro
                // after the try.
                comunicacoesHist com = new comunicacoesHist
                {
                    tipoComunicacao = "Comunicando Fiscal Flow Central de Notas enviadas a Sefaz",
                    data = DateTime.Now,
                };
                
                Geracao_Log logMidClientService = new Geracao_Log();
                Dados_log _Dados_log = new Dados_log();

                try
                {
                    string sRetorno = "";
                    
                    emitBLL emitBLL = new emitBLL();
                    
                    emissorPrincipalBLL _emissorPrincipalBLL = new emissorPrincipalBLL();
                    // Looks up the stored emit for the principal issuer's CNPJ. If none is found,
                    // _DadosEmissor stays null and the pass records "Falta configuração".
                    emit _emit = emitBLL.GetEmitByCNPJ(_emissorPrincipalBLL.GetEmissorPrincipal().CNPJ);
                    DadosEmissor _DadosEmissor = null;

                    if (!_emit.IsNullOrEmpty())
                    {
                        _DadosEmissor = (DadosEmissor)JsonConvert.DeserializeObject(_emit.dadosEmissor, typeof(DadosEmissor));                        
                    }

                    // bGravaLog is true only when the current hour differs from the hour of the
                    // last pass that completed, which limits this entry to about once per hour.
                    logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.Notas_Enviadas_Sefaz", bGravaLog = (sHoraGravouLogPorUltimaVez != DateTime.Now.ToString("HH")) });

                    MID _MID = new MID();
                    _MID.sThread = thread;
                    _MID.sNomeArquivoLog = nomeArquivoLog;

                    if (!_DadosEmissor.IsNullOrEmpty())
                    {
                        //Se utiliza Integrador Fiscal não chama comunicar com central
                        if (!AbstractIntegradorFiscal.UsaIntegradorFiscal(_DadosEmissor, configg))
                        {
                            // In server mode the central is not contacted, and bRetornoClient
                            // makes this the last pass.
                            if (_DadosEmissor.Usuario_Servidor)
                            {
                                sRetorno = "Client rodando em ambiente servidor";
                                bRetornoClient = true;
                            }
                            else
                            {
                                // The central's Mensagem_Retorno is stored as erro, so any
                                // non-empty reply marks the entry with sucesso 0.
                                sRetorno = _MID.Comnica_MIDe_Central().Mensagem_Retorno;
                            }
                        }
                        else
                        {
                            sRetorno = "Utiliza Integrador Fiscal";
                            bRetornoClient = true;
                        }

                            // Every message written here, including the two fixed texts, makes
                            // sucesso 0 below.
                            com.erro = sRetorno;
                    }
                    else
                    {
                        com.erro = "Falta configuração";
                    }

                    // Updated only when the try finishes, so after an exception the next pass's
                    // entry is still written with bGravaLog true.
                    sHoraGravouLogPorUltimaVez = DateTime.Now.ToString("HH");
                }
                catch (Exception exc)
                {
                    com.erro = exc.Message;
                    logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.Notas_Enviadas_Sefaz", Mensagem = "Mensagem=" + exc.Message + " Erro=" + exc.ToString() });
                }

                com.dataRetorno = DateTime.Now;
                // sucesso is 1 only when erro is null or empty, and 0 otherwise.
                com.sucesso = ObjectExtension.IsNullOrEmpty(com.erro) ? (byte)1 : (byte)0;
                
                try
                {
                    // A failed save is ignored, so history problems never stop the loop.
                    c_BLL.Salvar(com);
                }
                catch
                {
                }

                if (bRetornoClient)
                {
                    // The exit comes after the history entry has been saved, so the final pass is
                    // still recorded.
                    break;
                }

                Thread.Sleep(vai_ciclar_segundos * 1000);

            } //Fim While

        }


        #endregion

        #region public static void RemoveThreadsQueueSat()
        /// <summary>
        /// Every 5 seconds, looks at the head of FilaRequisicaoSAT.Queue. It removes the head when
        /// it has waited at least its own timeout, or when the head is named in
        /// ListOfThreadsToRemove. The thread culture is set to pt-BR first, and DateTime.Parse uses
        /// it to read each entry's time. The try wraps the whole while loop, so any exception is
        /// logged once and the method returns.
        /// </summary>
        public static void RemoveThreadsQueueSat()
        {
            #region Finalidade
            /*
                Desenfileira as requisições ao SAT que estão na fila além do tempo limite
            */
            #endregion
            #region Codigo Principal

            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);

            Geracao_Log logMidClientService = new Geracao_Log();
            Dados_log _Dados_log = new Dados_log();

            string thread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());
            // Recomputed on every loop pass so that log entries follow the hourly file name.
            string nomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.RemoveThreadsQueueSat", Mensagem = "Inicializando" });

            try
            {
                while (true)
                {
                    Thread.Sleep(5000);

                    nomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

                    string sThreadMomento = null;
                    // TryPeek reads the head without removing it, and leaves null when the queue
                    // is empty.
                    FilaRequisicaoSAT.Queue.TryPeek(out sThreadMomento);

                    if (string.IsNullOrWhiteSpace(sThreadMomento))
                    {
                        // With an empty queue, any pending removal requests are discarded.
                        FilaRequisicaoSAT.ListOfThreadsToRemove.Clear();
                        continue;
                    }

                    // An entry is read as text before the first '-', parsed as the time it joined
                    // the queue, followed by the timeout in seconds.
                    string[] sThreadSplit = sThreadMomento.Split('-');
                    DateTime dEntrouNaFila = DateTime.Parse(sThreadSplit[0]);
                    int iTimeoutServicoSAT = 0;

                    // A timeout that is not a whole number falls back to 60 seconds.
                    if (!int.TryParse(sThreadSplit[1], out iTimeoutServicoSAT))
                    {
                        iTimeoutServicoSAT = 60;
                    }

                    //Verificar se a thread já está na fila além do tempo limite... se entao, libera ela para tentar novamente...
                    if (Math.Truncate((DateTime.Now - dEntrouNaFila).TotalSeconds) >= iTimeoutServicoSAT)
                    {
                        // For example, an entry that joined 75.4 seconds ago with a timeout of 60
                        // truncates to 75, and 75 >= 60, so it is removed.
                        FilaRequisicaoSAT.SairDaFila(sThreadMomento);
                        logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.RemoveThreadsQueueSat", Mensagem = "Removendo " + sThreadMomento });
                    }

                    if (FilaRequisicaoSAT.ListOfThreadsToRemove.Count() > 0)
                    {
                        // At most one requested entry is removed per pass, and only when it is at
                        // the head. Other entries stay in the list for later passes.
                        foreach (var threadToRemove in FilaRequisicaoSAT.ListOfThreadsToRemove)
                        {
                            // Peeked again because the timeout removal above may have changed the
                            // head.
                            FilaRequisicaoSAT.Queue.TryPeek(out sThreadMomento);
                            if (sThreadMomento == threadToRemove)
                            {
                                FilaRequisicaoSAT.SairDaFila(sThreadMomento);
                                FilaRequisicaoSAT.ListOfThreadsToRemove.Remove(threadToRemove);
                                logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.RemoveThreadsQueueSat", Mensagem = "Removendo " + threadToRemove });
                                // Leaves the enumeration right after the list it is walking has
                                // been changed.
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = nomeArquivoLog, Thread = thread, Metodo = "Servicos.RemoveThreadsQueueSat", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
            }

            #endregion
        }
        #endregion

        #region public static bool VerificaCadastroClient(string sNomeArquivoLog, string sThread)
        /// <summary>
        /// Conecta na Central e verifica o cadastro do client
        /// </summary>
        /// <returns>Bool|Retorna false quando ocorrer alguma exceção no processamento</returns>
        public static Boolean VerificaCadastroClient(string sNomeArquivoLog, string sThread)
        {
            // Becomes true only when the whole try completes. A null reply from the central or any
            // exception returns false, and the finally block saves the history entry in every
            // case.
            Boolean bOk = false;

            comunicacoesHistBLL c_BLL = new comunicacoesHistBLL();
            comunicacoesHist com = new comunicacoesHist
            {
                tipoComunicacao = "Cadastro Client",
                data = DateTime.Now,
            };

            Geracao_Log logMidClientService = new Geracao_Log();
            Dados_log _Dados_log = new Dados_log();

            // Only empty strings are replaced with a new thread tag or the current hourly log
            // name. Null values are passed on unchanged.
            if (sThread == "")
                sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

            if (sNomeArquivoLog == "")
                sNomeArquivoLog = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            
            try
            {
                com.dataRetorno  = DateTime.Now;

                autenticacaoBLL _blla = new autenticacaoBLL();
                autenticacao _Autenticacao = _blla.GetAutenticacao();

                // A missing Identificacaodigital is filled from DAL.Util.Valor and saved before
                // its value is copied into _DadosCheck below.
                if (_Autenticacao != null && _Autenticacao.Identificacaodigital == null)
                {
                    _Autenticacao.Identificacaodigital = DAL.Util.Valor();
                    _blla.AtualizarAutenticacao(_Autenticacao);
                }

                // The list is read by index: 0 is the host name, 1 the IP address and 2 the MAC
                // address.
                IList<string> lstHostInfo = new UtilCommon().GetHostInfo();

                DadosCheck _DadosCheck = new DadosCheck();
                _DadosCheck.HostName = lstHostInfo[0];
                _DadosCheck.EnderecoIp = lstHostInfo[1];
                _DadosCheck.MacAddress = lstHostInfo[2];
                _DadosCheck.Identificacaodigital = _Autenticacao.Identificacaodigital;
                _DadosCheck.Versao = DAL.Util.GetVersionCurrent();

                emissorPrincipalBLL _emissorPrincipalBLL = new emissorPrincipalBLL();
                _DadosCheck.Cnpj = _emissorPrincipalBLL.GetEmissorPrincipal().CNPJ;
                _DadosCheck.UsuarioAutorizacao = _Autenticacao.UserName;
                _DadosCheck.IdProduto = 2;
                autorizacoesPendentesBLL apBLL = new autorizacoesPendentesBLL();
                // Counts the pending offline-contingency authorizations for product 2 and sends
                // that number to the central.
                _DadosCheck.QtdeAutorizacoesPendentes = apBLL.GetContingenciaOffPendentes(2).Count();

                BLL.Classes.CadastroMID objCadastro = new BLL.Classes.CadastroMID();
                // A null reply counts as failure. An empty list still counts as success, with no
                // configuration change.
                IList<DadosRetorno> _IListRetornoClient = objCadastro.CheckClient(_DadosCheck, sThread, sNomeArquivoLog);
                
                logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "Servicos.VerificaCadastroClient", oObjeto = _IListRetornoClient });

                com.dataRetorno = DateTime.Now;
                // Set to 0 before the null check so that the early return below leaves a failed
                // entry for the finally block to save.
                com.sucesso = 0;
                
                if (_IListRetornoClient == null)
                {
                    com.erro = "Não foi possível completar a verificação de cadastro do Cliente!";
                    // Returning here still runs the finally block, which saves the history entry.
                    return false;
                }

                
                configuracoesBLL confBLL = new configuracoesBLL();
                    
                configuracoes config = new configuracoes();
                
                try
                {
                    // If reading fails, config stays as the new default object that is then
                    // updated below.
                    config = confBLL.GetConfiguracoesDTO();
                }
                catch {}

                // Only the first entry for product 2 is applied. A LxSituacaoServico of 2 turns
                // offline mode on, 1 turns it off, and any other value leaves it as it was. The
                // client is always marked active. If reading the configuration failed, the default
                // object (Id_configuracoes 0) is passed to the update, which finds no stored row
                // with that key and saves nothing.
                foreach (var withBlock in _IListRetornoClient)
                {
                    if (withBlock.IdProduto == 2)
                    {
                        if (withBlock.LxSituacaoServico == 2)
                        {
                            config.modoOffline = 1;
                        }
                        else if (withBlock.LxSituacaoServico == 1)
                        {
                            config.modoOffline = 0;
                        }
                        config.inativo = 0;

                        try
                        {
                            confBLL.UpdateConfiguracoesDTO(config);
                        }
                        catch {}

                        logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "Servicos.VerificaCadastroClient", oObjeto = config, bGravaLog = false });

                        break;
                    }
                }

                // Reached even when no entry for product 2 came back, in which case the
                // configuration is left untouched.
                com.sucesso = 1;
                
                bOk = true;

            }
            catch (Exception ex)
            {
                logMidClientService.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivoLog, Thread = sThread, Metodo = "Servicos.VerificaCadastroClient", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                com.sucesso = 0;
                com.erro = "Não foi possível completar a verificação de cadastro do Cliente!";
            }
            finally
            {
                try
                {
                    // A failed save is ignored and does not change the returned result.
                    c_BLL.Salvar(com);
                }
                catch
                {
                }
            }

            return bOk;
        }

        #endregion
    }
}
