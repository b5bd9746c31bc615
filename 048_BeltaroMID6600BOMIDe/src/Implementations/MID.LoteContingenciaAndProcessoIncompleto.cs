/*
 * Sends notes held in contingency to the tax authority, authorizes notes after a DPEC notice, and
 * picks the NFC-e notes stuck in incomplete process that should be retried. The two sending
 * methods loop over the batch's note ids, reuse one issuer and product object across the loop, and
 * hand each note to a ContextoProduto that decides whether it can be sent and then sends it.
 * Errors are caught per note and logged, so one bad note does not stop the rest. The selection
 * methods share the log file name field sNome_Arquivo_Log, which each entry point overwrites
 * before logging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Validacoes;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using System.IO.Compression;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        
        /// <summary>
        /// Envia o lote para a contingência off-line
        /// </summary>
        public void EnviaLoteParaContingenciaOFFLine(ProcessoNotas processoNotas)
        {
            // Records the start of this process in the server log before any note is handled.
            InsereLogProcessoServidor(15);

            Beltaro.MID6600.BO.MIDe.Produtos.IOperacoesProduto produto = null;
            Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros.ValidacoesTerceiro validacoesTerceiro = null;
            Beltaro.MID6600.BO.MIDe.Terceiros.DadosCadastraisTerceiro terceiro = null;
            ListaServicos ServicosList = new ListaServicos();
            Beltaro.MID6600.BO.MIDe.Servicos.ConfiguracaoServico configuracaoServico = null;
            // Sets the shared log file name for this call; every log call below, and the product
            // built later, writes under it.
            sNome_Arquivo_Log = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.ToString() + "_#DATA#";
            Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao retornoPadrao = null;

            //retira terceiro de contingência ao autorizar
            bool RetiraTerceiroContingencia = util.Retira_Terceiro_Contingencia_por_Autorizacao();

            //Correcao de Duplicidade
            List<int> idServicoOperacaoNfce = null;
            // Built lazily on the first duplicity status, then reused for the rest of the loop.
            List<int> idServicoOperacaoNfe = null;
            ProcessosCorrecao verificacoes_Correcoes = null;

            // Notes with id 0 are skipped.
            foreach (int idNota in processoNotas.NotaList.Select(f => f.IdNota))
            {
                if (idNota != 0)
                {
                    // Database time read per note and stamped on the product after the send, so
                    // each note gets its own reception time.
                    dataHoraRecBD = Funcoes.GetDateTimeBD();
                    // Reset per note, so the duplicity check after the try never sees the previous
                    // note's status; if the send is not reached it holds an empty result.
                    retornoPadrao = new RetornoPadrao();

                    try
                    {
                        // The validator, issuer and product are built on the first note and reused
                        // for every later note, all from the batch's single IdCadastroEmissor.
                        if (validacoesTerceiro == null)
                        {
                            validacoesTerceiro = new ValidacoesTerceiro(2, processoNotas.IdCadastroEmissor.Value, msgRetorno, null);
                        }

                        if (terceiro == null)
                        {
                            var factory = new FactoryTerceiro();
                            terceiro = factory.CriaTerceiro(validacoesTerceiro, 2, msgRetorno);
                        }

                        if (produto == null)
                        {
                            produto = FactoryProduto.CriaProduto(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe, terceiro);
                            produto.Thread = sThread;
                            produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                        }

                        ContextoProduto contextoProduto = new ContextoProduto(produto, terceiro, configuracaoServico, ServicosList);
                        // The status passed depends on the batch: Id 0 passes
                        // AGUARDANDO_PROCESSAMENTO, any other Id passes SELECIONADO_THREAD; the
                        // catch below searches for the same status when it reverts the batch.
                        contextoProduto.EnviaLoteParaContingenciaOFFLine(idNota, processoNotas.Id == 0 ? Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value) : Convert.ToByte(dmvLxStatusLote.SELECIONADO_THREAD.Value));

                        // When the context decides the note cannot be sent, the send is skipped
                        // but the product is still stamped and saved below.
                        if (contextoProduto.PodeEnviarSefaz)
                        {
                            retornoPadrao = contextoProduto.Envia(msgRetorno, Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.SVC_CONTINGENCIA);

                            // A status containing "M" carries a message, not an authority code;
                            // throwing a plain Exception sends it to the general catch, which only
                            // logs it.
                            if (retornoPadrao.cStat.Contains("M")) //Motivo 
                            {
                                throw new Exception(retornoPadrao.xMotivo);
                            }

                            if (RetiraTerceiroContingencia)
                            {
                                // Only 100 and 150, the two codes treated here as authorized, can
                                // take the issuer out of contingency, and only if it is currently
                                // in off-line or DPEC contingency.
                                if (retornoPadrao.cStat == "100" || retornoPadrao.cStat == "150")
                                {
                                    if (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value))
                                    {
                                        MidCadastroProdutoRules.RetiraTerceirosdeContingencia(terceiro.Emissor.IdCadastro);
                                        // Records the contingency exit with the authority's
                                        // message as the reason.
                                        new MidLogMotivoContingenciaRules().Add(terceiro.Emissor.IdCadastro, retornoPadrao.xMotivo, TipoLogMotivoContingencia.SEFAZ_FORA_DO_AR);
                                    }

                                    // An authorized status without a protocol number triggers a
                                    // duplicity correction that queries the authority for the note
                                    // by issuer CNPJ, number and series.
                                    if (retornoPadrao.nProt.IsNullOrEmpty())
                                    {
                                        string erroConsultaNota = "";
                                        var notaNfcRules = new MidNotaNfcRules(true);
                                        var notaNfc = notaNfcRules.GetNotasNFC_Dados_Nota(idNota, ref erroConsultaNota);

                                        // A failed note lookup is only written to the audit log;
                                        // the correction then depends on whether any note data
                                        // came back.
                                        if (erroConsultaNota != "")
                                        {
                                            Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaLoteParaContingenciaOFFLine", "Erro=", (object)erroConsultaNota, "Erro_" + sNome_Arquivo_Log);
                                        }

                                        if (!notaNfc.IsNullOrEmpty())
                                        {
                                            var correcaoNota = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);
                                            var dadosConsulta = new DadosConsulta();
                                            dadosConsulta.CNPJ = terceiro.Emissor.CnpjCpf;
                                            dadosConsulta.nNF = notaNfc.NfNumero;
                                            dadosConsulta.serie = Convert.ToInt32(notaNfc.NfSerie);
                                            dadosConsulta.ConsultaSefaz = true;
                                            correcaoNota.Correcao_Duplicidade_Nota(2, dadosConsulta);
                                            notaNfcRules.Dispose();
                                        }
                                    }
                                }
                            }
                        }

                        // Runs whether or not the note was sent, saving the parent note when the
                        // product holds a note id.
                        produto.DataHoraRec = dataHoraRecBD;

                        if (!produto.IdNota.IsNullOrEmpty())
                        {
                            produto.SalvaMidNotaPaiEspecifica();
                        }
                        // Cleared after the save, since the product is reused for the next note.
                        produto.SalvarDataHoraAutorizacao = false;
                    }
                    catch (Beltaro.MID6600.BO.MIDe.Common.Exceptions.RetornoPadraoException erro)
                    {
                        // Authority errors carry their RetornoPadrao; it is logged and then
                        // matched against the handled status codes.
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaLoteParaContingenciaOFFLine", "ID_NOTA=" + idNota.ToString() + " Erro", (object)erro.RetornoPadrao, true, sNome_Arquivo_Log, sDiretorio_Thread);

                        //Voltar Situação da Nota para inicial ao dar erro se terceiro não estiver total de contingência ou erro de comunicação
                        for (int i = 0; i < sRetornos_Tratados.Length; i++)
                        {
                            // sRetornos_Tratados and iRetornos_Tratados are read as parallel
                            // arrays: the matching index gives the code written to the process
                            // log.
                            if (sRetornos_Tratados[i] == erro.RetornoPadrao.cStat)
                            {
                                // Only the first matching code acts; both the success path and the
                                // swallowing catch below end the loop with break.
                                InsereLogProcessoServidor(iRetornos_Tratados[i], idNota, erro.RetornoPadrao.xMotivo);
                                try
                                { 
                                    byte idStatusLoteNFe;

                                    // The batch always returns to AGUARDANDO_PROCESSAMENTO; only
                                    // the status searched for depends on the batch Id, matching
                                    // the status set before the send.
                                    idStatusLoteNFe = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                                    var byStatusLote_Aguardando_Processamento_Pesquisa = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

                                    if (processoNotas.Id != 0)
                                    {
                                        //pesquisando status diferente
                                        byStatusLote_Aguardando_Processamento_Pesquisa = Convert.ToByte(dmvLxStatusLote.SELECIONADO_THREAD.Value);
                                    }

                                    using (var idLoteVALNENEX = new MidNotaLoteRules())
                                    {
                                        // Takes the first batch row for this note in the searched
                                        // status; with none, nothing is updated.
                                        var idLote = idLoteVALNENEX.GetNotasLoteAux(true).Where(f => f.IdNota == idNota && f.LxStatusLote == byStatusLote_Aguardando_Processamento_Pesquisa).Select(f => new { f.IdNotaLote }).FirstOrDefault();

                                        if (!idLote.IsNullOrEmpty())
                                        {
                                            var ent = new MidNotaLote
                                            {
                                                IdNotaLote = idLote.IdNotaLote,
                                                LxStatusLote = idStatusLoteNFe,
                                                DataLote = DateTime.Now.AddHours(24)
                                            };

                                            MidNotaLoteRules.UpdateNotaLote(ent);

                                        }
                                    }
                                    break;
                                }
                                catch
                                {
                                    break; 
                                }
                            }
                        }
                    }
                    catch (Exception erro)
                    {
                        // Any other error, including the "M" message thrown above, is logged with
                        // its full text and the loop goes on.
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaLoteParaContingenciaOFFLine", "ID_NOTA=" + idNota.ToString() + " Erro", (object)erro.ToString(), true, sNome_Arquivo_Log, sDiretorio_Thread);
                    }

                    try
                    {
                        #region Verificacoes de Correcao

                        // Runs after either outcome of the try above, using the status of this
                        // note's send, or the empty result when no send took place.
                        if (processoscorrecao_Aux.lstCodigos_Duplicidade.Contains(retornoPadrao.cStat))
                        {
                            if (verificacoes_Correcoes == null)
                            {
                                // The service detail ids come from the contingency off-line send
                                // and authorization reception services for NFC-e, filtered by the
                                // issuer's state when an issuer was built, else with no state.
                                idServicoOperacaoNfce = ServicosList.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, Convert.ToInt32(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF)
                                .Select(f => f.IdServicoDetalhe.Value).ToList();

                                idServicoOperacaoNfe = ServicosList.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, Convert.ToInt32(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe), terceiro.IsNullOrEmpty() ? null : terceiro.SiglaUF).Select(f => f.IdServicoDetalhe.Value).ToList();

                                verificacoes_Correcoes = new ProcessosCorrecao(sThread, sNome_Arquivo_Log, idServicoOperacaoNfce, idServicoOperacaoNfe);
                                verificacoes_Correcoes.sDiretorio_Thread = sDiretorio_Thread;
                            }
                                                        
                            // Passes the note held by the product, the NFC-e product code and the
                            // current time; the -1, empty strings and 0 are passed as they stand.
                            verificacoes_Correcoes.Correcao_Duplicidades(produto.IdNota, Convert.ToInt32(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe), -1, DateTime.Now, retornoPadrao.cStat, "", 0, "");
                        }

                        #endregion
                    }
                    catch (Exception erro) { Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaLoteParaContingenciaOFFLine", "ID_NOTA=" + idNota.ToString() + " Erro verificando Correção de Duplicidade", (object)erro.ToString(), true, sNome_Arquivo_Log, sDiretorio_Thread); }
                    
                    // The per-note result is written to the thread log only when a thread
                    // directory is set.
                    if (sDiretorio_Thread != "")
                    {
                        Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaLoteParaContingenciaOFFLine", "Retorno a Thread", (object)retornoPadrao, sNome_Arquivo_Log, sDiretorio_Thread);
                    }
                }
                
            }
        }

        #region Autorizacao HomologacaoServicoOnline

        /// <summary>
        /// Autoriza as notas do lote após a notificação de contingência DPEC
        /// </summary>
        public RetornoPadrao AutorizaLotePosNotificacaoDPEC(ProcessoNotas processoNotas)
        {
            // Unlike the off-line method, the product here is rebuilt per note according to the
            // note's model.
            Beltaro.MID6600.BO.MIDe.Produtos.IOperacoesProduto produto = null;
            Beltaro.MID6600.BO.MIDe.Terceiros.DadosCadastraisTerceiro terceiro = null;
            ListaServicos ServicosList = new ListaServicos();
            Beltaro.MID6600.BO.MIDe.Servicos.ConfiguracaoServico servicoSelecionado = null;
            Beltaro.MID6600.BO.MIDe.Validacoes.ValidaSituacaoCadastral validaCSCCompleto = null;
            // Lets the process log entry be written once, on the first note that reaches it.
            bool ThreadSelecaoNota = true;

            sNome_Arquivo_Log = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe.ToString() + "_#DATA#";
            Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao retornoPadraoDPEC = null;

            //retira terceiro de contingência ao autorizar
            bool RetiraTerceiroContingencia = util.Retira_Terceiro_Contingencia_por_Autorizacao();

            foreach (int idNota in processoNotas.NotaList.Select(f => f.IdNota))
            {
                if (idNota != 0)
                {
                    try
                    {
                        int nota_modelo_NFC = 0;
                        using (var nota_VALNENEX = new MidNotaNfeRules(true))
                        {
                            // Holds the note's id when MidNotaNfeRules finds it, else 0; this zero
                            // or non-zero split picks the log entry, the log file name, the
                            // product type and whether the token rule is added.
                            nota_modelo_NFC = nota_VALNENEX.GetNotas().Where(x => x.IdNota == idNota).Select(s => s.IdNota).FirstOrDefault();
                        }

                        if (nota_modelo_NFC.Equals(0))
                        {
                            if (ThreadSelecaoNota)
                            {
                                ThreadSelecaoNota = false;
                                // 16 or 17 is logged only for the first note, so a batch mixing
                                // both kinds logs only the first kind seen.
                                InsereLogProcessoServidor(16);
                            }

                            sNome_Arquivo_Log = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe.ToString() + "_#DATA#";
                        }
                        else
                        {
                            if (ThreadSelecaoNota)
                            {
                                ThreadSelecaoNota = false;
                                InsereLogProcessoServidor(17);
                            }

                            sNome_Arquivo_Log = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.ToString() + "_#DATA#";
                        }

                        dataHoraRecBD = Funcoes.GetDateTimeBD();
                        // A fresh message holder per note, so messages from one send do not carry
                        // into the next.
                        MensagensRetorno msgRetorno = new MensagensRetorno();

                        if (terceiro == null)
                        {
                            terceiro = FactoryTerceiro.CriaTerceiro(processoNotas.IdCadastroEmissor.Value, null);
                        }

                        // Only the first note, and only when its id came back as 0, gets an NFCe
                        // product; every other case, including every note after the first, gets a
                        // new NFe product.
                        if (produto == null && nota_modelo_NFC.Equals(0))
                        {
                            produto = FactoryProduto.CriaProduto(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe, terceiro);
                            produto.Thread = sThread;
                            produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                        }
                        else
                        {
                            produto = FactoryProduto.CriaProduto(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe, terceiro);
                            produto.Thread = sThread;
                            produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                        }

                        // The rule set is assigned before Valida runs, so validation happens once,
                        // for the first note that reaches it, with that note's product and model.
                        if (validaCSCCompleto == null)
                        {
                            validaCSCCompleto = new ValidaSituacaoCadastral();
                            validaCSCCompleto.AdicionaRegra(new ValidaCertificado(terceiro, false));
                            if (nota_modelo_NFC.Equals(0))
                            {
                                // The token rule is added only when the first validated note's id
                                // came back as 0.
                                validaCSCCompleto.AdicionaRegra(new ValidaToken(terceiro));
                            }
                            validaCSCCompleto.AdicionaRegra(new ValidaVinculoAoProduto(terceiro, produto));
                            validaCSCCompleto.AdicionaRegra(new ValidaSituacaoContingenciaDPEC(terceiro));

                            // Checks certificate, optional token, the issuer's link to the product
                            // and its DPEC contingency situation.
                            validaCSCCompleto.Valida();
                        }

                        // A new service list per note, so services loaded for one note are not
                        // reused for the next.
                        ServicosList = new ListaServicos();

                        ContextoProduto contextoProduto = new ContextoProduto(produto, terceiro, servicoSelecionado, ServicosList);
                        // The flag passed is true exactly when the note id lookup returned 0.
                        contextoProduto.EnviaLoteParaContingenciaDPEC(idNota, (nota_modelo_NFC.Equals(0)) ? true : false);

                        // No batch waiting for this note: nothing to send.
                        if (!contextoProduto.PodeEnviarSefaz)
                            continue;

                        // The trailing true is passed to Envia along with the AUTORIZACAO
                        // operation for this DPEC send.
                        retornoPadraoDPEC = contextoProduto.Envia(msgRetorno, Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum.AUTORIZACAO, true);

                        //Retira o terceiro de contingencia
                        if (RetiraTerceiroContingencia)
                        {
                            // Same exit rule as the off-line method: authorized 100 or 150 while
                            // the issuer is in off-line or DPEC contingency; no exit reason is
                            // logged here.
                            if((retornoPadraoDPEC.cStat == "100" || retornoPadraoDPEC.cStat == "150") && (terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value) || terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value)))
                                MidCadastroProdutoRules.RetiraTerceirosdeContingencia(terceiro.Emissor.IdCadastro);
                        }



                    }
                    catch (Beltaro.MID6600.BO.MIDe.Common.Exceptions.RetornoPadraoException erro)
                    {
                        // Per-note errors are logged and the loop moves on; the thread directory
                        // argument is empty here.
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AutorizaLotePosNotificacaoDPEC", "ID_NOTA=" + idNota.ToString() + " Erro", (object)erro.RetornoPadrao, true, sNome_Arquivo_Log, "");
                        continue;
                    }
                    catch (Exception erro)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AutorizaLotePosNotificacaoDPEC", "Erro", (object)erro.ToString(), true, sNome_Arquivo_Log, "");
                        continue;
                    }
                }
            }

            // Per-note failures are only logged, so the caller gets this Ok result whenever the
            // loop completes.
            RetornoPadrao retornoPadrao = new RetornoPadrao()
            {
                cStat = "Ok",
                xMotivo = "Processo realizado com sucesso!"
            };

            retornoPadraoDPEC = retornoPadrao;
            return retornoPadrao;
        }

        #endregion

        #region Recuperar notas de diferentes produtos no mesmo lote

        /// <summary>
        /// Recupera notas processo de autorização, por produto 
        /// </summary>
        /// <param name="idProduto">Id Produto</param>
        /// <returns></returns>
        public List<DadosProcessar> GetNotasAguardandoProcessoIncompleto_5h(int idProduto)
        {
            // Dispatches on the product id, setting the shared log file name before calling the
            // matching selector.
            try
            {
                if (idProduto == Convert.ToInt32(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe))
                {
                    //Nesse sistema a sequencia dos tipo produto é fixo - NFCe 2 NFe ...
                    sNome_Arquivo_Log = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.ToString() + "_#DATA#";

                    return GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFCe();
                }
                else if (idProduto == Convert.ToInt32(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe))
                {
                    //Nesse sistema a sequencia dos tipo produto é fixo - NFCe 2 NFe ...
                    sNome_Arquivo_Log = Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe.ToString() + "_#DATA#";

                    return GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe();
                }

                // Reached only for a product that is neither NFCe nor NFe: the error is logged and
                // the empty list at the end is returned.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5h", "Erro", (object)"Não existe contingência para o produto " + idProduto.ToString(), true, sNome_Arquivo_Log, "");
            }
            catch (Exception erro)
            {
                // Selector errors are logged and turned into an empty list, so callers never get
                // an exception or null from here.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5h", "Erro", (object)erro.ToString(), true, sNome_Arquivo_Log, "");
            }

            return new List<DadosProcessar>();
        }

        /// <summary>
        /// The NFC-e side of GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFe: one
        /// DadosProcessar per issuer of the NFC-e notes left in incomplete process past the
        /// product's wait, the same holds applied (a batch sent in the last 10 minutes on the
        /// direct-query path, the issuer's state in contingency, the issuer without a valid
        /// certificate). An empty list when nothing qualifies or on error.
        /// </summary>
        private List<DadosProcessar> GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFCe()
        {
            string sMetodo = "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetNotasAguardandoProcessoIncompleto_5hParaProdutoNFCe";
            try
            {
                // The minutes a note must wait in incomplete process before it is picked, read for
                // NFC-e.
                int iTempoAtrasoProcessoIncompleto = util.Tempo_Aguarda_Processo_Incompleto(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.GetHashCode(), true);
                int iQuantidadeNotas = Quantidade_Notas("NFCe");
                byte iLxStatusNota = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                // Emission cutoff: with a wait of 30 minutes at 12:00, only notes emitted at or
                // before 11:30 qualify.
                DateTime dtDataEmissao = DateTime.Now.AddMinutes(iTempoAtrasoProcessoIncompleto * -1);
                DateTime dtDataEmissao10min = DateTime.Now.AddMinutes(-10);
                // Resend cutoff passed to the controlled query, built from the configured resend
                // minutes the same way.
                DateTime incompleto = DateTime.Now.AddMinutes(util.Reenvio_Apos_Minutos(false) * -1);

                List<Dados_Nota> lNotasConsulta;
                bool bSelecionar = false;
                using (var nfcRules = new MidNotaNfcRules())
                {
                    string sErro = "";
                    lNotasConsulta = nfcRules.GetNotasNFC_Controle_Incompleto(iQuantidadeNotas, dtDataEmissao, incompleto, util.Formato_Data_Oracle(false), ref sErro);

                    // A failed controlled query falls back to the direct one, whose notes get the
                    // batch-date check.
                    if (sErro != "")
                    {
                        // Marks the fallback path, the only one where the batch-date check below
                        // runs.
                        bSelecionar = true;
                        Funcoes.GravaLog_Erro(sThread, sMetodo, "Erro", sErro, true, sNome_Arquivo_Log);
                        // The direct query takes twice the limit, oldest emission first, leaving
                        // room for notes removed by the checks below; a limit of 50 reads up to
                        // 100 notes.
                        lNotasConsulta = nfcRules.GetNotas()
                            .Where(f => f.LxStatusNota == iLxStatusNota && f.NfEmissao <= dtDataEmissao)
                            .OrderBy(f => f.NfEmissao)
                            .Take(iQuantidadeNotas * 2)
                            .Select(f => new Dados_Nota { ID_NOTA = f.IdNota, ID_CADASTRO_EMISSOR = f.IdCadastro })
                            .ToList();
                    }
                }

                if (lNotasConsulta == null || lNotasConsulta.Count == 0)
                    return new List<DadosProcessar>();

                // Logs every candidate id before any filtering.
                Funcoes.GravaLog(sThread, sMetodo, "ProcessoIncompleto: notasprocessoincompleto: " + String.Join(",", lNotasConsulta.Select(o => o.ID_NOTA)), "ProcessoIncompleto", sNome_Arquivo_Log);

                if (bSelecionar)
                {
                    using (var lote = new MidNotaLoteRules())
                    {
                        foreach (var n in lNotasConsulta)
                        {
                            // Uses the note's latest batch, the one with the highest IdNotaLote.
                            var ultimoLote = lote.GetNotasLoteAux().Where(f => f.IdNota == n.ID_NOTA).OrderByDescending(f => f.IdNotaLote).Select(f => new { f.DataLote }).FirstOrDefault();
                            // DataLote above now also exceeds now minus 10 minutes, so a latest
                            // batch within the last 10 minutes or dated ahead, like the 24-hour
                            // push above, blocks the note; a note with no batch passes.
                            if (ultimoLote != null && (ultimoLote.DataLote > DateTime.Now || ultimoLote.DataLote > dtDataEmissao10min))
                            {
                                using (var controle = new MidControleIncompletoRules())
                                    controle.Insert_Update(n.ID_NOTA, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " Nota rejeitada por Data Lote", 0);
                                // Setting ID_NOTA to 0 drops the note from every later step
                                // without removing it from the list.
                                n.ID_NOTA = 0;
                            }
                        }
                    }
                }

                // Distinct issuers of the notes still in play; the contingency and certificate
                // checks run per issuer, not per note.
                var idEmpresas = lNotasConsulta.Where(f => f.ID_NOTA > 0).Select(f => f.ID_CADASTRO_EMISSOR).Distinct().ToList();

                // Issuers whose state is in contingency (ESTADO_CONTINGENCIA_<UF> = true).
                string sEmpresasContingencia = ",";
                foreach (var idEmpresa in idEmpresas)
                {
                    using (var pfj = new MidPfjRules())
                    {
                        var dadosEmissor = pfj.Dados_Emissor(idEmpresa, "");
                        if (dadosEmissor.IsNullOrEmpty())
                            continue;
                        try
                        {
                            // The parameter name is built from the issuer's state in upper case;
                            // only the value "true", in any case, counts.
                            var parametro = new TcsParametrosRules().Parametro("ESTADO_CONTINGENCIA_" + dadosEmissor.SiglaUf.ToUpper(), true);
                            if (!parametro.IsNullOrEmpty() && parametro.ValorParametro.ToLower() == "true")
                                sEmpresasContingencia += idEmpresa + ",";
                        }
                        catch { }
                    }
                }

                // Issuers without a certificate valid for two more minutes.
                string sExpirados = ",";
                using (var cert = new MidCadastroCertificadoRules())
                {
                    // A certificate counts only if it stays valid beyond two minutes from now and
                    // is not inactive.
                    DateTime dtTermino = DateTime.Now.AddMinutes(2d);
                    foreach (var idEmissor in idEmpresas)
                    {
                        var certificado = cert.GetMidCadastroCertificado()
                            .Where(f => f.IdCadastro == idEmissor && f.DataValidadeTermino > dtTermino && f.Inativo == false)
                            .OrderByDescending(f => f.DataValidadeTermino)
                            .Select(f => f.IdCadastroCertificado).FirstOrDefault();
                        // No qualifying certificate puts the issuer on the expired list.
                        if (certificado.IsNullOrEmpty())
                            sExpirados += idEmissor + ",";
                    }
                }

                foreach (var n in lNotasConsulta.Where(f => f.ID_NOTA != 0))
                {
                    string sMotivo = null;
                    int iAguardar = 0;
                    // The contingency check comes first, so an issuer on both lists gets the
                    // contingency reason and wait.
                    if (sEmpresasContingencia.Contains("," + n.ID_CADASTRO_EMISSOR + ","))
                    {
                        sMotivo = " Nota rejeitada por Estado em Contingência";
                        iAguardar = util.Aguardar_Estado_Contingencia(false);
                    }
                    else if (sExpirados.Contains("," + n.ID_CADASTRO_EMISSOR + ","))
                    {
                        sMotivo = " Nota rejeitada por Certificado Expirado";
                        iAguardar = util.Aguardar_Certificado_Expirado(false);
                    }
                    // Notes whose issuer is on neither list stay selected.
                    if (sMotivo == null)
                        continue;
                    using (var controle = new MidControleIncompletoRules())
                        controle.Insert_Update(n.ID_NOTA, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + sMotivo, iAguardar);
                    n.ID_NOTA = 0;
                }

                // The limit applies to notes before grouping: with 80 notes left and a limit of
                // 50, the first 50 in list order are grouped, giving one entry per issuer among
                // them.
                var retorno = lNotasConsulta.Where(r => r.ID_NOTA > 0).Take(iQuantidadeNotas)
                    .GroupBy(r => r.ID_CADASTRO_EMISSOR)
                    .Select(gpr => new DadosProcessar
                    {
                        IdCadastroEmissor = gpr.Key,
                        CNPJ = gpr.First().CNPJ_CPF,
                        CONTINGENCIA_EPEC = false
                    }).ToList();

                // Selected issuers are logged only when there are any.
                if (retorno.Count > 0)
                    Funcoes.GravaLog(sThread, sMetodo, "Notas Selecionadas", retorno, sNome_Arquivo_Log, "");
                return retorno;
            }
            catch (Exception ex)
            {
                // Any failure is logged and the method returns an empty list instead of throwing.
                Funcoes.GravaLog_Erro(sThread, sMetodo, "Erro", ex.ToString(), true, sNome_Arquivo_Log);
            }
            return new List<DadosProcessar>();
        }

        #endregion
            
    }

}
