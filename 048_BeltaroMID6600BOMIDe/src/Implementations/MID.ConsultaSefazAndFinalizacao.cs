/*
 * Handles two steps in cleaning up notes. Executa_Consulta_Sefaz queries a note's status through
 * ProcessosCorrecao, querying again for some cStat codes, and decides whether the note needs
 * forced cleanup. Processamento_Nota_Inutilizada checks a voided note's distribution XML, key,
 * status, protocol, lots and SEFAZ movements in a fixed order. Depending on the outcome it either
 * finalizes the note or marks it for reprocessing. Finaliza_Nota does the closing updates: it
 * writes the valid key, deletes the lots that are not kept, and turns the rest into log. These
 * methods share class state with the rest of MID, such as transforma_lotes_log, iQtde_Notas_Limpas
 * and sXml_Distribuicao_Gerado_Log.
 */
using Newtonsoft.Json;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        #region Executa Correção para notas com status para Correção, por exemplo cStat=632 e 539
        /// <summary>
        /// Returns true only when the first query's cStat is 100, 150, 135 or 155, which triggers
        /// the second full query. sRetorno always receives the JSON of the last result.
        /// bExecuta_Limpeza_Forcada comes out true when the cStat is 526 or the note is more than
        /// 10 days old.
        /// </summary>
        private bool Executa_Consulta_Sefaz(int idProduto, DadosConsulta dados, ref string sRetorno, ref bool bExecuta_Limpeza_Forcada, DateTime dtInclusao)
        {
            bool boolNotaAlterada = false;
            // Reset first so a flag left over from the caller's previous note cannot carry over
            // into this one.
            bExecuta_Limpeza_Forcada = false;
            ProcessosCorrecao processosCorrecao = new ProcessosCorrecao(sThread, sNome_Arquivo_Log);

            //Primeira consulta, somente valida a disponibilidade do serviço
            RetornoPadrao retorno = processosCorrecao.Correcao_Duplicidade_Nota(idProduto, dados);
            // A null result is replaced with an empty RetornoPadrao, so sRetorno holds an empty
            // JSON object rather than the JSON literal null.
            if (retorno == null)
            {
                retorno = new RetornoPadrao();
            }
            else if (!retorno.cStat.IsNullOrEmpty())
            {
                // The cStat is known to be non-empty here, so Substring(0, 1) cannot throw. Any
                // code starting with "M" skips both branches and is only serialized.
                if (retorno.cStat.Substring(0, 1) != "M")
                {
                    if (retorno.cStat == "100" ||
                            retorno.cStat == "150" ||
                            retorno.cStat == "135" ||
                            retorno.cStat == "155")
                    {
                        //As notas estão corretas e no XML está chegando cStat diferente e nem é tratado.
                        //Então o MID executa segunda consulta e atualiza a nota com o Código validado pelo Consultar
                        //Como o cStat está ok, na segunda consulta retorna o XML também, e o MID então grava XML.
                        dados.Somente_Consulta = false;
                        // The second call overwrites retorno, so sRetorno reflects the second
                        // query, not the first.
                        retorno = processosCorrecao.Correcao_Duplicidade_Nota(idProduto, dados);
                        boolNotaAlterada = true;
                    }
                    else if (retorno.cStat == "526")
                    {
                        //Marca a nota para executar limpeza fortçada, na primeira etapa
                        bExecuta_Limpeza_Forcada = true;
                    }
                }
            }

            // Null properties are left out of the JSON, so an empty RetornoPadrao serializes as
            // {}.
            sRetorno = JsonConvert.SerializeObject(retorno, new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore
            });

            if (!bExecuta_Limpeza_Forcada)
            {
                // Age rule: a note included 15 days ago gets forced cleanup even without cStat
                // 526, while one included 3 days ago does not.
                bExecuta_Limpeza_Forcada = dtInclusao < DateTime.Now.AddDays(-10);
            }

            return boolNotaAlterada;
        }

        #endregion

        #region Executa integra Protocolo de Inutilização na Nota
        /// <summary>
        /// Returns true when the note was finalized, in which case iQtde_Notas_Limpas is
        /// incremented. Returns false when the note was marked for reprocessing instead. The three
        /// ref outputs are reset at entry, so callers see only this note's results.
        /// </summary>
        private bool Processamento_Nota_Inutilizada(int idNota, int idProduto, string sLimpeza_XmlDistribuicao, string sLimpeza_Chave_Principal, int iLimpeza_IdCadastro, string sLimpeza_LxModeloNf, byte iLimpeza_LxStatusNota, string sLimpeza_ProtocoloInutilizacao, DateTime? dtLimpeza_DataHoraInutilizacao, ref bool bErro_Chave, ref bool bExecutar_Limpeza, ref string sMensagem_Teste, DateTime dtInclusao)
        {
            sMensagem_Teste = "";
            bExecutar_Limpeza = false;
            bErro_Chave = false;

            string sCodInduz = "";
            string sMensagem_Erro = "";
            List<int> lstLotes_Manter = new List<int>();

            // Notes older than 10 days skip every check below and are finalized straight away with
            // status 102 and an empty keep list.
            if (dtInclusao < DateTime.Now.AddDays(-10))
            {
                Finaliza_Nota(idNota, lstLotes_Manter, sLimpeza_LxModeloNf, sLimpeza_Chave_Principal, idProduto, "102", sLimpeza_XmlDistribuicao, ref sMensagem_Teste);
                iQtde_Notas_Limpas++;
                return true;
            }

            // sCodInduz acts as the failure marker. Each later check runs only while it is still
            // empty, so the first failure decides the error message and code.
            if (sLimpeza_XmlDistribuicao.IsNullOrEmpty())
            {
                sMensagem_Erro = "Falta XML Distribuição";
                sCodInduz = dmvLxStatusLimpeza.DUPLICIDADE.Value;
            }

            if (sCodInduz == "")
            {
                sMensagem_Teste = "Verificando chave";
                Define_Situacao_Limpeza(sMensagem_Teste);
                // The key is read from the XML's Id attribute with "ID" and "CFe" stripped. A
                // mismatch updates the note to the XML's key and marks it for reprocessing. It
                // then returns false at once, without running the remaining checks.
                string sChave_XML_Distribuicao = utiltransfomadores.GetConteudoAtributoRecursivo(sLimpeza_XmlDistribuicao, "Id").Replace("ID", "").Replace("CFe", "");
                if (sChave_XML_Distribuicao != sLimpeza_Chave_Principal)
                {
                    bErro_Chave = true;
                    sMensagem_Teste = "Chave inválida";

                    //para minimizar risco, deixa a nota na coluna MID_NOTA, tanto na Principal quanto Paralela.
                    //existia uma ou algumas que estavam na MID_NOTA e Principal, outras na  MID_NOTA e Paralela.

                    transforma_lotes_log.Atualiza_Chave_Nota(idNota, sLimpeza_LxModeloNf, sChave_XML_Distribuicao);

                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), idProduto, sMensagem_Teste, true);
                    return false;
                }
            }

            if (sCodInduz == "")
            {
                // A note reaching this point must carry the INUTILIZADO status value. Any other
                // status is recorded in the message and treated as a failure.
                if (iLimpeza_LxStatusNota != Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
                {
                    sMensagem_Erro = "Nota Autorizada com LxStatusNota inválido=" + iLimpeza_LxStatusNota.ToString();
                    sCodInduz = dmvLxStatusLimpeza.DUPLICIDADE.Value;
                }
            }

            // Both XML checks are plain substring searches, so element order and namespaces
            // elsewhere in the document are not examined.
            if (sCodInduz == "" && !sLimpeza_XmlDistribuicao.Contains("<Signature xmlns"))
            {
                sMensagem_Erro = "Falta Assinatura XML Distribuição";
                sCodInduz = dmvLxStatusLimpeza.DUPLICIDADE.Value;
            }

            if (sCodInduz == "" && !sLimpeza_XmlDistribuicao.Contains("<retInutNFe"))
            {
                sMensagem_Erro = "Falta Protocolo de Autorização";
                sCodInduz = dmvLxStatusLimpeza.DUPLICIDADE.Value;
            }

            if (sCodInduz == "")
            {
                sMensagem_Teste = "Verificando Protocolo";
                Define_Situacao_Limpeza(sMensagem_Teste);
                // The retInutNFe block is cut out and the closing tag is appended, so that nProt
                // and dhRecbto are read from that block alone.
                string sProtocolo = utiltransfomadores.RetornarConteudoEntre(sLimpeza_XmlDistribuicao, "<retInutNFe", "</retInutNFe>") + "</retInutNFe>";
                bool bGrava = false;
                string sNProt = utiltransfomadores.GetConteudoTag(sProtocolo, "nProt");
                // The protocol counts as invalid if nProt differs from the stored protocol or no
                // inutilization date is stored.
                if (sNProt != sLimpeza_ProtocoloInutilizacao || dtLimpeza_DataHoraInutilizacao.IsNullOrEmpty())
                {
                    bGrava = true;
                }
                if (!bGrava)
                {
                    // The stored date passes if it equals either form of dhRecbto. DateTime.Parse
                    // converts an offset-bearing value to local time, while
                    // DateTimeOffset.DateTime keeps the clock time as written. Only when both
                    // comparisons fail is the protocol invalid.
                    if (dtLimpeza_DataHoraInutilizacao != DateTime.Parse(utiltransfomadores.GetConteudoTag(sProtocolo, "dhRecbto")))
                    {
                        if (dtLimpeza_DataHoraInutilizacao != DateTimeOffset.Parse(utiltransfomadores.GetConteudoTag(sProtocolo, "dhRecbto")).DateTime)
                        {
                            bGrava = true;
                        }
                    }
                }

                if (bGrava)
                {
                    sMensagem_Erro = "Nota Inutilizada com Protocolo inválido";
                    sCodInduz = dmvLxStatusLimpeza.DUPLICIDADE.Value;
                }
            }

            List<Dados_Limpeza> lstNotas_Log = null;
            if (sCodInduz == "")
            {
                sMensagem_Teste = "Verificando a existência de Lotes";
                Define_Situacao_Limpeza(sMensagem_Teste);
                using (MidNotaLoteRules transforma_lotes_xml = new MidNotaLoteRules())
                {
                    // Collects this note's lots whose service detail is in
                    // lstLimpezaIdServicoInutilizacao, ordered by IdNotaLote. The loop further
                    // down relies on this order to test the earliest lots first.
                    lstNotas_Log = transforma_lotes_xml.GetNotasLoteAux(true).Where(f => f.IdNota == idNota
                                                                            && lstLimpezaIdServicoInutilizacao.Contains(f.IdServicoDetalhe))
                                                                    .OrderBy(f => f.IdNotaLote)
                                                                    .Select(f => new Dados_Limpeza { IdNotaLote = f.IdNotaLote, XmlRetorno = f.XmlLote })
                                                                    .ToList();
                }
                // Missing lots are the only failure that sets bExecutar_Limpeza, and they use
                // FALTA_LOTE_AUTORIZACAO instead of DUPLICIDADE.
                if (lstNotas_Log.IsNullOrEmpty() || lstNotas_Log.Count() == 0)
                {
                    sMensagem_Erro = "Falta Lote de Inutilização";
                    sCodInduz = dmvLxStatusLimpeza.FALTA_LOTE_AUTORIZACAO.Value;
                    bExecutar_Limpeza = true;
                }
            }

            // Starts at 1 so that when the movement lookup is skipped after an earlier failure,
            // the failure branch below treats a movement as present and goes to reprocessing
            // rather than finalization.
            int iNota_Mov_Sefaz = 1;
            MidNotaLoteMovRules nota_mov = new MidNotaLoteMovRules();
            if (sMensagem_Erro == "")
            {
                sMensagem_Teste = "Verificando a existência de movimentos";
                Define_Situacao_Limpeza(sMensagem_Teste);
                // Takes the id of the first movement for the note whose CodStatus or CodStatusNota
                // is "102". FirstOrDefault gives 0 when there is none.
                iNota_Mov_Sefaz = nota_mov.GetNotaLotesMov(true).Where(f => f.IdNotaFk == idNota
                                                    && (f.CodStatus == "102" 
                                                    || f.CodStatusNota == "102")
                                            )
                                        .Select(f => f.IdNotaLoteMov).FirstOrDefault();
                nota_mov.Dispose();

                if (iNota_Mov_Sefaz.IsNullOrEmpty())
                {
                    sMensagem_Erro = "Falta retorno da Sefaz Protocolo de Inutilização";
                    sCodInduz = dmvLxStatusLimpeza.DUPLICIDADE.Value;
                }
            }

            // On the success path this is empty, and later steps overwrite it with progress text.
            sMensagem_Teste = sMensagem_Erro;

            if (sCodInduz != "")
            {
                // With no SEFAZ 102 movement to confirm the voiding, the note is finalized anyway
                // with an empty keep list.
                if (iNota_Mov_Sefaz.IsNullOrEmpty())
                {
                    Finaliza_Nota(idNota, lstLotes_Manter, sLimpeza_LxModeloNf, sLimpeza_Chave_Principal, idProduto, "102", sLimpeza_XmlDistribuicao, ref sMensagem_Teste);
                    iQtde_Notas_Limpas++;
                    return true;
                }
                else
                {
                    // Otherwise the note is flagged as voided and queued for reprocessing, with
                    // sCodInduz converted to Int16 as the cleanup status.
                    Define_Situacao_Limpeza("Gerar Duplicidade para tentar corrigir");
                    transforma_lotes_log.Atualiza_Nota_Inutilizada(idNota, sLimpeza_LxModeloNf);
                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(sCodInduz), idProduto, sMensagem_Erro);
                    return false;
                }
            }
            else
            {
                // Cleared before the comparisons. On a mismatch, its content with CRLFs removed is
                // what Corrige_XML_Distribuicao receives.
                sXml_Distribuicao_Gerado_Log = "";

                bool bLoteEncontrado = false;

                List<Dados_Limpeza> lstLotes_Inutilizacao = null;
                nota_mov = new MidNotaLoteMovRules();

                sMensagem_Teste = "Validando XML de distribuição";
                Define_Situacao_Limpeza(sMensagem_Teste);

                // Lots with empty or schema-invalid XML, or with no 102 movement, are skipped. For
                // the first lot that has a non-empty movement XML, the comparison decides
                // everything: a match keeps that lot and stops both loops, while a mismatch
                // rebuilds the XML and returns false.
                foreach (var oLista in lstNotas_Log)
                {
                    if (oLista.XmlRetorno.IsNullOrEmpty())
                    {
                        continue;
                    }

                    // Valida_Schema_NFCe returns error text, and any non-empty text skips the lot.
                    // The message is not carried further on this path.
                    sMensagem_Erro = utiltransfomadores.Valida_Schema_NFCe(oLista.XmlRetorno, "");
                    if (!string.IsNullOrEmpty(sMensagem_Erro))
                    {
                        continue;
                    }

                    lstLotes_Inutilizacao = nota_mov.GetNotaLotesMov(true).Where(f => f.IdNotaFk == idNota
                                                        && f.IdNotaLote == oLista.IdNotaLote
                                                        && (f.CodStatus == "102" 
                                                                || f.CodStatusNota == "102")
                                            )
                                            .OrderBy(f => f.IdNotaLoteMov)
                                            .Select(f => new Dados_Limpeza { IdNotaLote = f.IdNotaLote, XmlRetorno = f.XmlRetorno })
                                            .ToList();

                    if (lstLotes_Inutilizacao.IsNullOrEmpty() || lstLotes_Inutilizacao.Count() == 0)
                    {
                        continue;
                    }
                    foreach (var oLista_Sefaz in lstLotes_Inutilizacao)
                    {
                        if (!oLista_Sefaz.XmlRetorno.IsNullOrEmpty())
                        {
                            if (bAmbienteHomologacao_Correcao_Limpeza)
                            {
                                // In the homologation cleanup setting, tpAmb 1 in the SEFAZ return
                                // is rewritten to 2 before the comparison.
                                oLista_Sefaz.XmlRetorno = oLista_Sefaz.XmlRetorno.Replace("<tpAmb>1</tpAmb>", "<tpAmb>2</tpAmb>");
                            }

                            if (Compara_XML_Inutilizacao(oLista.XmlRetorno, sLimpeza_XmlDistribuicao, oLista_Sefaz.XmlRetorno))
                            {
                                lstLotes_Manter.Add(oLista.IdNotaLote);
                                bLoteEncontrado = true;
                                break;
                            }
                            else
                            {
                                // Line breaks are stripped before the rebuilt XML is saved to the
                                // note.
                                sXml_Distribuicao_Gerado_Log = sXml_Distribuicao_Gerado_Log.Replace("\r\n", "");

                                sMensagem_Teste = "Reconstruir XML de Distribuição";
                                Define_Situacao_Limpeza(sMensagem_Teste);
                                transforma_lotes_log.Corrige_XML_Distribuicao(idNota, sLimpeza_LxModeloNf, sXml_Distribuicao_Gerado_Log);
                                transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), idProduto, sMensagem_Teste, true);

                                return false;
                            }
                        }
                    }

                    if (bLoteEncontrado)
                    {
                        break;
                    }
                }
                nota_mov.Dispose();

                // Reached when a lot matched or when every lot was skipped. In the second case the
                // keep list is empty when the note is finalized.
                Finaliza_Nota(idNota, lstLotes_Manter, sLimpeza_LxModeloNf, sLimpeza_Chave_Principal, idProduto, "102", sLimpeza_XmlDistribuicao, ref sMensagem_Teste);
                iQtde_Notas_Limpas++;
                return true;
            }
        }

        /// <summary>
        /// Runs the closing updates in order: the optional 526 status fix, the key update, deleting
        /// lots outside lstLotes_Manter, then converting the lots to log using bGravarLog.
        /// </summary>
        private void Finaliza_Nota(int idNota, List<int> lstLotes_Manter, string sLxModeloNf, string sChave_Valida, int idProduto, string sCodStatus, string sXML_Distribuicao, ref string sMensagem_Teste)
        {
            // "E" is removed first, so both "526" and "E526" trigger this step. The calls in
            // Processamento_Nota_Inutilizada pass "102", so it does not run for them.
            if (sCodStatus.Replace("E", "") == "526")
            {
                Define_Situacao_Limpeza("Atualizando COD_STATUS de Nota 526");
                transforma_lotes_log.Atualiza_CodStatus_Nota526(idNota, sLxModeloNf, sXML_Distribuicao);
            }

            sMensagem_Teste = "Finalizando Nota. Atualizando Chave da Nota";
            Define_Situacao_Limpeza("Atualizando Chave da Nota");
            // The key written here is the caller's principal key, which
            // Processamento_Nota_Inutilizada has already compared against the distribution XML
            // unless the age rule skipped that check.
            transforma_lotes_log.Atualiza_Chave_Nota(idNota, sLxModeloNf, sChave_Valida);

            //A nota possui um ou mais lotes que não serão excluir, pois são os lotes da autorização 
            //Exclui os demais lotes da nota, desnecessários, pois sequencia não será exigida.

            lstLotes_Manter = lstLotes_Manter.Distinct().ToList();
            Define_Situacao_Limpeza("Excluindo Lotes desnecessarios");
            sMensagem_Teste = "Finalizando Nota. Excluindo Lotes desnecessarios";
            // The keep list is de-duplicated just above, so the same lot id passed twice is kept
            // once. The de-duplicated list is also what the log conversion below receives.
            Exclui_Lotes_Desnecessarios(idNota, lstLotes_Manter);

            Define_Situacao_Limpeza("Transformando Lotes em Log");
            sMensagem_Teste = "Finalizando Nota. Transformando Lotes em Log";
            // Runs after the deletions, so it sees only the lots that remain.
            Transforma_Lotes_em_Log(idNota, idProduto, lstLotes_Manter, bGravarLog);
        }
        #endregion
    }
}
