/*
 * Runs one correction pass over the stored NFC-e or NFe notes and their lots, picking the product
 * by comparing idProduto with TipoProduto.NFCe. It loads service-detail ids into instance fields
 * and cancels stale or repeated lots. It then works through status-code phases: reprocessing,
 * incomplete-process marking, SEFAZ re-queries, daily inutilization and duplicity handling with
 * stored cursors, date problems, contingency and event checks. Most phases page through note ids
 * in blocks of iLimiteGeral, starting each page at the last id seen. The field iIDNOTA names the
 * note in hand, both for catch logs and for helpers that take no id. Each phase has its own
 * try/catch, so a failure is logged and later phases still run.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidParamDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using MidNotaLote = Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote;
    using MidNotaLoteMov = Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov;
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        #region Funções Corrigir Notas    

        /// <summary>
        /// Works through the correction phases in a fixed order for one product. An idProduto equal
        /// to TipoProduto.NFCe selects the NFC-e queries and rules, and any other value takes the
        /// NFe branches. Nothing is returned: the results are the updates written to lots, notes
        /// and parameters, plus the audit log lines.
        /// </summary>
        private void CorrecaoNotasProduto(int idProduto)
        {
            // Tag written as the method name in the audit log calls below. It is built from the
            // runtime type name plus ".CorrecaoNotasProduto", so a derived class would show its
            // own name.
            string sMetodo_Log = this.GetType().ToString() + ".CorrecaoNotasProduto";
            // Filled by the data-access calls that take it by ref, and a non-empty value after
            // such a call makes the code write an "Erro=" line to the error log. It is this local
            // variable, not the instance field this.sMensagem_Erro, which is what gets logged when
            // a reprocess call returns false.
            string sMensagem_Erro = "";
            // Product label used in the log file name and in parameter keys such as "ERRO_SCHEMAS"
            // followed by the label in upper case. Any idProduto other than NFCe, including one
            // that is neither product, yields the NFe label.
            string sCadeia_Produto = (idProduto == ((int)TipoProduto.NFCe)) ? ((TipoProduto)TipoProduto.NFCe).ToString() : ((TipoProduto)TipoProduto.NFe).ToString();      
            // Shared log file name for this run. The "#DATA#" token is kept in the name as it
            // stands and handed to each GravaLog_Auditoria call, with "Erro_" put in front for
            // error lines.
            sNome_Arquivo_Log = "Auditoria_ " + sCadeia_Produto + "_#DATA#";
            // Schema-validation flag for the product, passed on to GetListaCodigosReenviar,
            // Notas_Reenviar and Inutilizacao_Reenviar further down.
            bool bValidar_Schema = util.Validar_Schema(idProduto, true);

            // These lot and note status codes go into instance fields of the partial class rather
            // than locals, so other methods of MID can read them once this method has set them.
            lxStatusLote_Aguardando_Processamento = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            lxStatusLote_em_Processamento = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);

            lxStatusNota_Rejeitado = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);

            lxStatusLote_Processo_Finalizado = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
            lxStatusLote_em_Processamento_Thread = Convert.ToByte(dmvLxStatusLote.SELECIONADO_THREAD.Value);

            // Local status bytes. The inutilization-reproved value is written when
            // Inutilizacao_Reenviar asks to wait for the original inutilization, and the
            // process-incomplete value stops duplicity paging and event checks for a note.
            byte lxStatusNota_Inutilizacao_Reprovada = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
            byte lxStatusNota_Enviar_Contingencia = Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value);
            byte lxStatusNota_Aguardando_Retorno_Contingencia = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value);
            byte lxStatusNota_Processo_Incompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);

            // Seeded with a single 0. Only the NFC-e branch below reloads these two lists, so for
            // NFe they still hold just that 0 when they reach the ProcessosCorrecao constructors
            // and the lot queries.
            lstIdDetalhe_Autorizacao = new List<int>() { 0 };            
            lstIdDetalhe_Consulta_Autorizacao = new List<int>() { 0 };
            // Created fresh for this run and disposed at the end of the method. It exports XML for
            // SEFAZ-confirmed notes and marks notes for reprocessing in the event phase.
            transforma_lotes_log = new Transforma_Lotes_Log();

            // For NFC-e, lstIdDetalhe and lstIdDetalhe_Consulta hold the offline-contingency send
            // and consult services, and the authorization services go into the separate
            // _Autorizacao lists. The lot checks below treat lots from lstIdDetalhe or
            // lstIdDetalhe_Consulta differently from lots of any other service.
            if (idProduto == ((int)TipoProduto.NFCe))
            {
                // Each of these queries maps the services matching a group, a service type and the
                // product to their IdServicoDetalhe values.
                lstIdDetalhe = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, idProduto, null) select f.IdServicoDetalhe.Value).ToList();                
                // At this point both names refer to the same list object. The Union below builds a
                // new list, so lstIdDetalhe itself is left unchanged.
                lstLimpezaIdServicoPesquisa = lstIdDetalhe;

                lstIdDetalhe_Consulta = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineConsulta, idProduto, null) select f.IdServicoDetalhe.Value).ToList();

                lstIdDetalhe_Autorizacao = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProduto, null) select f.IdServicoDetalhe.Value).ToList();
                // Union also drops repeats: contingency ids {3, 4} and authorization ids {4, 7}
                // give {3, 4, 7}.
                lstLimpezaIdServicoPesquisa = lstLimpezaIdServicoPesquisa.Union(lstIdDetalhe_Autorizacao).ToList();

                lstIdDetalhe_Consulta_Autorizacao = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.ConsRecepcao, idProduto, null) select f.IdServicoDetalhe.Value).ToList();

                // Consultation-by-key service ids are loaded only for NFC-e.
                lstIdDetalhe_Consulta_Chave = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONSULTA.Value), ServicoTipo.ConsultaNotaSite, idProduto, null) select f.IdServicoDetalhe.Value).ToList();

            }
            else
            {
                // NFe    

                lstIdDetalhe = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProduto, null) select f.IdServicoDetalhe.Value).ToList();
                // The cleanup list starts as the same list object as lstIdDetalhe, and for NFe no
                // Union follows, so the two names keep sharing it.
                lstLimpezaIdServicoPesquisa = lstIdDetalhe;

                // For NFe, lstIdDetalhe (authorization reception) and this reception-consult list
                // take the place that the contingency lists have for NFC-e in the lot checks
                // below.
                lstIdDetalhe_Consulta = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.ConsRecepcao, idProduto, null) select f.IdServicoDetalhe.Value).ToList();

            }

            // Inutilization service ids for either product. They are handed to the
            // ProcessosCorrecao instances that handle duplicate inutilizations.
            lstIdDetalhe_Inutilizacao = (from f in lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value), ServicoTipo.Inutilizacao, idProduto, null) select f.IdServicoDetalhe.Value).ToList();                    

            // Both cutoffs lie five minutes before the start of the run. At 10:00 a lot dated
            // 09:57 is newer and left alone, while one dated 09:54 qualifies. dtTempoBaseCorrecao
            // is moved to ten minutes back later, before the date-problem and contingency phases.
            DateTime dtTempoBaseCorrecao = DateTime.Now.AddMinutes(-5);
            DateTime dtEmProcessamento = DateTime.Now.AddMinutes(-5);

            // Declared here so the status updates further down can reuse them as the objects
            // passed to the static update calls.
            MidNotaNfc midnotanfc = null;
            MidNotaNfe midnotanfe = null;
            // The paging loops repeat while this flag is true. It is set when a page comes back
            // with exactly iLimiteGeral ids, and cleared before each fetch.
            bool bPermitido = false;

            // Two-digit hour of the start time. The duplicate awaiting-lot cleanup runs only while
            // it is below 6: at 05:40 it is 5 and the cleanup runs, at 06:00 it is 6 and it does
            // not.
            int iHoraAtual = int.Parse(DateTime.Now.ToString("HH"));

            try
            {
                // Set for a lot from a non-listed service that passed its filters. Such a lot is
                // canceled at once instead of going through the first-lot-kept rule.
                bool bSQL_Liberado = false;
                // Instance field naming the note being handled; the catch blocks below log it. It
                // is reset to 0 before each phase, so a failure that comes before the first note
                // of a phase logs 0.
                iIDNOTA = 0;

                // The lot rules object lives only for the cleanup block, and the using disposes it
                // before the parameter reads that follow.
                using (MidNotaLoteRules midNotaLoteRules = new MidNotaLoteRules())
                {
                    // Comma-delimited set of note ids, such as ",12,15,", for notes that had a
                    // listed-service lot kept. After the three lot queries, each id in it is set
                    // to PROCESSO_INCOMPLETO. It is filled only inside the before-06:00 block.
                    StringBuilder sbChecagem = new StringBuilder();

                    if (iHoraAtual < 6)
                    {
                        // Note ids of NFC-e EPEC lots carrying <dhCont>. The set starts with a
                        // comma so that a search for ",12," can match only the whole id 12 and not
                        // 112.
                        StringBuilder sblancamentosNFCE_Evento = new StringBuilder();
                        sblancamentosNFCE_Evento.Append(",");

                        if (idProduto == ((int)TipoProduto.NFCe))
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Selecionando Lotes de EPEC", "", sNome_Arquivo_Log);
                            // EPEC lots awaiting processing, fetched with the widest range 0 to
                            // int.MaxValue and filtered to the union of the authorization and
                            // authorization-consult services.
                            List<DadosLote> dadosLote_Lista = midNotaLoteRules.Lotes_EPEC_Aguardando_Processamento(0, int.MaxValue, idProduto, lstIdDetalhe_Autorizacao.Union(lstIdDetalhe_Consulta_Autorizacao).ToList(), ref sMensagem_Erro);

                            if (sMensagem_Erro != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                            }
                            if (dadosLote_Lista != null && dadosLote_Lista.Count() > 0)
                            {
                                // iIDNOTA follows the current lot's note, so a failure inside the
                                // loop is logged against it.
                                foreach (DadosLote dados in dadosLote_Lista)
                                {
                                    // Cancelar as duplicadas epec que não serão mais reenviadas                      
                                    iIDNOTA = dados.ID_NOTA;
                                    // A lot whose XML contains <dhCont> marks its note. Awaiting
                                    // lots of that note from non-listed services are then spared
                                    // by the cancellation loop below.
                                    if (dados.XML_LOTE.Contains("<dhCont>"))
                                    {
                                        sblancamentosNFCE_Evento.Append(dados.ID_NOTA.ToString() + ",");
                                    }
                                }
                            }
                        }

                        // Each lot canceled in this block gets the LOTE_CANCELADO_SISTEMA status.
                        byte lxStatusLote_Cancelado_Sistema = Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);
                        iIDNOTA = 0;
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Selecionando Lotes Aguardando Processamento Duplicados", "", sNome_Arquivo_Log);
                        // Awaiting lots reported as repeated for the product. The order in which
                        // this query returns the lots of one note decides which lot the loop below
                        // keeps.
                        List<DadosLote> dadosLote_AguardandoProcessamento = midNotaLoteRules.Lotes_Aguardando_Processamento_Duplicados(idProduto, lxStatusLote_Aguardando_Processamento, ref sMensagem_Erro);

                        if (sMensagem_Erro != "")
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                        }

                        // Leading comma for the same whole-id matching used with the EPEC set.
                        sbChecagem.Append(",");

                        if (dadosLote_AguardandoProcessamento != null && dadosLote_AguardandoProcessamento.Count() > 0)
                        {
                            foreach (DadosLote dados in dadosLote_AguardandoProcessamento)
                            {
                                iIDNOTA = dados.ID_NOTA;
                                // Cleared for each lot so a previous lot's decision cannot carry
                                // over.
                                bSQL_Liberado = false;
                                // Lots from the listed services are left alone while newer than
                                // the five-minute cutoff. Older ones fall through with
                                // bSQL_Liberado still false.
                                if (lstIdDetalhe.Contains(dados.ID_SERVICO_DETALHE) || lstIdDetalhe_Consulta.Contains(dados.ID_SERVICO_DETALHE))
                                {
                                    if (dados.DATA_LOTE > dtTempoBaseCorrecao)
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Lots from other services are skipped when their note is in
                                    // the EPEC set or the lot is newer than the cutoff. The rest
                                    // are canceled directly.
                                    if (sblancamentosNFCE_Evento.ToString().Contains("," + dados.ID_NOTA.ToString() + ",") || dados.DATA_LOTE > dtEmProcessamento)
                                    {
                                        continue;
                                    }

                                    bSQL_Liberado = true;
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "IDNOTA=" + dados.ID_NOTA.ToString(), "Cancelar lote de nota online aguardando processamento", "Erro_" + sNome_Arquivo_Log);
                                }

                                // Listed-service lots follow a first-kept rule: the first lot seen
                                // for a note is kept and its id recorded, and later lots of the
                                // same note are canceled. Example: note 12 has lots A then B. A
                                // adds ",12," and continues, then B finds ",12," and is canceled.
                                if (!bSQL_Liberado)
                                {
                                    if (!sbChecagem.ToString().Contains("," + dados.ID_NOTA.ToString() + ","))
                                    {
                                        sbChecagem.Append(dados.ID_NOTA.ToString() + ",");
                                        continue;
                                    }

                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "IDNOTA=" + dados.ID_NOTA.ToString(), "Cancelar segundo lote de nota aguardando processamento", "Erro_" + sNome_Arquivo_Log);
                                }

                                // Only the lot id, the canceled status and the current time are
                                // set on the update object.
                                MidNotaLote colMidNotaLote = new MidNotaLote()
                                {
                                    IdNotaLote = dados.ID_NOTA_LOTE,
                                    LxStatusLote = lxStatusLote_Cancelado_Sistema,
                                    DataLote = DateTime.Now
                                };

                                // The static UpdateNotaLote call is used here, not the
                                // midNotaLoteRules instance.
                                MidNotaLoteRules.UpdateNotaLote(colMidNotaLote, true);
                            }
                        }
                    }

                    // The in-processing and thread-selected checks below run at any hour, unlike
                    // the block above.
                    iIDNOTA = 0;
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Selecionando Lotes em Processamento a mais de 10 Minutos", "", sNome_Arquivo_Log);
                    // Lots in the in-processing status reported as repeated. No lot is kept here:
                    // those older than the cutoff are canceled whichever service they came from.
                    List<DadosLote> dadosLote_Processamento = midNotaLoteRules.Lotes_Aguardando_Processamento_Duplicados(idProduto, lxStatusLote_em_Processamento, ref sMensagem_Erro);

                    if (sMensagem_Erro != "")
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                    }

                    // Cancelar essas notas que estão aguardando processamento a muito tempo conforme não foi executado mais de uma vez. 
                    if (dadosLote_Processamento != null && dadosLote_Processamento.Count() > 0)
                    {
                        foreach (DadosLote dados in dadosLote_Processamento)
                        {
                            iIDNOTA = dados.ID_NOTA;
                            // The same LOTE_CANCELADO_SISTEMA value as in the awaiting block, read
                            // again for each lot.
                            byte lxStatusLote_Correcao_Inutilizacao_Cancelado = Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);
                            // Both branches compare against five-minute cutoffs of equal value.
                            // They differ only in the log line, which says whether the lot came
                            // from a listed service or from another one.
                            if (lstIdDetalhe.Contains(dados.ID_SERVICO_DETALHE) || lstIdDetalhe_Consulta.Contains(dados.ID_SERVICO_DETALHE))
                            {
                                if (dados.DATA_LOTE <= dtTempoBaseCorrecao)
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "IDNOTA=" + dados.ID_NOTA.ToString(), "Cancelar lote de nota em contingência em processamento", "Erro_" + sNome_Arquivo_Log);
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (dados.DATA_LOTE <= dtEmProcessamento)
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "IDNOTA=" + dados.ID_NOTA.ToString(), "Cancelar lote de nota online em processamento", "Erro_" + sNome_Arquivo_Log);
                                }
                                else
                                {
                                    continue;
                                }
                            }

                            MidNotaLote colMidNotaLote = new MidNotaLote()
                            {
                                IdNotaLote = dados.ID_NOTA_LOTE,
                                LxStatusLote = lxStatusLote_Correcao_Inutilizacao_Cancelado,
                                DataLote = DateTime.Now
                            };

                            MidNotaLoteRules.UpdateNotaLote(colMidNotaLote, true);
                        }
                    }

                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Selecionando Lotes em Processamento para Thread por Estado a mais de 10 Minutos", "", sNome_Arquivo_Log);
                    // Lots in SELECIONADO_THREAD status. Those older than the cutoff are canceled,
                    // with no log line per lot.
                    List<DadosLote> dadosLote_Thread_Processamento = midNotaLoteRules.Lotes_Aguardando_Processamento_Duplicados(idProduto, lxStatusLote_em_Processamento_Thread, ref sMensagem_Erro);

                    if (sMensagem_Erro != "")
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                    }

                    // Cancelar essas notas que estão aguardando processamento a muito tempo conforme não foi executado mais de uma vez. 
                    if (dadosLote_Thread_Processamento != null && dadosLote_Thread_Processamento.Count() > 0)
                    {
                        foreach (DadosLote dados in dadosLote_Thread_Processamento)
                        {
                            iIDNOTA = dados.ID_NOTA;
                            byte lxStatusLote_Correcao_Inutilizacao_Cancelado = Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);
                            if (dados.DATA_LOTE <= dtEmProcessamento)
                            {
                                MidNotaLote colMidNotaLote = new MidNotaLote()
                                {
                                    IdNotaLote = dados.ID_NOTA_LOTE,
                                    LxStatusLote = lxStatusLote_Correcao_Inutilizacao_Cancelado,
                                    DataLote = DateTime.Now
                                };

                                MidNotaLoteRules.UpdateNotaLote(colMidNotaLote, true);
                            }
                        }
                    }

                    // Split keeps the empty pieces at both ends: ",12,15," gives "", "12", "15",
                    // "". When the before-06:00 block did not run, the builder is empty and the
                    // loop sees a single "".
                    string[] nnotas = sbChecagem.ToString().Split(',');

                    foreach (string iIdNota in nnotas)
                    {
                        if (!String.IsNullOrEmpty(iIdNota))
                        {
                            int id = 0;
                            try
                            {
                                // A piece that does not parse is swallowed and left as 0, which
                                // the check below skips.
                                id = int.Parse(iIdNota);
                            }
                            catch { }

                            if (id != 0)
                            {

                                // Only the note id and the PROCESSO_INCOMPLETO status are set,
                                // through the static NFC-e or NFe update call for the product.
                                if (idProduto == ((int)TipoProduto.NFCe))
                                {                               
                                    MidNotaNfc _midnotanfc = new MidNotaNfc();
                                    _midnotanfc.IdNota = id;
                                    _midnotanfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                                    midnotanfc = _midnotanfc;
                                    MidNotaNfcRules.UpdateNotaNFC(midnotanfc, true);
                                }
                                else
                                {                             
                                    MidNotaNfe _midnotafe = new MidNotaNfe();
                                    _midnotafe.IdNota = id;
                                    _midnotafe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                                    midnotanfe = _midnotafe;
                                    MidNotaNfeRules.UpdateNotaNFe(midnotanfe, true);
                                }
                            }
                        }
                    }

                    // Cleared after use; nothing later in the method reads it.
                    sbChecagem = new StringBuilder();
                }

            }
            catch (Exception ex)
            {
                // Any failure in the lot cleanup ends that whole block. The note id in the log is
                // the last one assigned to iIDNOTA.
                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
            }

            // Page size for the paging loops that follow. It is 500 unless the
            // LIMITE_NOTAS_CORRECAO parameter for the product holds an integer: "1000" gives 1000,
            // while "abc" or a missing parameter keeps 500.
            int iLimiteGeral = 500;
            using (MidParamRules midParamRules = new MidParamRules())
            {
                // Used only to test that the value parses; the value is then parsed again for the
                // assignment.
                int valorTry = 0;
                MidParam param = midParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.LIMITE_NOTAS_CORRECAO.Value), "", idProduto).FirstOrDefault();
                if (param != null && Int32.TryParse(param.ValorDefault, out valorTry))
                    iLimiteGeral = int.Parse(param.ValorDefault);
            }

            // Parameter reader used for the schema and code-list reads. The event phase replaces
            // it with a new instance per batch, and whichever instance it holds last is disposed
            // at the end.
            TcsParametrosRules tcsRules = new TcsParametrosRules();

            // Homologation flag copied to the ProcessosCorrecao instances. It also decides whether
            // an empty inutilization status becomes null or "E".
            bAmbienteHomologacao_Correcao_Limpeza = util.Ambiente_Homologacao(false);
            // Invalid-character list loaded from util and kept on utiltransfomadores.
            utiltransfomadores.sCaracteres_Invalidos = util.Caracteres_Invalidos(false);

            RetornoPadrao retornoProtocoloNota = null;
            // Certificate horizon one hour ahead. The event phase accepts only certificates whose
            // validity ends at or after it, so a run at 10:00 needs one valid until at least
            // 11:00. It is also passed to the reprocess, date and duplicity calls.
            DateTime dtBaseCertificado = DateTime.Now.AddMinutes(60);

            // Note rules for both products are created whatever the product. They are used by the
            // phases below and disposed at the end.
            MidNotaNfcRules midnotanfcRules = new MidNotaNfcRules(true);
            MidNotaNfeRules midnotanferules = new MidNotaNfeRules(true);

            // States queried for NFC-e notes without protocol in a later phase, filled from
            // ESTADOS_PROBLEMA_PROTOCOLO.
            List<string> lstEstados_Problema_Protocolo = new List<string>();

            try
            {
                string sErro_Schemas = "";
                string sReplace_Schemas = "";

                TcsParametrosRules.Parametro_Valor parametro_valor_Schemas = null;

                // Reads up to ten parameters named ERRO_SCHEMAS plus the upper-case label plus _0
                // to _9, stopping at the first one missing, and joins their values with "#": "a"
                // and "b" give "a#b#".
                for (int i = 0; i < 10; i++)
                {
                    parametro_valor_Schemas = tcsRules.Parametro("ERRO_SCHEMAS" + sCadeia_Produto.ToUpper() + "_" + i.ToString(), true);
                    if (parametro_valor_Schemas == null)
                    {
                        break;
                    }
                    else
                    {
                        sErro_Schemas = sErro_Schemas + parametro_valor_Schemas.ValorParametro + "#";
                    }
                }

                // Replacement values are read the same way, so the n-th REPLACE_SCHEMAS entry
                // pairs with the n-th ERRO_SCHEMAS entry.
                for (int i = 0; i < 10; i++)
                {
                    parametro_valor_Schemas = tcsRules.Parametro("REPLACE_SCHEMAS" + sCadeia_Produto.ToUpper() + "_" + i.ToString(), true);
                    if (parametro_valor_Schemas == null)
                    {
                        break;
                    }
                    else
                    {
                        sReplace_Schemas = sReplace_Schemas + parametro_valor_Schemas.ValorParametro + "#";
                    }
                }

                // The trailing "#" leaves an empty last element, so "a#b#" splits into "a", "b",
                // "". With no parameters, both arrays are a single "".
                strOriginalSchemas = sErro_Schemas.Split('#');
                strReplace_Schemas = sReplace_Schemas.Split('#');

                // Pairs match by index, so differing counts reset both arrays to a single "". Two
                // error values and one replacement give lengths 3 and 2, which triggers the reset.
                if (strOriginalSchemas.Length != strReplace_Schemas.Length)
                {
                    strOriginalSchemas = new string[] { "" };
                    strReplace_Schemas = new string[] { "" };
                }

                // Status codes for which notes are reprocessed. The list is extended below and
                // replaced by other code lists later in the method.
                lstCodigos = GetListaCodigosReenviar(true, false, idProduto, bValidar_Schema);

                // Codes whose inutilizations are passed over: the reprocess codes, fixed codes,
                // the empty code, "999" and the duplicity codes from ProcessosCorrecao. The list
                // is left on the instance; this method does not read it back.
                lstInutilizacoes_Desprezar = new List<string>();
                lstInutilizacoes_Desprezar.AddRange(lstCodigos);
                lstInutilizacoes_Desprezar.Add("100");
                lstInutilizacoes_Desprezar.Add("135");
                lstInutilizacoes_Desprezar.Add("150");
                lstInutilizacoes_Desprezar.Add("155");
                lstInutilizacoes_Desprezar.Add("703");
                lstInutilizacoes_Desprezar.Add("526");
                // "558" joins this list only for NFC-e.
                if (idProduto == ((int)TipoProduto.NFCe))
                {
                    lstInutilizacoes_Desprezar.Add("558");
                }
                lstInutilizacoes_Desprezar.Add("");
                lstInutilizacoes_Desprezar.Add("999");

                // Built here to read its two duplicity code lists.
                ProcessosCorrecao processo_Codigos_Duplicidade = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdDetalhe_Inutilizacao);
                lstInutilizacoes_Desprezar.AddRange(processo_Codigos_Duplicidade.lstCodigos_Duplicidade_Inutilizacao);
                lstInutilizacoes_Desprezar.AddRange(processo_Codigos_Duplicidade.lstCodigos_Duplicidade);

                // Distinct keeps the first occurrence of each code, in the original order.
                lstInutilizacoes_Desprezar = lstInutilizacoes_Desprezar.Distinct().ToList();

                /*************************
                Reenvio de notas que precisam ir para contingência
                *************************/

                string sCNPJ_BD = "";
                // Key fields of the note being re-queried at SEFAZ, reused across the
                // rejected-note loops.
                long lNota_BD = 0;
                string sSerie_BD = "";

                // Hours to wait before retrying notes whose code is in
                // sLista_Codigos_QRCode_Trigger, 24 without the parameter. int.TryParse writes 0
                // when the value does not parse, so "abc" gives 0 hours rather than 24.
                int iTempoReenviar = 24;
                TcsParametrosRules.Parametro_Valor parametro_valor_Horas = tcsRules.Parametro("HORA_AGUARDAR_REPROCESSAR", true);
                if (parametro_valor_Horas != null)
                {
                    int.TryParse(parametro_valor_Horas.ValorParametro, out iTempoReenviar);
                }

                // Stored in an instance field only when the parameter exists; otherwise the field
                // keeps the value it already had.
                TcsParametrosRules.Parametro_Valor parametro_valor_Codigos_Desistir_Contigencia = tcsRules.Parametro("CODIGOS_DESISTIR_CONTINGENCIA", true);
                if (parametro_valor_Codigos_Desistir_Contigencia != null)
                {
                    sLista_Retornos_Desistir_Contingencia = parametro_valor_Codigos_Desistir_Contigencia.ValorParametro;                                    
                }
        
                TcsParametrosRules.Parametro_Valor parametro_valor_Estados_Problema_Protocolo = null;

                // If reading or splitting the parameter throws, "MS" is appended to whatever had
                // been added so far. A missing parameter, by contrast, leaves the list empty.
                try 
                {
                    parametro_valor_Estados_Problema_Protocolo = tcsRules.Parametro("ESTADOS_PROBLEMA_PROTOCOLO", true);
                    if (parametro_valor_Estados_Problema_Protocolo != null)
                    {
                        string[] estados = parametro_valor_Estados_Problema_Protocolo.ValorParametro.Split(',');
                        foreach (string estado in estados)
                        {
                            // Entries are trimmed and blanks dropped, so "MS, SP,," yields MS and
                            // SP.
                            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(estado.Trim()))
                            {
                                lstEstados_Problema_Protocolo.Add(estado.Trim());
                            }
                        }
                    }
                }
                catch 
                {
                    lstEstados_Problema_Protocolo.Add("MS");
                }

                // Three extra codes are reprocessed after the configured ones: the empty code,
                // "999" and "223".
                lstCodigos.Add("");
                lstCodigos.Add("999");
                lstCodigos.Add("223");

                // Toggled on each page of code "999", so successive pages of that code alternate
                // the inversion flag passed to the query. For other codes the flag passed is
                // false.
                bool bInverte = false;

                List<string> lcUfs_Rejeicao_Schema = new List<string>();
                lcUfs_Rejeicao_Schema.Add("E215");
                lcUfs_Rejeicao_Schema.Add("E225");

                if (idProduto == ((int)TipoProduto.NFCe))
                {
                    // For each code, pages through notes by id. iMinNota starts at 0 and becomes
                    // the last id of each page, and another page is fetched only while the
                    // previous one was full. With a limit of 500 and 1,120 matching notes, the
                    // query runs three times (500, 500, 120).
                    foreach (string codigo in lstCodigos)
                    {
                        int iMinNota = 0;
                        try
                        {
                            do
                            {
                                iIDNOTA = 0;

                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Reprocessar " + codigo, iMinNota.ToString(), sNome_Arquivo_Log);
                                bPermitido = false;

                                if (codigo == "999")
                                {
                                    bInverte = !bInverte;
                                }

                                // The fourth argument is true when the code appears in the
                                // comma-delimited sLista_Codigos_QRCode_Trigger.
                                List<int> lstNotasNFC_Reprocessar = midnotanfcRules.GetNotasNFC_Reprocessar(iMinNota, codigo, iLimiteGeral, sLista_Codigos_QRCode_Trigger.Contains("," + codigo + ","), bInverte && codigo == "999");

                                if (lstNotasNFC_Reprocessar != null && lstNotasNFC_Reprocessar.Count() > 0)
                                {
                                    bPermitido = lstNotasNFC_Reprocessar.Count() == iLimiteGeral;

                                    foreach (int ID in lstNotasNFC_Reprocessar)
                                    {
                                        // After the page, iMinNota holds its last id, which the
                                        // next query takes as its start.
                                        iMinNota = ID;
                                        iIDNOTA = ID;

                                        // The note is re-read by id, since its status may have
                                        // changed after the page was fetched.
                                        MidNotaNfc midnotanfc_AUX = midnotanfcRules.GetNotasNFC_Dados_Nota(iIDNOTA, ref sMensagem_Erro);
                                        if (sMensagem_Erro != "")
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                        }

                                        // Skips notes whose status no longer equals the code being
                                        // processed.
                                        if (midnotanfc_AUX.CodStatus != codigo)
                                        {
                                            continue;
                                        }

                                        // The default cutoff is five minutes ago. QRCode trigger
                                        // codes push it back iTempoReenviar hours, and codes 280
                                        // to 299 set it to midnight today. The range check comes
                                        // second, so it wins: "290" at 10:00 uses today 00:00.
                                        DateTime _dtTempoBaseCorrecao = dtTempoBaseCorrecao;

                                        if (sLista_Codigos_QRCode_Trigger.Contains("," + midnotanfc_AUX.CodStatus + ","))
                                        {
                                            _dtTempoBaseCorrecao = DateTime.Now.AddHours(-iTempoReenviar);
                                        }

                                        // The emptiness check comes first so that an empty status
                                        // is not parsed.
                                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(midnotanfc_AUX.CodStatus) && int.Parse(midnotanfc_AUX.CodStatus) >= 280 && int.Parse(midnotanfc_AUX.CodStatus) <= 299)
                                        {
                                            _dtTempoBaseCorrecao = DateTime.Today;
                                        }

                                        // Notas_Reenviar decides from the status, received XML,
                                        // registration, cutoff, certificate horizon, reception
                                        // time, status byte and emission data whether the note was
                                        // marked for reprocessing.
                                        bool bMarcado_Reprocessamento = Notas_Reenviar(
                                                                    idProduto,
                                                                    midnotanfc_AUX.CodStatus,
                                                                    midnotanfc_AUX.XmlRecebido,
                                                                    midnotanfc_AUX.IdCadastro,
                                                                    _dtTempoBaseCorrecao,
                                                                    dtBaseCertificado,
                                                                    bValidar_Schema,
                                                                    midnotanfc_AUX.DataHoraRecepcao,
                                                                    midnotanfc_AUX.LxStatusNota,
                                                                    midnotanfc_AUX.NfEmissao);

                                        // When the note is not marked, its status is prefixed with
                                        // "E", so "999" becomes "E999" and the equality check
                                        // above no longer matches it for this code.
                                        if (!bMarcado_Reprocessamento)
                                        {
                                            // The message is the instance field
                                            // this.sMensagem_Erro, not the local one. The line
                                            // goes to the error file only when bArquivo_Erro is
                                            // set.
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Nota Rejeitada. " + this.sMensagem_Erro, "IdNota=" + iIDNOTA.ToString(), ((bArquivo_Erro) ? "Erro_" : "") + sNome_Arquivo_Log);
                                            MidNotaNfc _colMidNotaNfc = new MidNotaNfc()
                                            {
                                                IdNota = iIDNOTA,
                                                CodStatus = "E" + midnotanfc_AUX.CodStatus
                                            };

                                            // Only the id and the new status are set on the update
                                            // object.
                                            MidNotaNfcRules.UpdateNotaNFC(_colMidNotaNfc, true);
                                        }
                                    }
                                }
                            } while (bPermitido);


                        }
                        catch (Exception ex)
                        {
                            // A failure ends paging for this code only. The loop then moves on to
                            // the next code, with iMinNota back at 0.
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFC_Reprocessar", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                        }
                    }

                    // Proteção Processo incompleto
                    int iMinNotaIncompleto = 0;
                    // Notes listed as incomplete are paged the same way, by id from 0 in pages of
                    // iLimiteGeral.
                    try
                    {
                        do
                        {
                            iIDNOTA = 0;

                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Colocar em Processo Incompleto", "IdNota=" + iMinNotaIncompleto.ToString(), sNome_Arquivo_Log);
                            bPermitido = false;

                            List<int> lstNotasNFC_Processo_Incompleto = midnotanfcRules.GetNotasNFC_Processo_Incompleto(iMinNotaIncompleto, iLimiteGeral, ref sMensagem_Erro);

                            if (sMensagem_Erro != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                            }

                            if (lstNotasNFC_Processo_Incompleto != null && lstNotasNFC_Processo_Incompleto.Count() > 0)
                            {
                                bPermitido = lstNotasNFC_Processo_Incompleto.Count() == iLimiteGeral;

                                foreach (int ID in lstNotasNFC_Processo_Incompleto)
                                {
                                    iMinNotaIncompleto = ID;
                                    // Notas_Colocar_Processo_Incompleto receives no note id, so
                                    // iIDNOTA must be set to the note just before the call.
                                    iIDNOTA = ID;

                                    //Colocar como processo incompleto não terminou processamento
                                    Notas_Colocar_Processo_Incompleto(idProduto, dtTempoBaseCorrecao);
                                }
                            }

                        } while (bPermitido);

                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFC_Processo_Incompleto", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                    }

                    /*************************
                    Reprocessa Notas Rejeitadas                       
                    *************************/

                    lstCodigos = new List<string>();
                    // The code list is replaced: these four codes are re-queried at SEFAZ to
                    // confirm authorized or rejected notes.
                    lstCodigos.Add("100");
                    lstCodigos.Add("135");
                    lstCodigos.Add("150");
                    lstCodigos.Add("155");

                    ProcessosCorrecao processoRejeitados = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

                    foreach (string codigo in lstCodigos)
                    {
                        try
                        {
                            iIDNOTA = 0;
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consultar na Sefaz Autorizada/Rejeitada", codigo, sNome_Arquivo_Log);

                            // For NFC-e, each code is queried once, with no paging.
                            List<int> lNotasRejeitadas = midnotanfcRules.GetNotasNFC_Autorizadas_Rejeitadas(codigo, ref sMensagem_Erro);

                            if (sMensagem_Erro != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                            }

                            if (lNotasRejeitadas != null && lNotasRejeitadas.Count() > 0)
                            {
                                foreach (int lNotasRejeitadas_ID_NOTA in lNotasRejeitadas)
                                {
                                    iIDNOTA = lNotasRejeitadas_ID_NOTA;
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Processando", "IdNota=" + iIDNOTA.ToString(), sNome_Arquivo_Log);


                                    // The note's CNPJ/CPF, number and series are taken from the
                                    // full NFC-e query, filtered by id.
                                    var Nota_Rejeitada = (from f in midnotanfcRules.GetNotasNFC(true)
                                                          where
                                                          f.IdNota == lNotasRejeitadas_ID_NOTA
                                                          select new
                                                          {
                                                              CnpjCpf = f.CnpjCpf,
                                                              NfNumero = f.NfNumero,
                                                              NfSerie = f.NfSerie
                                                          }
                                                        ).FirstOrDefault();
                                    sCNPJ_BD = Nota_Rejeitada.CnpjCpf;
                                    lNota_BD = Nota_Rejeitada.NfNumero;
                                    sSerie_BD = Nota_Rejeitada.NfSerie;

                                    // The series text is converted with Convert.ToInt32. A
                                    // non-numeric series throws and ends this code's loop through
                                    // the catch below.
                                    var dados_Rejeitada = new DadosConsulta()
                                    {
                                        CNPJ = sCNPJ_BD,
                                        nNF = lNota_BD,
                                        serie = Convert.ToInt32(sSerie_BD),
                                        ConsultaSefaz = true,
                                        Somente_Consulta = true
                                    };

                                    // Usado para verificar se passa corretamente antes de efetivar update da base de dados. 
                                    retornoProtocoloNota = processoRejeitados.Correcao_Duplicidade_Nota(idProduto, dados_Rejeitada);
                                    // A null reply is only logged. Otherwise the consult-only
                                    // reply must carry one of the four codes. The call is then
                                    // repeated with Somente_Consulta false, and when that reply
                                    // also carries one of them, the note's XML is exported with
                                    // the NFC model.
                                    if (retornoProtocoloNota == null)
                                    {
                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consulta Sefaz Rejeitada/Autorizada não houve retorno", "", "Erro_" + sNome_Arquivo_Log);
                                    }
                                    else
                                    {
                                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(retornoProtocoloNota.cStat) || (!lstCodigos.Contains(retornoProtocoloNota.cStat)))
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consulta Sefaz Rejeitada/Autorizada não houve retorno esperado", retornoProtocoloNota, "Erro_" + sNome_Arquivo_Log);
                                        }
                                        else
                                        {
                                            // The second call reuses the same DadosConsulta, with
                                            // only Somente_Consulta changed.
                                            dados_Rejeitada.Somente_Consulta = false;
                                            retornoProtocoloNota = processoRejeitados.Correcao_Duplicidade_Nota(idProduto, dados_Rejeitada);
                                            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(retornoProtocoloNota.cStat) || (!lstCodigos.Contains(retornoProtocoloNota.cStat)))
                                            {
                                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consulta Sefaz Rejeitada/Autorizada não houve retorno esperado após atualizar Banco", retornoProtocoloNota, "Erro_" + sNome_Arquivo_Log);
                                            }
                                            else
                                            {
                                                // exportar para o log
                                                transforma_lotes_log.XML_Export_Path(iIDNOTA, Convert.ToInt32(dmvLxModeloNF._NFC.Value), 0);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFC_Autorizadas_Rejeitadas", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                        }
                    }
                }
                else
                {
                    // The NFe reprocess loop pages like the NFC-e one but has no QRCode trigger
                    // and no inversion flag.
                    foreach (string codigo in lstCodigos)
                    {
                        int iMinNota = 0;
                        try
                        {
                            do
                            {
                                iIDNOTA = 0;

                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Reprocessar " + codigo, iMinNota.ToString(), sNome_Arquivo_Log);
                                bPermitido = false;

                                List<int> lstNotasNFe_Reprocessar = midnotanferules.GetNotasNFe_Reprocessar(iMinNota, codigo, iLimiteGeral);

                                if (lstNotasNFe_Reprocessar != null && lstNotasNFe_Reprocessar.Count() > 0)
                                {
                                    bPermitido = lstNotasNFe_Reprocessar.Count() == iLimiteGeral;

                                    foreach (int ID in lstNotasNFe_Reprocessar)
                                    {
                                        iMinNota = ID;
                                        iIDNOTA = ID;

                                        var midnotanfe_AUX = midnotanferules.GetNotasNFe_Dados_Nota(iIDNOTA, ref sMensagem_Erro);
                                        if (sMensagem_Erro != "")
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                        }

                                        if (midnotanfe_AUX.CodStatus != codigo)
                                        {
                                            continue;
                                        }

                                        DateTime _dtTempoBaseCorrecao = dtTempoBaseCorrecao;

                                        // For NFe, six listed codes get a cutoff of midnight today
                                        // instead of the 280 to 299 range. So "284" uses today
                                        // 00:00, while "285" keeps the five-minute cutoff.
                                        if (",281,284,290,291,294,297,".Contains("," + midnotanfe_AUX.CodStatus + ","))
                                        {
                                            _dtTempoBaseCorrecao = DateTime.Today;
                                        }

                                        // NFe passes the current time where NFC-e passes the
                                        // note's reception time.
                                        bool bMarcado_Reprocessamento = Notas_Reenviar(
                                                                    idProduto,
                                                                    midnotanfe_AUX.CodStatus,
                                                                    midnotanfe_AUX.XmlRecebido,
                                                                    midnotanfe_AUX.IdCadastro,
                                                                    _dtTempoBaseCorrecao,
                                                                    dtBaseCertificado,
                                                                    bValidar_Schema,
                                                                    DateTime.Now,
                                                                    midnotanfe_AUX.LxStatusNota,
                                                                    midnotanfe_AUX.NfEmissao);

                                        // The same "E" prefix rule as for NFC-e keeps the note out
                                        // of this code's later pages.
                                        if (!bMarcado_Reprocessamento)
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Nota Rejeitada. " + this.sMensagem_Erro, "IdNota=" + iIDNOTA.ToString(), ((bArquivo_Erro) ? "Erro_" : "") + sNome_Arquivo_Log);
                                            MidNotaNfe _midnotafe = new MidNotaNfe()
                                            {
                                                IdNota = iIDNOTA,
                                                CodStatus = "E" + midnotanfe_AUX.CodStatus
                                            };

                                            MidNotaNfeRules.UpdateNotaNFe(_midnotafe, true);
                                        }
                                    }
                                }
                            } while (bPermitido);


                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFe_Reprocessar", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                        }
                    }


                    // Proteção Processo incompleto
                    int iMinNotaIncompleto = 0;
                    // NFe incomplete-process paging. As with NFC-e, the helper reads the note from
                    // iIDNOTA.
                    try
                    {
                        do
                        {
                            iIDNOTA = 0;

                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Colocar em Processo Incompleto", iMinNotaIncompleto.ToString(), sNome_Arquivo_Log);
                            bPermitido = false;

                            List<int> lstNotasNFe_Processo_Incompleto = midnotanferules.GetNotasNFe_Processo_Incompleto(iMinNotaIncompleto, iLimiteGeral, ref sMensagem_Erro);

                            if (sMensagem_Erro != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                            }

                            if (lstNotasNFe_Processo_Incompleto != null && lstNotasNFe_Processo_Incompleto.Count() > 0)
                            {
                                bPermitido = lstNotasNFe_Processo_Incompleto.Count() == iLimiteGeral;

                                foreach (int ID in lstNotasNFe_Processo_Incompleto)
                                {
                                    iMinNotaIncompleto = ID;
                                    iIDNOTA = ID;

                                    //Colocar como processo incompleto não terminou processamento
                                    Notas_Colocar_Processo_Incompleto(idProduto, dtTempoBaseCorrecao);
                                }
                            }

                        } while (bPermitido);

                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFe_Processo_Incompleto", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                    }

                    /*************************
                    Reprocessa Notas Rejeitadas                                      
                        ***************************/
                    lstCodigos = new List<string>();
                    // The same four confirmation codes as for NFC-e.
                    lstCodigos.Add("100");
                    lstCodigos.Add("135");
                    lstCodigos.Add("150");
                    lstCodigos.Add("155");

                    ProcessosCorrecao processoRejeitados = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

                    foreach (string codigo in lstCodigos)
                    {
                        // Unlike the NFC-e version, this loop repeats while a full page of
                        // iLimiteGeral ids comes back. The query takes no starting id, and
                        // iMinNota only feeds the log line.
                        int iMinNota = 0;

                        try
                        {
                            do
                            {
                                iIDNOTA = 0;
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consultar na Sefaz Autorizada/Rejeitada " + codigo, iMinNota.ToString(), sNome_Arquivo_Log);

                                bPermitido = false;

                                List<int> lNotasRejeitadas = midnotanferules.GetNotasNFe_Autorizadas_Rejeitadas(codigo, ref sMensagem_Erro);

                                if (sMensagem_Erro != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                }

                                if (lNotasRejeitadas != null && lNotasRejeitadas.Count() > 0)
                                {
                                    bPermitido = lNotasRejeitadas.Count() == iLimiteGeral;
                                    foreach (int lNotasRejeitadas_ID_NOTA in lNotasRejeitadas)
                                    {
                                        iMinNota = lNotasRejeitadas_ID_NOTA;
                                        iIDNOTA = lNotasRejeitadas_ID_NOTA;
                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Processando", "IdNota=" + iIDNOTA.ToString(), sNome_Arquivo_Log);


                                        // Key fields come from the full NFe query, filtered by id.
                                        var Nota_Rejeitada = (from f in midnotanferules.GetNotasNFe()
                                                              where
                                                              f.IdNota == lNotasRejeitadas_ID_NOTA
                                                              select new
                                                              {
                                                                  CnpjCpf = f.CnpjCpf,
                                                                  NfNumero = f.NfNumero,
                                                                  NfSerie = f.NfSerie
                                                              }
                                                        ).FirstOrDefault();
                                        sCNPJ_BD = Nota_Rejeitada.CnpjCpf;
                                        lNota_BD = Nota_Rejeitada.NfNumero;
                                        sSerie_BD = Nota_Rejeitada.NfSerie;

                                        var dados_Rejeitada = new DadosConsulta()
                                        {
                                            CNPJ = sCNPJ_BD,
                                            nNF = lNota_BD,
                                            serie = Convert.ToInt32(sSerie_BD),
                                            ConsultaSefaz = true,
                                            Somente_Consulta = true
                                        };

                                        // Usado para verificar se passa corretamente antes de efetivar update da base de dados. 
                                        retornoProtocoloNota = processoRejeitados.Correcao_Duplicidade_Nota(idProduto, dados_Rejeitada);
                                        // Same two-step confirmation as for NFC-e; success exports
                                        // the XML with the NFE model.
                                        if (retornoProtocoloNota == null)
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consulta Sefaz Rejeitada/Autorizada não houve retorno", "", "Erro_" + sNome_Arquivo_Log);
                                        }
                                        else
                                        {
                                            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(retornoProtocoloNota.cStat) || (!lstCodigos.Contains(retornoProtocoloNota.cStat)))
                                            {
                                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consulta Sefaz Rejeitada/Autorizada não houve retorno esperado", retornoProtocoloNota, "Erro_" + sNome_Arquivo_Log);
                                            }
                                            else
                                            {
                                                dados_Rejeitada.Somente_Consulta = false;
                                                retornoProtocoloNota = processoRejeitados.Correcao_Duplicidade_Nota(idProduto, dados_Rejeitada);
                                                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(retornoProtocoloNota.cStat) || (!lstCodigos.Contains(retornoProtocoloNota.cStat)))
                                                {
                                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Consulta Sefaz Rejeitada/Autorizada não houve retorno esperado após atualizar Banco", retornoProtocoloNota, "Erro_" + sNome_Arquivo_Log);
                                                }
                                                else
                                                {
                                                    // exportar para o log
                                                    transforma_lotes_log.XML_Export_Path(iIDNOTA, Convert.ToInt32(dmvLxModeloNF._NFE.Value), 0);
                                                }
                                            }
                                        }
                                    }
                                }
                            } while (bPermitido);

                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFe_Autorizadas_Rejeitadas", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures outside the per-code catches, such as in the schema or code-list setup,
                // end the rest of this block.
                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
            }

            /*************************
             Reenviar Inutilizações 
             - Buscar último ID processado   
            ***************************/

            bool bEntrar = true;
            int iIdCorrecao_Reenvio_Inutilizacao = 0;
            string gRetorno_Reenvio_Inutilizacao = "";
            string sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO = "";

            TcsParametrosRules.Parametro_Valor prmro = null;
            TcsParametrosRules.Parametro_Valor prmrDT = null;
            TcsParametrosRules.Parametro_Valor prmrEmpresa = null;

            // Cursor per duplicity code: the last note id handled, kept in a parameter named
            // ULTIMO_ID_DUPLICIDADE_ plus the code, the label and the PDE_ID value.
            Dictionary<string, int> dctIdNotaCorrecao_Reenvio_Inutilizacao = new Dictionary<string, int>();
            // If the setup below fails, this stays empty and the duplicity cursor loop has nothing
            // to do.
            IEnumerable<string> lstCodigos_Duplicidades = new List<string>();

            try
            {
                using (TcsParametrosRules tcsRulesParametros = new TcsParametrosRules())
                {
                    // sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO holds the PDE_ID parameter value,
                    // which ends the cursor and marker parameter names. Without PDE_ID it stays
                    // "", and the names end in "_".
                    prmrEmpresa = tcsRulesParametros.Parametro("PDE_ID", true);
                    if (prmrEmpresa != null)
                    {
                        sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO = prmrEmpresa.ValorParametro;
                    }

                    // The inutilization and duplicity block is skipped when the stored marker
                    // equals today's date in dd/MM/yyyy form. The marker is rewritten after the
                    // inutilization reprocessing below.
                    prmrDT = tcsRulesParametros.Parametro("ULTIMO_PROCESSAMENTO_INUTILIZACAO_" + sCadeia_Produto + "_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, true);
                    if (prmrDT != null)
                    {
                        string gData_BDParametro = prmrDT.ValorParametro;
                        if (gData_BDParametro == DateTime.Today.ToString("dd/MM/yyyy"))
                        {
                            bEntrar = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure here leaves bEntrar true, so the block runs.
                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Não é possível recuperar parâmetros de Processamento de Inutilização " + ex.ToString(), "Erro_" + sNome_Arquivo_Log, "");
            }

            // Date format from util, passed to the contingency and awaiting-authorization queries
            // later.
            sFormato_Data_Oracle = util.Formato_Data_Oracle(false);

            if (bEntrar)
            {

                // Two processors: one bound to the inutilization services, the other to
                // lstIdDetalhe and the authorization services. Each gets the homologation flag
                // below.
                ProcessosCorrecao processo_Correcao_Duplicidade_Inutilizacao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdDetalhe_Inutilizacao);
                ProcessosCorrecao processo_Correcao_Duplicidade_geral = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdDetalhe, lstIdDetalhe_Autorizacao);

                try 
                { 

                processo_Correcao_Duplicidade_Inutilizacao.bAmbienteHomologacao_Correcao_Limpeza = bAmbienteHomologacao_Correcao_Limpeza;
                processo_Correcao_Duplicidade_geral.bAmbienteHomologacao_Correcao_Limpeza = bAmbienteHomologacao_Correcao_Limpeza;

                    // Both processors' code lists are appended to lstCodigosReenvioInutilizacao.
                    // lstCodigos_Inutilizacao ends as the general processor's duplicity list,
                    // which the Sort below orders in place.
                    lstCodigos_Inutilizacao = processo_Correcao_Duplicidade_Inutilizacao.lstCodigos_Duplicidade_Inutilizacao;
                    lstCodigosReenvioInutilizacao.AddRange(lstCodigos_Inutilizacao);
                    lstCodigos_Inutilizacao = processo_Correcao_Duplicidade_geral.lstCodigos_Duplicidade;
                    lstCodigosReenvioInutilizacao.AddRange(lstCodigos_Inutilizacao);

                    lstCodigos_Inutilizacao.Sort();

                    // Distinct is deferred: lstCodigos_Duplicidades enumerates the list object it
                    // was built on each time it is looped over, so the later reassignment of
                    // lstCodigos_Inutilizacao does not change it.
                    lstCodigos_Duplicidades = lstCodigos_Inutilizacao.Distinct();

                    // A missing or non-numeric cursor starts the code at 0, while "4512" starts it
                    // at note 4512. Because of Distinct, Dictionary.Add does not see the same code
                    // twice.
                    foreach (string gCodigo in lstCodigos_Duplicidades)
                    {

                        using (TcsParametrosRules tcsRulesI = new TcsParametrosRules())
                        {
                            prmro = tcsRulesI.Parametro("ULTIMO_ID_DUPLICIDADE_" + gCodigo + "_" + sCadeia_Produto + "_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, true);
                            if (prmro != null)
                            {
                                int cd = 0;
                                if (int.TryParse(prmro.ValorParametro, out cd))
                                {
                                    int VL_CD_INUTILIZACAO_REENVIAR = int.Parse(prmro.ValorParametro);
                                    dctIdNotaCorrecao_Reenvio_Inutilizacao.Add(gCodigo, VL_CD_INUTILIZACAO_REENVIAR);
                                }
                                else
                                {
                                    dctIdNotaCorrecao_Reenvio_Inutilizacao.Add(gCodigo, 0);
                                }
                            }
                            else
                            {
                                dctIdNotaCorrecao_Reenvio_Inutilizacao.Add(gCodigo, 0);
                            }
                        }

                    }

                }
                catch (Exception ex)
                {
                    // On failure the code sequence is emptied, so the cursor loop below, which
                    // indexes the dictionary, has nothing to do.
                    lstCodigos_Duplicidades = new List<string>();
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Não é possível Recuperar Último ID a Reprocessar " + ex.ToString(), "Erro_" + sNome_Arquivo_Log, "");
                }

                /***********************
            Reenvio se houver notas inutilizadas rejeitadas.                             
                *************************/

                try
                {
                    // Inutilization codes: those from GetListaCodigosReenviar plus null,
                    // "AGUARDANDO", "" and the codes found on notes to be inutilized.
                    lstCodigos_Inutilizacao = GetListaCodigosReenviar(false, true, idProduto, false);
                    // null is a real entry. The default string sort places it first, and the note
                    // query receives it as the code.
                    lstCodigos_Inutilizacao.Add(null);
                    lstCodigos_Inutilizacao.Add("AGUARDANDO");
                    lstCodigos_Inutilizacao.Add("");
                    lstCodigosReenvioInutilizacao.AddRange(lstCodigos_Inutilizacao);

                    List<string> lstCodigos_Inutilizacao_Notas = new List<string>();

                    if (idProduto == ((int)TipoProduto.NFCe))
                    {
                        // Foi necessário buscar dessa maneira as notas de inutilização devido a reejeição de Erro 226 em handshaking e alguns códigos de cabeçalho.                       
                        lstCodigos_Inutilizacao_Notas = midnotanfcRules.GetNotasNFC_Inutilizar_Lista_Codigos(ref sMensagem_Erro);
                    }
                    else
                    {
                        // For NFe, the codes found on notes come from
                        // GetNotasNFe_Inutilizar_Lista_Codigos.
                        lstCodigos_Inutilizacao_Notas = midnotanferules.GetNotasNFe_Inutilizar_Lista_Codigos(ref sMensagem_Erro);
                    }

                    if (sMensagem_Erro != "")
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                    }
                    // A null result leaves the fixed codes as they are.
                    if (lstCodigos_Inutilizacao_Notas != null)
                    {
                        lstCodigos_Inutilizacao.AddRange(lstCodigos_Inutilizacao_Notas);
                    }

                    // Sorted and made distinct, so each code is processed once per status value.
                    lstCodigos_Inutilizacao.Sort();
                    IEnumerable<string> lstCodigos_Reenvio_Inutilizacao = lstCodigos_Inutilizacao.Distinct();

                    // Each code is processed twice, once with REJEITADO and once with
                    // INUTILIZACAO_REPROVADA.
                    List<byte> lstLxStatuNota = new List<byte>();
                    lstLxStatuNota.Add(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                    lstLxStatuNota.Add(Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value));

                    foreach (byte LxStatuNota in lstLxStatuNota)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Reprocessar Rejeição", LxStatuNota, sNome_Arquivo_Log);
                        foreach (string gCodigo in lstCodigos_Reenvio_Inutilizacao)
                        {
                            // Codes containing "E", such as "E215", are skipped. null passes, and
                            // "AGUARDANDO" has no "E", so it passes too.
                            if (gCodigo == null || !gCodigo.Contains("E"))
                            {
                                if (idProduto == ((int)TipoProduto.NFCe))
                                {
                                    int iMinNota = 0;

                                    try
                                    {
                                        do
                                        {
                                            iIDNOTA = 0;
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Reprocessar Inutilizações " + (gCodigo == null ? "null" : gCodigo), iMinNota.ToString(), sNome_Arquivo_Log);

                                            bPermitido = false;

                                            // The fourth argument is true only for "AGUARDANDO".
                                            List<int> lstNotasNFC_Reprocessar = midnotanfcRules.GetNotasNFC_Inutilizar(iMinNota, gCodigo, iLimiteGeral, ((gCodigo == "AGUARDANDO")), LxStatuNota, ref sMensagem_Erro);

                                            if (sMensagem_Erro != "")
                                            {
                                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                            }

                                            if (lstNotasNFC_Reprocessar != null && lstNotasNFC_Reprocessar.Count() > 0)
                                            {
                                                bPermitido = lstNotasNFC_Reprocessar.Count() == iLimiteGeral;

                                                foreach (int ID in lstNotasNFC_Reprocessar)
                                                {
                                                    iMinNota = ID;
                                                    iIDNOTA = ID;

                                                    MidNotaNfc midnotanfc_AUX = midnotanfcRules.GetNotasNFC_Dados_Nota(iIDNOTA, ref sMensagem_Erro);
                                                    if (sMensagem_Erro != "")
                                                    {
                                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                                    }
                                                    // A note is handled when its status equals the code
                                                    // (null matches null) or, for "AGUARDANDO", whatever
                                                    // its status.
                                                    if (!(midnotanfc_AUX.CodStatus == gCodigo || gCodigo == "AGUARDANDO"))
                                                    {
                                                        continue;
                                                    }

                                                    DateTime _dtTempoBaseCorrecao = dtTempoBaseCorrecao;

                                                    // The same six-code midnight cutoff as in the NFe
                                                    // reprocess loop.
                                                    if (",281,284,290,291,294,297,".Contains("," + midnotanfc_AUX.CodStatus + ","))
                                                    {
                                                        _dtTempoBaseCorrecao = DateTime.Today;
                                                    }

                                                    // Set by Inutilizacao_Reenviar when the note must
                                                    // wait for the original inutilization.
                                                    bool bAguardar_Inutilizacao_Original_Enviada = false;
                                                    bool bMarcado_Reprocessamento = Inutilizacao_Reenviar(
                                                                idProduto,
                                                                midnotanfc_AUX.CodStatus,
                                                                midnotanfc_AUX.XmlRecebido,
                                                                midnotanfc_AUX.IdCadastro,
                                                                _dtTempoBaseCorrecao,
                                                                dtBaseCertificado,
                                                                bValidar_Schema,
                                                                midnotanfc_AUX.NfNumero,
                                                                ref bAguardar_Inutilizacao_Original_Enviada);

                                                    if (!bMarcado_Reprocessamento)
                                                    {

                                                        // An empty status becomes "", so the "E" prefix
                                                        // below yields "E" rather than working on null.
                                                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(midnotanfc_AUX.CodStatus))
                                                        {
                                                            midnotanfc_AUX.CodStatus = "";
                                                        }

                                                        // An empty status outside homologation gives null;
                                                        // otherwise the result is "E" plus the status. So
                                                        // "215" gives "E215", and "" in homologation gives
                                                        // "E".
                                                        string cCodigoStatus = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(midnotanfc_AUX.CodStatus)) && (!bAmbienteHomologacao_Correcao_Limpeza)) ? null : "E" + midnotanfc_AUX.CodStatus;

                                                        // The note is updated when it must wait for the
                                                        // original inutilization (it then gets
                                                        // INUTILIZACAO_REPROVADA) or when it has a new code.
                                                        // An empty status outside homologation with no wait
                                                        // writes nothing.
                                                        if ((bAguardar_Inutilizacao_Original_Enviada) || (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(cCodigoStatus)))
                                                        {
                                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Inutilização Rejeitada " + this.sMensagem_Erro, "IdNota=" + iIDNOTA.ToString(), ((bArquivo_Erro) ? "Erro_" : "") + sNome_Arquivo_Log);
                                                            MidNotaNfc _colMidNotaNfc = new MidNotaNfc()
                                                            {
                                                                IdNota = iIDNOTA,
                                                                LxStatusNota = ((bAguardar_Inutilizacao_Original_Enviada)) ? lxStatusNota_Inutilizacao_Reprovada : midnotanfc_AUX.LxStatusNota,
                                                                CodStatus = cCodigoStatus
                                                            };

                                                            MidNotaNfcRules.UpdateNotaNFC(_colMidNotaNfc, true);
                                                        }
                                                    }
                                                }
                                            }
                                        } while (bPermitido);
                                        continue;

                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure ends this code for the current status value;
                                        // the loop goes on with the next code.
                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFC_Inutilizar", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                                        continue;
                                    }

                                }
                                else
                                {
                                    // NFe mirror of the NFC-e inutilization loop, with the same
                                    // matching, cutoff and status rules.
                                    int iMinNota = 0;

                                    try
                                    {
                                        do
                                        {
                                            iIDNOTA = 0;
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Reprocessar Inutilizações " + (gCodigo == null ? "null" : gCodigo), iMinNota.ToString(), sNome_Arquivo_Log);

                                            bPermitido = false;

                                            List<int> lstNotasNFe_Reprocessar = midnotanferules.GetNotasNFe_Inutilizar(iMinNota, gCodigo, iLimiteGeral, ((gCodigo == "AGUARDANDO")), LxStatuNota, ref sMensagem_Erro);

                                            if (sMensagem_Erro != "")
                                            {
                                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                            }

                                            if (lstNotasNFe_Reprocessar != null && lstNotasNFe_Reprocessar.Count() > 0)
                                            {
                                                bPermitido = lstNotasNFe_Reprocessar.Count() == iLimiteGeral;

                                                foreach (int ID in lstNotasNFe_Reprocessar)
                                                {
                                                    iMinNota = ID;
                                                    iIDNOTA = ID;

                                                    var midnotanfe_AUX = midnotanferules.GetNotasNFe_Dados_Nota(iIDNOTA, ref sMensagem_Erro);
                                                    if (sMensagem_Erro != "")
                                                    {
                                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                                    }
                                                    if (!(midnotanfe_AUX.CodStatus == gCodigo || gCodigo == "AGUARDANDO"))
                                                    {
                                                        continue;
                                                    }

                                                    DateTime _dtTempoBaseCorrecao = dtTempoBaseCorrecao;

                                                    if (",281,284,290,291,294,297,".Contains("," + midnotanfe_AUX.CodStatus + ","))
                                                    {
                                                        _dtTempoBaseCorrecao = DateTime.Today;
                                                    }

                                                    bool bAguardar_Inutilizacao_Original_Enviada = false;
                                                    bool bMarcado_Reprocessamento = Inutilizacao_Reenviar(
                                                                idProduto,
                                                                midnotanfe_AUX.CodStatus,
                                                                midnotanfe_AUX.XmlRecebido,
                                                                midnotanfe_AUX.IdCadastro,
                                                                _dtTempoBaseCorrecao,
                                                                dtBaseCertificado,
                                                                bValidar_Schema,
                                                                midnotanfe_AUX.NfNumero,
                                                                ref bAguardar_Inutilizacao_Original_Enviada);

                                                    if (!bMarcado_Reprocessamento)
                                                    {

                                                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(midnotanfe_AUX.CodStatus))
                                                        {
                                                            midnotanfe_AUX.CodStatus = "";
                                                        }

                                                        string cCodigoStatus = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(midnotanfe_AUX.CodStatus)) && (!bAmbienteHomologacao_Correcao_Limpeza)) ? null : "E" + midnotanfe_AUX.CodStatus;

                                                        if ((bAguardar_Inutilizacao_Original_Enviada) || (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(cCodigoStatus)))
                                                        {

                                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Inutilização Rejeitada " + this.sMensagem_Erro, "IdNota=" + iIDNOTA.ToString(), ((bArquivo_Erro) ? "Erro_" : "") + sNome_Arquivo_Log);
                                                            MidNotaNfe _midnotafe = new MidNotaNfe()
                                                            {
                                                                IdNota = iIDNOTA,
                                                                LxStatusNota = ((bAguardar_Inutilizacao_Original_Enviada)) ? lxStatusNota_Inutilizacao_Reprovada : midnotanfe_AUX.LxStatusNota,
                                                                CodStatus = cCodigoStatus
                                                            };

                                                            MidNotaNfeRules.UpdateNotaNFe(_midnotafe, true);
                                                        }
                                                    }
                                                }
                                            }
                                        } while (bPermitido);

                                    }
                                    catch (Exception ex)
                                    {
                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFe_Inutilizar", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                                    }
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                }

                /***********************
            Atualizar último ID reprocessado  
                *************************/

                try
                {
                    // Writes today's marker in dd/MM/yyyy form after the inutilization
                    // reprocessing, creating the parameter the first time. A non-empty return
                    // string is an error and is logged.
                    using (TcsParametrosRules tcsRulesDT = new TcsParametrosRules())
                    {
                        if (prmrDT == null)
                        {
                            gRetorno_Reenvio_Inutilizacao = tcsRulesDT.Cria_Parametro("ULTIMO_PROCESSAMENTO_INUTILIZACAO_" + sCadeia_Produto + "_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, "Último Processamento de Reenvio de Inutilizações", DateTime.Today.ToString("dd/MM/yyyy"), ref iIdCorrecao_Reenvio_Inutilizacao, true);
                        }
                        else
                        {
                            gRetorno_Reenvio_Inutilizacao = tcsRulesDT.Atualiza_Parametro(prmrDT.IdParametroValor, DateTime.Today.ToString("dd/MM/yyyy"), true);
                        }

                        if (gRetorno_Reenvio_Inutilizacao != "")
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", gRetorno_Reenvio_Inutilizacao, "Erro_" + sNome_Arquivo_Log);
                        }
                    }

                }
                catch (Exception ex)
                {
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Não é possível atualizar parâmetros de  Inutilização " + ex.ToString(), "Erro_" + sNome_Arquivo_Log, "");
                }

                // Out value from Processamento_Duplicidades_Rejeitadas that chooses between the
                // duplicate-authorization and duplicate-inutilization corrections.
                bool bRetorno_atualização_Duplicidades = true;
                try
                {
                    foreach (string gCodigo in lstCodigos_Duplicidades)
                    {

                        // Each code resumes from its stored cursor; every code here passed through
                        // the dictionary-filling loop above.
                        int iMinNota = dctIdNotaCorrecao_Reenvio_Inutilizacao[gCodigo];

                        if (idProduto == ((int)TipoProduto.NFCe))
                        {
                            try
                            {

                                do
                                {

                                    iIDNOTA = 0;
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Duplicidades Rejeitadas " + gCodigo, iMinNota.ToString(), sNome_Arquivo_Log);

                                    bPermitido = false;

                                    // Lists notes whose status is the code with "E" in front, that
                                    // is, notes marked earlier as rejected for it.
                                    List<int> lstNotasNFC_Reprocessar = midnotanfcRules.GetNotasNFC_Duplicidade_Rejeitada(iMinNota, iLimiteGeral, "E" + gCodigo, ref sMensagem_Erro);

                                    if (sMensagem_Erro != "")
                                    {
                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                    }

                                    // Computed before the loop; a break below can still stop the
                                    // paging.
                                    bPermitido = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFC_Reprocessar) && lstNotasNFC_Reprocessar.Count() == iLimiteGeral);

                                    if (lstNotasNFC_Reprocessar != null && lstNotasNFC_Reprocessar.Count() > 0)
                                    {

                                        foreach (int ID in lstNotasNFC_Reprocessar)
                                        {
                                            iIDNOTA = ID;

                                            var Nota_Duplicada = (from f in midnotanfcRules.GetNotasNFC(true)
                                                                  where
                                                                  f.IdNota == iIDNOTA
                                                                  select new
                                                                  {
                                                                      LxStatusNota = f.LxStatusNota,
                                                                      IdCadastro = f.IdCadastro,
                                                                      IdNota = f.IdNota,
                                                                      CodStatus = f.CodStatus,
                                                                      CnpjCpf = f.CnpjCpf,
                                                                      NfNumero = f.NfNumero,
                                                                      NfSerie = f.NfSerie
                                                                  }
                                                        ).FirstOrDefault();

                                            // Paging for this code stops at the first note whose
                                            // status is no longer "E" plus the code, or that is
                                            // PROCESSO_INCOMPLETO. The cursor is not moved to that
                                            // note, so it stays at the last note handled before
                                            // it.
                                            if (Nota_Duplicada.CodStatus != "E" + gCodigo)
                                            {
                                                bPermitido = false;
                                                break;
                                            }
                                            else
                                            {
                                                if (Nota_Duplicada.LxStatusNota == lxStatusNota_Processo_Incompleto)
                                                {
                                                    bPermitido = false;
                                                    break;
                                                }
                                                else
                                                {
                                                    bRetorno_atualização_Duplicidades = true;
                                                    // Processamento_Duplicidades_Rejeitadas decides
                                                    // whether to act. Its out flag picks
                                                    // Correcao_Duplicidades when true and
                                                    // Correcao_Inutilizacoes_Duplicadas when false.
                                                    bool bProcess = Processamento_Duplicidades_Rejeitadas(iIDNOTA, out bRetorno_atualização_Duplicidades);

                                                    if (bProcess)
                                                    {
                                                        if (bRetorno_atualização_Duplicidades)
                                                        {
                                                            // The NFC-e branch passes the bare code, while the
                                                            // NFe branch passes the note's stored status, which
                                                            // here is "E" plus the code.
                                                            processo_Correcao_Duplicidade_geral.Correcao_Duplicidades(iIDNOTA, idProduto, Nota_Duplicada.IdCadastro, dtBaseCertificado, gCodigo, Nota_Duplicada.CnpjCpf, Nota_Duplicada.NfNumero, Nota_Duplicada.NfSerie, true);
                                                        }
                                                        else
                                                        {
                                                            processo_Correcao_Duplicidade_Inutilizacao.Correcao_Inutilizacoes_Duplicadas(iIDNOTA, idProduto, gCodigo, "", 0, "");
                                                        }
                                                    }

                                                    // The cursor advances for each handled note, whether
                                                    // or not a correction ran.
                                                    dctIdNotaCorrecao_Reenvio_Inutilizacao[gCodigo] = ID;
                                                    iMinNota = ID;
                                                }
                                            }
                                        }
                                    }
                                } while (bPermitido);
                            }
                            catch (Exception ex)
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFC_Duplicadas", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                            }
                        }
                        else
                        {
                            try
                            {
                                do
                                {
                                    iIDNOTA = 0;
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Duplicidades Rejeitadas " + gCodigo, iMinNota.ToString(), sNome_Arquivo_Log);

                                    bPermitido = false;

                                    List<int> lstNotasNFe_Reprocessar = midnotanferules.GetNotasNFe_Duplicidade_Rejeitada(iMinNota, iLimiteGeral, "E" + gCodigo, ref sMensagem_Erro);

                                    if (sMensagem_Erro != "")
                                    {
                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                    }

                                    bPermitido = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFe_Reprocessar) && lstNotasNFe_Reprocessar.Count() == iLimiteGeral);

                                    if (lstNotasNFe_Reprocessar != null && lstNotasNFe_Reprocessar.Count() > 0)
                                    {

                                        foreach (int ID in lstNotasNFe_Reprocessar)
                                        {
                                            iIDNOTA = ID;

                                            var Nota_Duplicada = (from f in midnotanferules.GetNotasNFe()
                                                                  where
                                                                  f.IdNota == iIDNOTA
                                                                  select new
                                                                  {
                                                                      LxStatusNota = f.LxStatusNota,
                                                                      IdCadastro = f.IdCadastro,
                                                                      IdNota = f.IdNota,
                                                                      CodStatus = f.CodStatus,
                                                                      CnpjCpf = f.CnpjCpf,
                                                                      NfNumero = f.NfNumero,
                                                                      NfSerie = f.NfSerie
                                                                  }
                                                        ).FirstOrDefault();

                                            if (Nota_Duplicada.CodStatus != "E" + gCodigo)
                                            {
                                                bPermitido = false;
                                                break;
                                            }
                                            else
                                            {
                                                if (Nota_Duplicada.LxStatusNota == lxStatusNota_Processo_Incompleto)
                                                {
                                                    bPermitido = false;
                                                    break;
                                                }
                                                else
                                                {

                                                    bRetorno_atualização_Duplicidades = true;
                                                    bool bProcess = Processamento_Duplicidades_Rejeitadas(iIDNOTA, out bRetorno_atualização_Duplicidades);
                                                    if (bProcess)
                                                    {
                                                        if (bRetorno_atualização_Duplicidades)
                                                        {
                                                            processo_Correcao_Duplicidade_geral.Correcao_Duplicidades(iIDNOTA, idProduto, Nota_Duplicada.IdCadastro, dtBaseCertificado, Nota_Duplicada.CodStatus, Nota_Duplicada.CnpjCpf, Nota_Duplicada.NfNumero, Nota_Duplicada.NfSerie, true);
                                                        }
                                                        else
                                                        {
                                                            processo_Correcao_Duplicidade_Inutilizacao.Correcao_Inutilizacoes_Duplicadas(iIDNOTA, idProduto, gCodigo, "", 0, "");
                                                        }
                                                    }

                                                    dctIdNotaCorrecao_Reenvio_Inutilizacao[gCodigo] = ID;
                                                    iMinNota = ID;
                                                }
                                            }
                                        }
                                    }
                                } while (bPermitido);

                            }
                            catch (Exception ex)
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFe_Duplicadas", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                            }
                        }

                        // The cursor is saved per code after its paging, even after a failure
                        // caught inside that paging, so the next run of this block resumes from
                        // the last note reached.
                        try
                        {
                            using (TcsParametrosRules tcsRulesI = new TcsParametrosRules())
                            {
                                prmro = tcsRulesI.Parametro("ULTIMO_ID_DUPLICIDADE_" + gCodigo + "_" + sCadeia_Produto + "_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, true);
                                gRetorno_Reenvio_Inutilizacao = "";
                                if (prmro == null)
                                {
                                    gRetorno_Reenvio_Inutilizacao = tcsRulesI.Cria_Parametro("ULTIMO_ID_DUPLICIDADE_" + gCodigo + "_" + sCadeia_Produto + "_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, "Último ID de Nota verificado Autorização/Inutilização em Duplicidade", dctIdNotaCorrecao_Reenvio_Inutilizacao[gCodigo].ToString(), ref iIdCorrecao_Reenvio_Inutilizacao, true);
                                }
                                else
                                {
                                    gRetorno_Reenvio_Inutilizacao = tcsRulesI.Atualiza_Parametro(prmro.IdParametroValor, dctIdNotaCorrecao_Reenvio_Inutilizacao[gCodigo].ToString(), true);
                                }

                                if (gRetorno_Reenvio_Inutilizacao != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", gRetorno_Reenvio_Inutilizacao, "Erro_" + sNome_Arquivo_Log);
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Não é possível atualizar parâmetros de  Inutilização " + ex.ToString(), "Erro_" + sNome_Arquivo_Log, "");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                }

            }

            // Duplicate inutilizations are corrected on every run, outside the daily block,
            // starting from id 0 for each code.
            try
            {

                ProcessosCorrecao processo_Correcao_Duplicidade_Inutilizacao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdDetalhe_Inutilizacao);
                processo_Correcao_Duplicidade_Inutilizacao.bAmbienteHomologacao_Correcao_Limpeza = bAmbienteHomologacao_Correcao_Limpeza;
                lstCodigos_Inutilizacao = processo_Correcao_Duplicidade_Inutilizacao.lstCodigos_Duplicidade_Inutilizacao;

                foreach (string gCodigo in lstCodigos_Inutilizacao)
                {
                    int iMinNota = 0;
                    if (idProduto == ((int)TipoProduto.NFCe))
                    {
                        try
                        {
                            do
                            {
                                iIDNOTA = 0;

                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Inutilizações Duplicadas " + gCodigo, iMinNota.ToString(), sNome_Arquivo_Log);

                                bPermitido = false;

                                // Pages duplicate inutilizations for the code from iMinNota. Each
                                // one is handed to Correcao_Inutilizacoes_Duplicadas.
                                List<int> lstNotasNFC_Reprocessar = midnotanfcRules.GetNotasNFC_Duplicadas(iMinNota, iLimiteGeral, gCodigo, ref sMensagem_Erro);

                                if (sMensagem_Erro != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                }

                                bPermitido = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFC_Reprocessar) && lstNotasNFC_Reprocessar.Count() == iLimiteGeral);

                                if (lstNotasNFC_Reprocessar != null && lstNotasNFC_Reprocessar.Count() > 0)
                                {
                                    foreach (int ID in lstNotasNFC_Reprocessar)
                                    {
                                        iIDNOTA = ID;

                                        iMinNota = ID;
                                        processo_Correcao_Duplicidade_Inutilizacao.Correcao_Inutilizacoes_Duplicadas(iIDNOTA, idProduto, gCodigo, "", 0, "");
                                    }
                                }
                            } while (bPermitido);
                            // Moves on to the next code, so the NFe paging below runs only for the
                            // other product.
                            continue;

                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFC_Duplicadas", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                            continue;
                        }
                    }

                    try
                    {
                        do
                        {
                            iIDNOTA = 0;

                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Inutilizações Duplicadas " + gCodigo, iMinNota.ToString(), sNome_Arquivo_Log);

                            bPermitido = false;

                            List<int> lstNotasNFe_Reprocessar = midnotanferules.GetNotasNFe_Duplicadas(iMinNota, iLimiteGeral, gCodigo, ref sMensagem_Erro);

                            if (sMensagem_Erro != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                            }

                            bPermitido = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFe_Reprocessar) && lstNotasNFe_Reprocessar.Count() == iLimiteGeral);

                            if (lstNotasNFe_Reprocessar != null && lstNotasNFe_Reprocessar.Count() > 0)
                            {
                                foreach (int ID in lstNotasNFe_Reprocessar)
                                {
                                    iIDNOTA = ID;

                                    iMinNota = ID;
                                    processo_Correcao_Duplicidade_Inutilizacao.Correcao_Inutilizacoes_Duplicadas(iIDNOTA, idProduto, gCodigo, "", 0, "");
                                }
                            }
                        } while (bPermitido);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFe_Duplicadas", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                    }
                }

            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
            }

            // Tratamento para não analisar notas que acabaram de ser recebidas. É proteção do reenvio de inutilização. 
            dtTempoBaseCorrecao = DateTime.Now.AddMinutes(-10);

            // Catalogar onde está com problemas
            try
            {

                // Sixty-minute window for the contingency and awaiting-authorization queries. The
                // date and contingency helpers use the ten-minute cutoff set just above.
                DateTime dtTempoBase = DateTime.Now.AddMinutes(-60);

                // NFC-e checks codes 558 and 703; the NFe branch replaces the list with 703 alone.
                lstCodigos = new List<string>();
                lstCodigos.Add("558");
                lstCodigos.Add("703");

                if (idProduto == ((int)TipoProduto.NFCe))
                {
                    /**************************************
                    Problema nas datas trará código 703 ou 558 para NFC-e
                    - 703 Data-Hora (UTC) de emissão posterior a Data-Hora do recebimento;
                    - 558 Verificar Data de recebimento no WebService: Erro Atributo: dhRecbto 
                    ***************************************/

                    iIDNOTA = 0;

                    foreach (string codigo in lstCodigos)
                    {
                        int iMinNota = 0;
                        try
                        {
                            do
                            {
                                bPermitido = false;
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Notas com Problema de Data " + codigo, iMinNota.ToString(), sNome_Arquivo_Log);

                                // Paged like the reprocess loop, with both flags false.
                                List<int> lstNotasNFC_Reprocessar = midnotanfcRules.GetNotasNFC_Reprocessar(iMinNota, codigo, iLimiteGeral, false, false);

                                if (lstNotasNFC_Reprocessar != null && lstNotasNFC_Reprocessar.Count() > 0)
                                {
                                    bPermitido = lstNotasNFC_Reprocessar.Count() == iLimiteGeral;

                                    foreach (int ID in lstNotasNFC_Reprocessar)
                                    {
                                        iIDNOTA = ID;
                                        iMinNota = ID;

                                        MidNotaNfc midnotanfc_AUX = midnotanfcRules.GetNotasNFC_Dados_Nota(iIDNOTA, ref sMensagem_Erro);
                                        if (sMensagem_Erro != "")
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                        }                                                   

                                        if (midnotanfc_AUX.CodStatus != codigo)
                                        {
                                            continue;
                                        }

                                        // Notas_Problema_Datas receives the note's registration,
                                        // status, cutoffs, emission data and received XML, but not
                                        // its id.
                                        Notas_Problema_Datas(
                                                idProduto,
                                                midnotanfc_AUX.IdCadastro,
                                                midnotanfc_AUX.CodStatus,
                                                dtTempoBaseCorrecao,
                                                dtBaseCertificado,
                                                midnotanfc_AUX.NfEmissao,
                                                midnotanfc_AUX.XmlRecebido
                                            );
                                    }
                                }
                                
                            } while (bPermitido);

                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                        }
                    }

                    iIDNOTA = 0;

                    /****************************
                    Tratamento Contingencia
                    ******************************/

                    try
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Tratamento de Contingência", "", sNome_Arquivo_Log);

                        // Notes of the last sixty minutes needing contingency handling, queried
                        // with the util date format.
                        List<Dados_Nota> lstNotasNFC_Tratamento_Contingencia = midnotanfcRules.GetNotasNFC_Tratamento_Contingencia(dtTempoBase, sFormato_Data_Oracle, ref sMensagem_Erro);
                        if (sMensagem_Erro != "")
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                        }
                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFC_Tratamento_Contingencia) && lstNotasNFC_Tratamento_Contingencia.Count() > 0)
                        {
                            foreach (var dados in lstNotasNFC_Tratamento_Contingencia)
                            {
                                iIDNOTA = dados.ID_NOTA;
                                // Tratamento_Notas_Contingencia receives only the product, the
                                // status and the cutoff, so it learns the note from iIDNOTA, set
                                // just before.
                                Tratamento_Notas_Contingencia(idProduto, dados.COD_STATUS, dtTempoBaseCorrecao);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                    }

                    /****************************
                    Notas Aguardando Autorização
                    ******************************/

                    iIDNOTA = 0;

                    try
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Notas Aguardando Autorização", "", sNome_Arquivo_Log);
                        List<Dados_Nota> lstNotasNFC_Notas_Aguardando_Autorizacao = midnotanfcRules.GetNotasNFC_Notas_Aguardando_Autorizacao(dtTempoBase, sFormato_Data_Oracle, ref sMensagem_Erro);
                        if (sMensagem_Erro != "")
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                        }
                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFC_Notas_Aguardando_Autorizacao) && lstNotasNFC_Notas_Aguardando_Autorizacao.Count() > 0)
                        {
                            // One processor serves the whole list. Each note passes its key data,
                            // the ten-minute cutoff and its reception time.
                            ProcessosCorrecao processo_Correcao_Duplicidade = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);
                            foreach (var dados in lstNotasNFC_Notas_Aguardando_Autorizacao)
                            {
                                iIDNOTA = dados.ID_NOTA;

                                processo_Correcao_Duplicidade.Notas_Aguardando_Autorizacao(
                                        iIDNOTA,
                                        idProduto,
                                        dados.COD_STATUS,
                                        dados.CNPJ_CPF,
                                        dados.NF_NUMERO,
                                        dados.NF_SERIE,
                                        dtTempoBaseCorrecao,
                                        dados.DATA_HORA_RECEPCAO
                                    );
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                    }
                }
                else
                {
                    /****************************
                    Problema nas datas trará código 703
                    - 703 Data-Hora (UTC) de emissão posterior a Data-Hora do recebimento;
                    ***************************/

                    iIDNOTA = 0;
                    lstCodigos = new List<string>();
                    lstCodigos.Add("703");

                    foreach (string codigo in lstCodigos)
                    {
                        int iMinNota = 0;
                        try
                        {
                            do
                            {
                                bPermitido = false;
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Notas com Problema de Data " + codigo, iMinNota.ToString(), sNome_Arquivo_Log);

                                List<int> lstNotasNFe_Reprocessar = midnotanferules.GetNotasNFe_Reprocessar(iMinNota, codigo, iLimiteGeral);

                                if (lstNotasNFe_Reprocessar != null && lstNotasNFe_Reprocessar.Count() > 0)
                                {
                                    bPermitido = lstNotasNFe_Reprocessar.Count() == iLimiteGeral;

                                    foreach (int ID in lstNotasNFe_Reprocessar)
                                    {
                                        iIDNOTA = ID;
                                        iMinNota = ID;

                                        var midnotanfe_AUX = midnotanferules.GetNotasNFe_Dados_Nota(iIDNOTA, ref sMensagem_Erro);
                                        if (sMensagem_Erro != "")
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                        }

                                        if (midnotanfe_AUX.CodStatus != codigo)
                                        {
                                            continue;
                                        }


                                        Notas_Problema_Datas(
                                                idProduto,
                                                midnotanfe_AUX.IdCadastro,
                                                midnotanfe_AUX.CodStatus,
                                                dtTempoBaseCorrecao,
                                                dtBaseCertificado,
                                                midnotanfe_AUX.NfEmissao,
                                                midnotanfe_AUX.XmlRecebido
                                            );
                                    }
                                }

                            } while (bPermitido);

                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                        }
                    }

                    iIDNOTA = 0;

                    /****************************
                    Notas Aguardando Autorização
                    ******************************/

                    try
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Notas Aguardando Autorização", "", sNome_Arquivo_Log);
                        List<Dados_Nota> lstNotasNFe_Notas_Aguardando_Autorizacao = midnotanferules.GetNotasNFe_Notas_Aguardando_Autorizacao(dtTempoBase, sFormato_Data_Oracle, ref sMensagem_Erro);
                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFe_Notas_Aguardando_Autorizacao) && lstNotasNFe_Notas_Aguardando_Autorizacao.Count() > 0)
                        {
                            ProcessosCorrecao processo_Correcao_Duplicidade = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);
                            foreach (var dados in lstNotasNFe_Notas_Aguardando_Autorizacao)
                            {
                                iIDNOTA = dados.ID_NOTA;

                                processo_Correcao_Duplicidade.Notas_Aguardando_Autorizacao(
                                        iIDNOTA,
                                        idProduto,
                                        dados.COD_STATUS,
                                        dados.CNPJ_CPF,
                                        dados.NF_NUMERO,
                                        dados.NF_SERIE,
                                        dtTempoBaseCorrecao,
                                        dados.DATA_HORA_RECEPCAO
                                    );
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
            }

            // Opened here and disposed after the event-duplicity loop; it maps lot ids to note
            // ids.
            MidNotaLoteRules midnotalote = new MidNotaLoteRules();

            // Parte do Cancelamento

            ProcessosCorrecao processo_Correcao_Duplicidade_Evento = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

            // Event duplicity codes taken from ProcessosCorrecao.
            lstCodigos = processo_Correcao_Duplicidade_Evento.lstCodigos_Duplicidade_Evento;

            foreach (string codigo in lstCodigos)
            {
                try
                {
                    using (MidNotaLoteMovRules midnotalotemov = new MidNotaLoteMovRules())
                    {

                        iIDNOTA = 0;
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Duplicidade de Evento", codigo, sNome_Arquivo_Log);

                        // Notes already confirmed for this code. A later movement of such a note
                        // is deleted without querying SEFAZ again.
                        List<int> lst_Notas_Cancelada = new List<int>();
                        byte lxStatusNota_Notas_Autorizada = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);

                        // Up to iLimiteGeral movements for the code, fetched once.
                        List<MidNotaLoteMov> mid = midnotalotemov.GetDuplicidade_Evento(codigo, iLimiteGeral);

                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(mid) && mid.Count() > 0)
                        {
                            foreach (MidNotaLoteMov lCancelamentos in mid)
                            {
                                int iIdNota = (from x in midnotalote.GetNotasLoteAux(true) where x.IdNotaLote == lCancelamentos.IdNotaLote select x.IdNota).FirstOrDefault();
                                iIDNOTA = iIdNota;

                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Processando", "IdNota=" + iIDNOTA.ToString(), sNome_Arquivo_Log);

                                int iProduto = 0;
                                if (!lst_Notas_Cancelada.Contains(iIDNOTA))
                                {
                                    string gCNPJ = "";
                                    long gNFNUMERO = 0;
                                    string gSerie = "";
                                    bool bEncontrou_Nota = false;

                                    // The NFC-e table is searched first, and the NFe table only
                                    // when no NFC-e note matches. iProduto follows the table where
                                    // the note was found, not idProduto.
                                    var Nota_CNPJ_NUMERO_SERIE = (from f in midnotanfcRules.GetNotasNFC(true)
                                                                  where
                                                                  f.IdNota == iIDNOTA
                                                                  select new
                                                                  {
                                                                      CnpjCpf = f.CnpjCpf,
                                                                      NfNumero = f.NfNumero,
                                                                      NfSerie = f.NfSerie,
                                                                      XmlDistribuicao = f.XmlDistribuicao,
                                                                      XmlExportPath = f.XmlExportPath
                                                                  }
                                                            ).FirstOrDefault();

                                    if (Nota_CNPJ_NUMERO_SERIE != null)
                                    {
                                        bEncontrou_Nota = true;

                                        // With an export path and the S3 repository enabled, the
                                        // note is downloaded before the SEFAZ check.
                                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(Nota_CNPJ_NUMERO_SERIE.XmlExportPath))
                                        {
                                            if (new TcsParametrosRules().UsaS3Repository())
                                            {
                                                IntegracaoS3Repository repository = new IntegracaoS3Repository();
                                                repository.DownloadNota(Nota_CNPJ_NUMERO_SERIE.XmlDistribuicao, Nota_CNPJ_NUMERO_SERIE.XmlExportPath, 0);
                                            }
                                        }

                                        iProduto = Convert.ToInt32(TipoProduto.NFCe);
                                        gCNPJ = Nota_CNPJ_NUMERO_SERIE.CnpjCpf;
                                        gNFNUMERO = Nota_CNPJ_NUMERO_SERIE.NfNumero;
                                        gSerie = Nota_CNPJ_NUMERO_SERIE.NfSerie;

                                    }
                                    else
                                    {
                                        var Nota_CNPJ_NUMERO_SERIE_NFE = (from f in midnotanferules.GetNotasNFe()
                                                                          where
                                                                          f.IdNota == iIDNOTA
                                                                          select new
                                                                          {
                                                                              CnpjCpf = f.CnpjCpf,
                                                                              NfNumero = f.NfNumero,
                                                                              NfSerie = f.NfSerie,
                                                                              XmlDistribuicao = f.XmlDistribuicao,
                                                                              XmlExportPath = f.XmlExportPath
                                                                          }
                                                                ).FirstOrDefault();

                                        if (Nota_CNPJ_NUMERO_SERIE_NFE != null)
                                        {
                                            bEncontrou_Nota = true;

                                            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(Nota_CNPJ_NUMERO_SERIE_NFE.XmlExportPath))
                                            {
                                                if (new TcsParametrosRules().UsaS3Repository())
                                                {
                                                    IntegracaoS3Repository repository = new IntegracaoS3Repository();
                                                    repository.DownloadNota(Nota_CNPJ_NUMERO_SERIE_NFE.XmlDistribuicao, Nota_CNPJ_NUMERO_SERIE_NFE.XmlExportPath, 0);
                                                }
                                            }

                                            iProduto = Convert.ToInt32(TipoProduto.NFe);
                                            gCNPJ = Nota_CNPJ_NUMERO_SERIE_NFE.CnpjCpf;
                                            gNFNUMERO = Nota_CNPJ_NUMERO_SERIE_NFE.NfNumero;
                                            gSerie = Nota_CNPJ_NUMERO_SERIE_NFE.NfSerie;
                                        }
                                    }

                                    if (bEncontrou_Nota)
                                    {
                                        // The same two-step check as in the rejected-note loops,
                                        // but both replies must carry 135 or 155. Any other
                                        // outcome leaves the movement in place.
                                        var dados_Duplicidade = new DadosConsulta()
                                        {
                                            CNPJ = gCNPJ,
                                            nNF = gNFNUMERO,
                                            serie = Convert.ToInt32(gSerie),
                                            ConsultaSefaz = true,
                                            Somente_Consulta = true
                                        };

                                        // Usado para verificar se passa corretamente antes de efetivar update da base de dados. 
                                        retornoProtocoloNota = processo_Correcao_Duplicidade_Evento.Correcao_Duplicidade_Nota(iProduto, dados_Duplicidade);
                                        if (retornoProtocoloNota == null)
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Duplicidade de Evento não houve retorno", "IdNotaLoteMov=" + lCancelamentos.IdNotaLoteMov, "Erro_" + sNome_Arquivo_Log);
                                            continue;
                                        }

                                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(retornoProtocoloNota.cStat) || (retornoProtocoloNota.cStat != "135" && retornoProtocoloNota.cStat != "155"))
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Duplicidade de Evento não houve retorno esperado IdNotaLoteMov=" + lCancelamentos.IdNotaLoteMov, retornoProtocoloNota, "Erro_" + sNome_Arquivo_Log);
                                            continue;
                                        }

                                        dados_Duplicidade.Somente_Consulta = false;
                                        retornoProtocoloNota = processo_Correcao_Duplicidade_Evento.Correcao_Duplicidade_Nota(iProduto, dados_Duplicidade);
                                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(retornoProtocoloNota.cStat) || (retornoProtocoloNota.cStat != "135" && retornoProtocoloNota.cStat != "155"))
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Duplicidade de Evento não houve retorno esperado na atualização do Banco IdNotaLoteMov=" + lCancelamentos.IdNotaLoteMov, retornoProtocoloNota, "Erro_" + sNome_Arquivo_Log);
                                            continue;
                                        }
                                    }
                                    else
                                    {

                                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Não foi encontrado Nota NFC-e/NFe", "IdNotaLoteMov=" + lCancelamentos.IdNotaLoteMov, "Erro_" + sNome_Arquivo_Log);
                                        continue;
                                    }
                                }

                                // Reached after a confirmed check, or for a note already
                                // confirmed. The movement is deleted through a domain service with
                                // IsSecure set, saved, and the service disposed right away.
                                lst_Notas_Cancelada.Add(iIDNOTA);

                                MidNotaLoteMovDSDomainService transactionMidNotaLoteMov = new MidNotaLoteMovDSDomainService();
                                transactionMidNotaLoteMov.IsSecure = true;
                                transactionMidNotaLoteMov.DeleteMidNotaLoteMov(new MidNotaLoteMov { IdNotaLoteMov = lCancelamentos.IdNotaLoteMov });
                                transactionMidNotaLoteMov.SaveCustomChanges();
                                transactionMidNotaLoteMov.Dispose();

                            }

                        }
                    }

                }
                catch (Exception ex)
                {
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                }
            }

            midnotalote.Dispose();

            // For each duplicity code, the notes are fetched once with start 0 and limit 0 and
            // corrected with the last argument false.
            ProcessosCorrecao processo_Correcao_Duplicidade_Recuperar_Notas = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, lstIdDetalhe, lstIdDetalhe_Autorizacao);

            lstCodigos = processo_Correcao_Duplicidade_Recuperar_Notas.lstCodigos_Duplicidade;

            foreach (string codigo in lstCodigos)
            {
                try
                {
                    iIDNOTA = 0;
                    if (idProduto == ((int)TipoProduto.NFCe))
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Notas com Duplicidade", codigo, sNome_Arquivo_Log);

                        List<int> lstNotasNFC_Reprocessar = midnotanfcRules.GetNotasNFC_Reprocessar(0, codigo, 0, false, false);

                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFC_Reprocessar) && lstNotasNFC_Reprocessar.Count() > 0)
                        {
                            foreach (int ID in lstNotasNFC_Reprocessar)
                            {
                                iIDNOTA = ID;

                                var Nota_Duplicidade_Recuperar_Notas = (from f in midnotanfcRules.GetNotasNFC(true)
                                                                        where
                                                                        f.IdNota == iIDNOTA
                                                                        select new
                                                                        {
                                                                            IdCadastro = f.IdCadastro,
                                                                            IdNota = f.IdNota,
                                                                            CodStatus = f.CodStatus,
                                                                            CnpjCpf = f.CnpjCpf,
                                                                            NfNumero = f.NfNumero,
                                                                            NfSerie = f.NfSerie
                                                                        }
                                                        ).FirstOrDefault();

                                // The correction gets the note's registration, status and key
                                // fields plus the certificate horizon.
                                processo_Correcao_Duplicidade_Recuperar_Notas.Correcao_Duplicidades(iIDNOTA, idProduto, Nota_Duplicidade_Recuperar_Notas.IdCadastro, dtBaseCertificado, Nota_Duplicidade_Recuperar_Notas.CodStatus, Nota_Duplicidade_Recuperar_Notas.CnpjCpf, Nota_Duplicidade_Recuperar_Notas.NfNumero, Nota_Duplicidade_Recuperar_Notas.NfSerie, false);
                            }
                        }
                    }
                    else
                    {
                        Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Notas com Duplicidade", codigo, sNome_Arquivo_Log);

                        List<int> lstNotasNFe_Reprocessar = midnotanferules.GetNotasNFe_Reprocessar(0, codigo, 0);

                        if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNotasNFe_Reprocessar) && lstNotasNFe_Reprocessar.Count() > 0)
                        {
                            foreach (int ID in lstNotasNFe_Reprocessar)
                            {
                                iIDNOTA = ID;

                                var Nota_Duplicidade_Recuperar_Notas = (from f in midnotanferules.GetNotasNFe()
                                                                        where
                                                                        f.IdNota == iIDNOTA
                                                                        select new
                                                                        {
                                                                            IdCadastro = f.IdCadastro,
                                                                            IdNota = f.IdNota,
                                                                            CodStatus = f.CodStatus,
                                                                            CnpjCpf = f.CnpjCpf,
                                                                            NfNumero = f.NfNumero,
                                                                            NfSerie = f.NfSerie
                                                                        }
                                                        ).FirstOrDefault();

                                processo_Correcao_Duplicidade_Recuperar_Notas.Correcao_Duplicidades(iIDNOTA, idProduto, Nota_Duplicidade_Recuperar_Notas.IdCadastro, dtBaseCertificado, Nota_Duplicidade_Recuperar_Notas.CodStatus, Nota_Duplicidade_Recuperar_Notas.CnpjCpf, Nota_Duplicidade_Recuperar_Notas.NfNumero, Nota_Duplicidade_Recuperar_Notas.NfSerie, false);
                            }
                        }
                    }
                }

                catch (Exception ex)
                {
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                }

            }

            try
            {
                ProcessosCorrecao processoRecuperarNotas = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

                // Only NFC-e does work here; for NFe the state loop runs without a query.
                foreach (string Estado in lstEstados_Problema_Protocolo)
                {

                    if (idProduto == ((int)TipoProduto.NFCe))
                    {
                        int iMinNota = 0;

                        try
                        {
                            // Ends on an error message from the query, or when a page comes back
                            // with fewer than iLimiteGeral notes.
                            while (true)
                            {
                                iIDNOTA = 0;
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Estados sem Protocolo na Autorização " + Estado, iMinNota.ToString(), sNome_Arquivo_Log);

                                bPermitido = false;

                                // Notes with status "150" in this state, starting from iMinNota.
                                List<Dados_Nota> lstNFC_Sem_Protocolo_Aguardando_Autorizacao = midnotanfcRules.GetNotasNFC_Sem_Protocolo(iMinNota, "150", Estado, iLimiteGeral, ref sMensagem_Erro);

                                if (sMensagem_Erro != "")
                                {
                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro=", sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);
                                    break;
                                }
                                else
                                {
                                    if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(lstNFC_Sem_Protocolo_Aguardando_Autorizacao) && lstNFC_Sem_Protocolo_Aguardando_Autorizacao.Count() > 0)
                                    {
                                        bPermitido = lstNFC_Sem_Protocolo_Aguardando_Autorizacao.Count() == iLimiteGeral;

                                        foreach (Dados_Nota dados in lstNFC_Sem_Protocolo_Aguardando_Autorizacao)
                                        {
                                            iMinNota = dados.ID_NOTA;
                                            iIDNOTA = dados.ID_NOTA;

                                            // Somente_Consulta is left at its default, and the
                                            // result of the call is not used.
                                            DadosConsulta dados_SemProtocolo = new DadosConsulta()
                                            {
                                                CNPJ = dados.CNPJ_CPF,
                                                nNF = dados.NF_NUMERO,
                                                serie = Convert.ToInt32(dados.NF_SERIE),
                                                ConsultaSefaz = true
                                            };

                                            processoRecuperarNotas.Correcao_Duplicidade_Nota(
                                                    idProduto,
                                                    dados_SemProtocolo
                                            );
                                        }
                                    }

                                    if (!bPermitido)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro em GetNotasNFC_Sem_Protocolo", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
            }

            // Event cursor: the last movement id checked, stored in ULTIMO_ID_EVENTO_ plus the
            // PDE_ID value.
            int iNotaAuxiliar_Inutilizada = 0;
            bool bErro_Evento = false;
            TcsParametrosRules.Parametro_Valor prmrEvento = null;

            try
            {
                // Event cancellation checks run only in NFC-e runs, though the lots found may
                // belong to either product.
                if (idProduto == ((int)TipoProduto.NFCe))
                {
                    MidNotaLoteRules midnotaloteRules_Inutilizacao = new MidNotaLoteRules();

                    using (MidNotaLoteMovRules midnotalotemovRules_Inutilizacao = new MidNotaLoteMovRules())
                    {
                        // Up to ten batches per run. Each batch reads the cursor, checks the
                        // movements and writes the cursor back.
                        for (int i = 0; i < 10; i++)
                        {
                            /***************
                             Atualizar lotes que não foram aceitos.   
                            ****************/
                            tcsRules = new TcsParametrosRules();
                            // A new parameter reader for each batch, disposed at the end of the
                            // batch. int.Parse on the stored value throws for non-numeric text,
                            // which sends control to the catch below.
                            prmrEvento = tcsRules.Parametro("ULTIMO_ID_EVENTO_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, true);
                            if (prmrEvento != null)
                            {
                                iNotaAuxiliar_Inutilizada = int.Parse(prmrEvento.ValorParametro);
                            }

                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Selecionando Movimentos de Evento", "IdNotaLoteMov=" + iNotaAuxiliar_Inutilizada.ToString(), sNome_Arquivo_Log);

                            // Fixed batch of 500, independent of iLimiteGeral; an empty batch ends
                            // the loop.
                            List<MidNotaLoteMov> lMidNotaLoteMovAux = midnotalotemovRules_Inutilizacao.GetEvento_Cancelamento(iNotaAuxiliar_Inutilizada, 500);

                            if (lMidNotaLoteMovAux.Count() == 0)
                            {
                                break;
                            }

                            foreach (MidNotaLoteMov lLotesMov in lMidNotaLoteMovAux)
                            {

                                // The cursor moves to each movement before the checks, so skipped
                                // movements also count as processed.
                                iNotaAuxiliar_Inutilizada = lLotesMov.IdNotaLoteMov;
                                var colLote = (from f in midnotaloteRules_Inutilizacao.GetNotasLoteAux(true) where f.IdNotaLote == lLotesMov.IdNotaLote select new { f.IdNota, f.XmlLote, f.IdProduto }).FirstOrDefault();
                                iIDNOTA = colLote.IdNota;


                                // Only lots of a product other than Geral whose XML contains event
                                // type 110111 are checked.
                                if (colLote.IdProduto != ((int)TipoProduto.Geral) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(colLote.XmlLote) && colLote.XmlLote.Contains("<tpEvento>110111</tpEvento>"))
                                {
                                    string CodStatus = "";
                                    int iIdCadastro = 0;
                                    byte gLxStatusNota = 0;
                                    string xmlLote_XML_Distribuicao = "";
                                    string xmlLote_XML_Export = "";

                                    if (colLote.IdProduto == Convert.ToInt32(TipoProduto.NFCe))
                                    {
                                        var Nota_NFC = (from f in midnotanfcRules.GetNotasNFC(true) where f.IdNota == colLote.IdNota select new { f.CodStatus, f.LxStatusNota, f.IdCadastro, f.XmlDistribuicao, f.XmlExportPath }).FirstOrDefault();

                                        // A note missing from its table is logged and skipped; the
                                        // cursor has already moved past its movement.
                                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(Nota_NFC))
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Nota sem NFc", "IdNota=" + colLote.IdNota, "Erro_" + sNome_Arquivo_Log);
                                            continue;
                                        }
                                        // Status, registration, status byte and XML paths are
                                        // copied from whichever table holds the note.
                                        CodStatus = Nota_NFC.CodStatus;
                                        iIdCadastro = Nota_NFC.IdCadastro;
                                        gLxStatusNota = Nota_NFC.LxStatusNota;
                                        xmlLote_XML_Distribuicao = Nota_NFC.XmlDistribuicao;
                                        xmlLote_XML_Export = Nota_NFC.XmlExportPath;
                                    }
                                    else
                                    {
                                        var Nota_NFE = (from f in midnotanferules.GetNotasNFe() where f.IdNota == colLote.IdNota select new { f.CodStatus, f.LxStatusNota, f.IdCadastro, f.XmlDistribuicao, f.XmlExportPath }).FirstOrDefault();

                                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(Nota_NFE))
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Nota sem NFe", "IdNota=" + colLote.IdNota, "Erro_" + sNome_Arquivo_Log);
                                            continue;
                                        }
                                        CodStatus = Nota_NFE.CodStatus;
                                        iIdCadastro = Nota_NFE.IdCadastro;
                                        gLxStatusNota = Nota_NFE.LxStatusNota;
                                        xmlLote_XML_Distribuicao = Nota_NFE.XmlDistribuicao;
                                        xmlLote_XML_Export = Nota_NFE.XmlExportPath;
                                    }

                                    // Incomplete notes are passed over, and so are notes already
                                    // CANCELADO with status 135 or 155.
                                    if (gLxStatusNota != lxStatusNota_Processo_Incompleto)
                                    {
                                        if ((CodStatus == "135" || CodStatus == "155") && gLxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                                        {
                                            continue;
                                        }
                                        
                                        string extraData_Duplicidade = "";

                                        // When Conseguiu_Recuperar_Nota cannot recover the note as
                                        // canceled, the code looks for a certificate of the
                                        // registration that is valid now and until
                                        // dtBaseCertificado, latest expiry first.
                                        if (!processorecuperarNotas.Conseguiu_Recuperar_Nota(iIDNOTA, colLote.IdProduto, "", Convert.ToInt16(dmvLxStatusLimpeza.FINALIZADO.Value), Convert.ToByte(dmvLxStatusNota.CANCELADO.Value), ref extraData_Duplicidade, null, null))
                                        {
                                            using (MidCadastroCertificadoRules cadastroCertificadoRules = new MidCadastroCertificadoRules())
                                            {
                                                Guid gIdCadastroCertificado = (from f in cadastroCertificadoRules.GetMidCadastroCertificado(true)
                                                                               where
                                                                               f.IdCadastro == iIdCadastro &&
                                                                               f.DataValidadeInicio <= DateTime.Now &&
                                                                               f.DataValidadeTermino >= dtBaseCertificado
                                                                               orderby f.DataValidadeTermino descending
                                                                               select f.IdCadastroCertificado
                                                                ).FirstOrDefault();

                                                // When IsNullOrEmpty does not flag the certificate
                                                // id, the note becomes REJEITADO with status "204"
                                                // and is marked for reprocessing with DUPLICIDADE.
                                                // Otherwise only an error line is written.
                                                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(gIdCadastroCertificado))
                                                {
                                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Nota com Status inválido", "IdNota=" + colLote.IdNota, "Erro_" + sNome_Arquivo_Log);
                                                    if (colLote.IdProduto == Convert.ToInt32(TipoProduto.NFCe))
                                                    {
                                                        MidNotaNfc midNotaNFC = new MidNotaNfc();
                                                        midNotaNFC.IdNota = colLote.IdNota;
                                                        midNotaNFC.CodStatus = "204";
                                                        midNotaNFC.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);

                                                        midnotanfc = midNotaNFC;
                                                        MidNotaNfcRules.UpdateNotaNFC(midnotanfc, true);
                                                    }
                                                    else
                                                    {
                                                        MidNotaNfe midnotafe = new MidNotaNfe();
                                                        midnotafe.IdNota = colLote.IdNota;
                                                        midnotafe.CodStatus = "204";
                                                        midnotafe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);

                                                        midnotanfe = midnotafe;
                                                        MidNotaNfeRules.UpdateNotaNFe(midnotanfe, true);
                                                    }

                                                    // The note's distribution and export XML paths are
                                                    // passed along with the DUPLICIDADE status.
                                                    transforma_lotes_log.Marca_Nota_Reprocessamento(colLote.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), colLote.IdProduto, "Para não gerar Email", true, xmlLote_XML_Distribuicao, xmlLote_XML_Export);
                                                }
                                                else
                                                {
                                                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Não é possível recuperar nota com Status inválido", "IdNota=" + colLote.IdNota, "Erro_" + sNome_Arquivo_Log);
                                                }
                                            }
                                        }
                                    }

                                }
                            }

                            // The cursor is saved after each batch, created on first use and
                            // updated afterwards.
                            if (prmrEvento == null)
                            {
                                gRetorno_Reenvio_Inutilizacao = tcsRules.Cria_Parametro("ULTIMO_ID_EVENTO_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, "Último Evento", iNotaAuxiliar_Inutilizada.ToString(), ref iIdCorrecao_Reenvio_Inutilizacao, true);
                            }
                            else
                            {
                                gRetorno_Reenvio_Inutilizacao = tcsRules.Atualiza_Parametro(prmrEvento.IdParametroValor, iNotaAuxiliar_Inutilizada.ToString(), true);
                            }

                            if (gRetorno_Reenvio_Inutilizacao != "")
                            {
                                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", gRetorno_Reenvio_Inutilizacao, sNome_Arquivo_Log);
                            }

                            /********
                           Como o número da nota por lote é único sendo somente uma por IdEmpresa/Cnpj então somente atualizar o cursor para continuar a partir desse ID da nota.                      
                           ********/

                            tcsRules.Dispose();

                        }
                    }

                    midnotaloteRules_Inutilizacao.Dispose();
                }
            }
            catch (Exception ex)
            {
                // On failure, the cursor is saved below with the last movement id reached before
                // the exception.
                bErro_Evento = true;
                Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", "IdNota=" + iIDNOTA.ToString() + " " + ex.ToString(), "Erro_" + sNome_Arquivo_Log);
            }

            if (bErro_Evento)
            {

                if (prmrEvento == null)
                {
                    gRetorno_Reenvio_Inutilizacao = tcsRules.Cria_Parametro("ULTIMO_ID_EVENTO_" + sDATA_EXEC_PROCESSAMENTO_INUTILIZACAO, "Último Evento", iNotaAuxiliar_Inutilizada.ToString(), ref iIdCorrecao_Reenvio_Inutilizacao, true);
                }
                else
                {
                    gRetorno_Reenvio_Inutilizacao = tcsRules.Atualiza_Parametro(prmrEvento.IdParametroValor, iNotaAuxiliar_Inutilizada.ToString(), true);
                }

                if (gRetorno_Reenvio_Inutilizacao != "")
                {
                    Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "Erro", gRetorno_Reenvio_Inutilizacao, "Erro_" + sNome_Arquivo_Log);
                }

            }

            // The shared rules objects and the log helper are disposed here; tcsRules holds the
            // last reader assigned to it.
            transforma_lotes_log.Dispose();
            midnotanfcRules.Dispose();
            midnotanferules.Dispose();
            tcsRules.Dispose();
            Funcoes.GravaLog_Auditoria(sThread, sMetodo_Log, "-----------------------", "-----------------------", sNome_Arquivo_Log);
        }

        #endregion
    }
}
