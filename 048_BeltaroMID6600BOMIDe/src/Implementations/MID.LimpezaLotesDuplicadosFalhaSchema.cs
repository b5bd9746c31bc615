/*
 * Cleans up a note's lots after schema rejections, or instead sends the note back for
 * reprocessing. For models other than CFe, it first searches the note's lot movements for an
 * authorization-type status and then for an inutilization status. A match leads to recovery, an
 * update or a reprocessing mark, and the method returns false. Otherwise it walks the note's lots
 * and sorts each one into a list for Exclusao_Lote or a list for Exclusao_Movimentos, using
 * Seleciona_XML to reduce each XML to a body where identical resends can be spotted. Every return
 * of false comes before any deletion, so those lots stay undeleted; a completed run deletes in
 * batches, removes events and increments iQtde_Notas_Limpas.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using System;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
using System.ComponentModel.Composition;



namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        #region Limpeza_Lotes_Duplicados_Falha_Schema
        /// <summary>
        /// Limpeza em Notas nas quais vieram mais de um lote inválido por erro XSD mas que as duplicidades foram por eventos de atualização de consulta de status
        /// </summary>
        /// <returns>True se conseguiu limpar ou false se não conseguiu limpar</returns>
        bool Limpeza_Lotes_Duplicados_Falha_Schema(int idNota, int idProduto, string sXML, string sCNPJ, string sLxModeloNf, byte LxStatusNota, int iLimpeza_IdCadastro,
            string sCodStatus, ref string sMensagem_Teste, bool bExclui_Movimentos,
            string sLimpeza_XmlDistribuicao, string sLimpeza_XmlExportPath)
        {

            // When bCFe is set, the method skips the movement search and the contingency-lot
            // lookup, and every lot goes straight to the Exclusao_Lote list.
            bool bCFe = sLxModeloNf == dmvLxModeloNF._CFE.Value;
            sMensagem_Teste = "";
            // The status handed to recovery defaults to CANCELADO and becomes AUTORIZADO only when
            // the match comes from the second search (100/150), so a 135/155 match keeps
            // CANCELADO.
            byte bLx_Status = Convert.ToByte(dmvLxStatusNota.CANCELADO.Value);
            if (!bCFe)
            {

                sMensagem_Teste = "Procurando autorizações em nota rejeitada";
                Define_Situacao_Limpeza(sMensagem_Teste);
                int idNotaLoteMov;
                var idMovInutilizada = 0;
                using (var notaloteMovRules = new Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules())
                {
                    idNotaLoteMov = 0;
                    // Searches run in order: CodStatusNota 135 or 155, then 100 or 150, then 102
                    // in either CodStatus or CodStatusNota. FirstOrDefault yields 0 when no row
                    // matches, and each later search runs only when the earlier ones found
                    // nothing.
                    idNotaLoteMov = notaloteMovRules.GetNotaLotesMov(true)
                        .Where(f => f.IdNotaFk == idNota && (f.CodStatusNota == "135" || f.CodStatusNota == "155"))
                        .Select(f => f.IdNotaLoteMov).FirstOrDefault();

                    if (idNotaLoteMov.IsNullOrEmpty())
                    {
                        idNotaLoteMov = notaloteMovRules.GetNotaLotesMov(true)
                            .Where(f => f.IdNotaFk == idNota && (f.CodStatusNota == "100" || f.CodStatusNota == "150"))
                            .Select(f => f.IdNotaLoteMov).FirstOrDefault();
                        if (!idNotaLoteMov.IsNullOrEmpty())
                            bLx_Status = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);
                    }
                    if (idNotaLoteMov.IsNullOrEmpty())
                    {
                        // Inutilization is checked only when no authorization-type movement
                        // exists, so a note having both follows the authorization path.
                        idMovInutilizada = notaloteMovRules.GetNotaLotesMov(true)
                            .Where(f => f.IdNotaFk == idNota && (f.CodStatus == "102" || f.CodStatusNota == "102"))
                            .Select(f => f.IdNotaLoteMov).FirstOrDefault();
                    }
                }

                if (!idNotaLoteMov.IsNullOrEmpty())
                {
                    sMensagem_Teste = "Movimento de Autorização em Nota Rejeitada ";

                    Define_Situacao_Limpeza(sMensagem_Teste);
                    // Se consegue recuperar notas no FrontLoja, retorna para cancela processamento das notas do banco
                    // evitando que seja necessário uma limpeza para apagar as informações de uma nota que vai ser recuperada
                    if (processorecuperarNotas.Conseguiu_Recuperar_Nota(idNota, idProduto, "Movimento de Autorização em Nota Rejeitada", Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value),
                        bLx_Status, ref sMensagem_Teste, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath))
                    {
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), idProduto, sMensagem_Teste, true, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                        return false;
                    }
                    // Reached only when recovery did not succeed. For a CNPJ other than the
                    // literal value, with a valid certificate for iLimpeza_IdCadastro, the note is
                    // updated and queued for reprocessing under DUPLICIDADE, and no lot is
                    // deleted.
                    if (sCNPJ != "12345678000199" && Certificado_Valido(iLimpeza_IdCadastro))
                    {
                        transforma_lotes_log.Atualiza_Nota(idNota, sLxModeloNf, true, false, "");
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), idProduto, "Movimento de Autorização em Nota Rejeitada", false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                        return false;
                    }
                    else
                    {
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes_Duplicados_Falha_Schema", "Falta Certificado Válido. Movimento de Autorização em Nota Rejeitada", "", "Erro_" + sNome_Arquivo_Log);
                        // When bAmbienteHomologacao_Correcao_Limpeza is set, this return is
                        // skipped and execution falls through to the lot cleanup below despite the
                        // authorization movement.
                        if (!bAmbienteHomologacao_Correcao_Limpeza)
                        {
                            sMensagem_Teste = "Movimento de Autorização em Nota Rejeitada. Sem definição para esta Limpeza";
                            transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value), idProduto, "Movimento de Autorização em Nota Rejeitada. Sem definição para esta Limpeza", false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                            return false;
                        }
                    }
                }
                else if (!idMovInutilizada.IsNullOrEmpty())
                {
                    sMensagem_Teste = "Movimento de Inutilização em Nota Rejeitada";
                    Define_Situacao_Limpeza(sMensagem_Teste);
                    // The inutilization path updates the note and marks it for reprocessing under
                    // DUPLICIDADE, leaving all lots in place.
                    transforma_lotes_log.Atualiza_Nota_Inutilizada(idNota, sLxModeloNf);

                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota,
                        Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value),
                        idProduto,
                        "Movimento de Inutilização em Nota Rejeitada", true, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                    return false;
                }

                #region Teste
                // With bLimpar_Notas_Rejeitadas off, a non-CFe note that reaches here returns true
                // without deleting any lot, movement or event and without being counted in
                // iQtde_Notas_Limpas.
                if (!bLimpar_Notas_Rejeitadas)
                {
                    return true;
                }

                if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                    Funcoes.GravaLog_Limpeza(sThread, GetType().ToString() + ".Limpeza_Lotes_Duplicados_Falha_Schema",
                        "Processando Rejeitada", "IdNota=" + idNota.ToString() + " CodStatus=" + sCodStatus,
                        sNome_Arquivo_Log);
                #endregion

            }

            sMensagem_Teste = "Selecionado Lotes da nota rejeitada";
            // Seleciona os lotes da NFCe rejeitada
            List<Dados_Lote> dl = transforma_lotes_log.Seleciona_Lotes_Nota(idNota, sLxModeloNf, bExclui_Movimentos);
            var iUltimoLote = 0;
            // Selecionando o último lote corresponde ao que está retornando o código 108 e 109.
            if (!sCNPJ.IsNullOrEmpty() && sCNPJ != "12345678000199" && !bCFe)
            {
                sMensagem_Teste = "Selecionado maior Lote de contingência para evitar Inutilização inutilizar";
                Define_Situacao_Limpeza(sMensagem_Teste);
                using (MidNotaLoteRules notaloteRules = new MidNotaLoteRules())
                {
                    // Takes the highest IdNotaLote among the note's lots whose IdServicoDetalhe is
                    // in lstLimpezaIdServicoContingencia. That lot goes to the movement list
                    // instead of being deleted, and its reduced XML seeds the duplicate
                    // comparison; iUltimoLote stays 0 when no usable maximum is found.
                    var iiUltimoLote = notaloteRules.GetNotasLoteAux(true)
                        .Where(f => f.IdNota == idNota
                                    && lstLimpezaIdServicoContingencia.Contains(f.IdServicoDetalhe)).Select(f
                                => f.IdNotaLote)
                        .MaxOrDefault();

                    if (!iiUltimoLote.IsNullOrEmpty())
                    {
                        iUltimoLote = iiUltimoLote;
                    }
                }
            }

            // These lists hold the ids handed to Exclusao_Lote, the ids handed to
            // Exclusao_Movimentos, and the reduced XML bodies already kept, which later lots are
            // compared against.
            List<int> lstLotes_Excluir = new List<int>();
            List<int> lstLotes_Excluir_Movimento = new List<int>();
            List<string> lstXml_Lote = new List<string>();

            sMensagem_Teste = "Excluir Lotes iguais";
            foreach (var dladd in dl)
            {
                if (!sCNPJ.IsNullOrEmpty() && sCNPJ != "12345678000199")
                {
                    // Any lot still processing or awaiting processing aborts the whole cleanup.
                    // Because deletions run only after this loop, lots classified earlier in the
                    // loop are not touched.
                    if (dladd.Lx_Status_Lote == Convert.ToInt16(dmvLxStatusLote.EM_PROCESSAMENTO.Value) ||
                        dladd.Lx_Status_Lote == Convert.ToInt16(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value))
                    {
                        sMensagem_Teste = "Existem Lotes em Processamento";
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota,
                            Convert.ToInt16(dmvLxStatusLimpeza.LOTEEMPROCESSAMENTO.Value), idProduto,
                            "Existem Lotes em Processamento", false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                        return false;
                    }
                }

                if (iUltimoLote == dladd.Id_Nota_Lote)
                {
                    if (!dladd.Xml_Lote.IsNullOrEmpty())
                        lstXml_Lote.Add(Seleciona_XML(dladd.Xml_Lote));
                    lstLotes_Excluir_Movimento.Add(dladd.Id_Nota_Lote);
                }
                else if (sCNPJ == "12345678000199" || bCFe || bExclui_Movimentos)
                {
                    // For the literal CNPJ, for CFe, or when bExclui_Movimentos is set, every lot
                    // other than the contingency one is deleted without inspecting its XML.
                    lstLotes_Excluir.Add(dladd.Id_Nota_Lote);
                }
                else
                {
                    string XmlLote = "";
                    if (!dladd.Xml_Lote.IsNullOrEmpty())
                    {
                        // Se for XMl com erro de estrutura
                        if (dladd.Xml_Lote.Contains("<inutNFe ") ||
                            dladd.Xml_Lote.Contains("<enviNFe ") || dladd.Xml_Lote.Contains("<envEvento "))
                        {
                            // For enviNFe, only the span from "<NFe" to "</infNFe>" is validated,
                            // with "</infNFe></NFe>" appended to close it; inutNFe and envEvento
                            // lots are validated whole.
                            var sXMl =  dladd.Xml_Lote;
                            if (dladd.Xml_Lote.Contains("<enviNFe "))
                            {
                               sXMl = utiltransfomadores.RetornarConteudoEntre(sXMl, "<NFe", "</infNFe>");

                               sXMl = sXMl + "</infNFe></NFe>";
                            }
                            string sRetorno_Testa_Schema = utiltransfomadores.Valida_Schema_NFCe(sXMl, "");
                            // A non-empty validation result counts as a failure. A missing-schema
                            // message stops the cleanup with FALTA_SCHEMA_LIMPEZA. Any other
                            // failure puts this lot on the delete list and skips the duplicate
                            // comparison.
                            if (!string.IsNullOrEmpty(sRetorno_Testa_Schema))
                            {
                                //Indica a falta de um XSD deve parar a limpeza colocando Nota em Reprocessamento
                                if (sRetorno_Testa_Schema.Contains("Não foi encontrado Schema"))
                                {
                                    sMensagem_Teste = "Falta Schema para validar XML";
                                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota,
                                        Convert.ToInt16(dmvLxStatusLimpeza.FALTA_SCHEMA_LIMPEZA.Value),
                                        idProduto, "Falta Schema para validar XML", false, sLimpeza_XmlDistribuicao, sLimpeza_XmlExportPath);
                                    return false;
                                }
                                lstLotes_Excluir.Add(dladd.Id_Nota_Lote);
                                continue;
                            }
                        }
                        // Lots that pass validation, and lots whose XML has none of the three root
                        // tags, are reduced by Seleciona_XML before comparison.
                        XmlLote = Seleciona_XML(dladd.Xml_Lote);
                    }
                    if (XmlLote.IsNullOrEmpty())
                    {
                        lstLotes_Excluir.Add(dladd.Id_Nota_Lote);
                    }
                    else if (XmlLote.Contains("<consReciNFe ") || XmlLote.Contains("<consSitNFe "))
                    {
                        // Lots that only query a receipt or a status are deleted outright, never
                        // compared.
                        lstLotes_Excluir.Add(dladd.Id_Nota_Lote);
                    }
                    else
                    {
                        // The first lot with a given reduced body keeps its place in the movement
                        // list, and later identical bodies are deleted, so which copy survives
                        // depends on the order of dl. Example: lots 7, 8 and 9 with bodies A, A
                        // and B give movement list [7, 9] and delete list [8].
                        bool bEncontrou = false;
                        for (int i1 = 0; i1 < lstXml_Lote.Count; i1++)
                        {
                            if (lstXml_Lote[i1] == XmlLote)
                            {
                                bEncontrou = true;
                                lstLotes_Excluir.Add(dladd.Id_Nota_Lote);
                                break;
                            }
                        }

                        if (!bEncontrou)
                        {
                            lstLotes_Excluir_Movimento.Add(dladd.Id_Nota_Lote);
                            lstXml_Lote.Add(XmlLote);
                        }
                    }
                }
            }

            if (lstLotes_Excluir.Count > 0)
            {
                sMensagem_Teste = "Excluindo lotes desnecessários";
                StringBuilder listLotes = new StringBuilder();

                // Ids go out as comma-joined strings. The flush fires when i1 % 10 == 0, so the
                // first call carries one id and later calls up to ten: 12 ids are sent as 1, then
                // 10, then the last 1 through the remainder flush below.
                for (int i1 = 0; i1 < lstLotes_Excluir.Count(); i1++)
                {
                    if (listLotes.Length != 0)
                        listLotes.Append(",");
                    listLotes.Append(lstLotes_Excluir[i1]);
                    if (i1 % 10 == 0)
                    {
                        if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                            Funcoes.GravaLog_Limpeza(sThread, GetType().ToString() + ".Limpeza_Lotes_Duplicados_Falha_Schema",
                                "Lotes excluidos", listLotes.ToString(), sNome_Arquivo_Log);
                        Define_Situacao_Limpeza(sMensagem_Teste);
                        transforma_lotes_log.Exclusao_Lote(listLotes.ToString());
                        listLotes = new StringBuilder();
                    }
                }
                // This sends whatever the last modulo flush left behind; without it, ids after the
                // final multiple of ten would never be deleted.
                if (listLotes.Length > 0)
                {
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        Funcoes.GravaLog_Limpeza(sThread, GetType().ToString() + ".Limpeza_Lotes_Duplicados_Falha_Schema",
                            "Lotes excluidos", listLotes.ToString(), sNome_Arquivo_Log);
                    Define_Situacao_Limpeza(sMensagem_Teste);
                    transforma_lotes_log.Exclusao_Lote(listLotes.ToString());
                }
            }
            if (lstLotes_Excluir_Movimento.Count > 0)
            {
                sMensagem_Teste = "Excluindo movimentos desnecessários";
                StringBuilder lstLotes = new StringBuilder();
                // The movement ids are batched with the same one-then-ten pattern as the lot
                // deletions above.
                for (int i1 = 0; i1 < lstLotes_Excluir_Movimento.Count(); i1++)
                {
                    if (lstLotes.Length != 0)
                        lstLotes.Append(",");
                    lstLotes.Append(lstLotes_Excluir_Movimento[i1]);
                    if (i1 % 10 == 0)
                    {
                        if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                            Funcoes.GravaLog_Limpeza(sThread, GetType().ToString() + ".Limpeza_Lotes_Duplicados_Falha_Schema", "Excluindo Movimentos de Lotes", lstLotes.ToString(), sNome_Arquivo_Log);
                        Define_Situacao_Limpeza(sMensagem_Teste);
                        transforma_lotes_log.Exclusao_Movimentos(lstLotes.ToString());
                        lstLotes = new StringBuilder();
                    }
                }
                // This flushes the remaining movement ids not covered by a modulo boundary.
                if (lstLotes.Length > 0)
                {
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        Funcoes.GravaLog_Limpeza(sThread, GetType().ToString() + ".Limpeza_Lotes_Duplicados_Falha_Schema", "Excluindo Movimentos de Lotes", lstLotes.ToString(), sNome_Arquivo_Log);
                    Define_Situacao_Limpeza(sMensagem_Teste);
                    transforma_lotes_log.Exclusao_Movimentos(lstLotes.ToString());
                }
            }

            sMensagem_Teste = "Excluindo eventos de Notas Rejeitadas";
            Define_Situacao_Limpeza(sMensagem_Teste);
            // Events are removed by note and product only after both deletion passes. The counter
            // is incremented only on this full-completion path.
            transforma_lotes_log.Exclusao_Eventos(idNota, idProduto);
            iQtde_Notas_Limpas++;
            return true;
        }

        /// <summary>
        /// Reduces a lot XML to the part used for duplicate comparison. For enviNFe it takes the
        /// span from "&lt;NFe xmlns" to "&lt;/enviNFe&gt;", truncates at the signature and at
        /// infNFeSupl, then keeps the span from "&lt;emit&gt;" to "&lt;/NFe&gt;", leaving out what
        /// precedes the emitter. Events use the infEvento span and inutilizations the infInut span.
        /// </summary>
        string Seleciona_XML(string sXML_Lote)
        {
            string sXML_Retorno = "";

            if (sXML_Lote.Contains("<enviNFe "))
            {
                sXML_Retorno = utiltransfomadores.RetornarConteudoEntre(sXML_Lote, "<NFe xmlns", "</enviNFe>");

                // <Signature xmlns="http://www.w3.org/2000/09/xmldsig#">
                    int i1 = sXML_Retorno.IndexOf("<Signature");
                    if (i1 != -1)
                    {
                        // "</NFe>" is re-appended after each cut so the end marker needed by the
                        // "<emit>" extraction below is still present. If infNFeSupl comes before
                        // the signature, the second cut removes it too.
                        sXML_Retorno = sXML_Retorno.Substring(0, i1) + "</NFe>";
                    }
                    //<infNFeSupl>
                    i1 = sXML_Retorno.IndexOf("<infNFeSupl");
                    if (i1 != -1)
                    {
                        sXML_Retorno = sXML_Retorno.Substring(0, i1) + "</NFe>";
                    }

                // The emitter extraction runs only when the first extraction found something.
                if (sXML_Retorno != "")
                {
                    sXML_Retorno = utiltransfomadores.RetornarConteudoEntre(sXML_Retorno, "<emit>", "</NFe>");
                }
            }
            else if (sXML_Lote.Contains("<envEvento "))
            {
                sXML_Retorno = utiltransfomadores.RetornarConteudoEntre(sXML_Lote, "<infEvento ",
                    "</infEvento>");
            }
            else if (sXML_Lote.Contains("<infInut "))
            {
                sXML_Retorno = utiltransfomadores.RetornarConteudoEntre(sXML_Lote, "<infInut ", "</infInut>");
            }

            if (sXML_Retorno == "")
            {
                // When nothing could be extracted, the whole lot XML is compared as is, so
                // unrecognized formats still take part in duplicate detection.
                sXML_Retorno = sXML_Lote;
            }

            return sXML_Retorno;
        }
        #endregion

        #region Transforma_Lotes_em_Log
        // Transforma Lotes em Evento e exclui os lotes para que possa gerar novos lotes

        void Transforma_Lotes_em_Log(int idNota, int iIdProduto, List<int> lstLotes_Manter, bool bGravarLog, bool bAutoriza_Inutiliza = false)
        {
            // This forwards the note, product, lots to keep and log flag to
            // transforma_lotes_log.Transforma_Log.
            transforma_lotes_log.Transforma_Log(idNota, iIdProduto, lstLotes_Manter, bGravarLog);
        }
        #endregion
    }
}
