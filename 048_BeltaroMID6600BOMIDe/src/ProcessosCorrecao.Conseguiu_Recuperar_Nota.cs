/*
 * Rebuilds a note's distribution XML from stored lot records and writes it back to the note
 * record. It first reads the note's lot movements to recover the authorization protocol (protNFe)
 * and, if present, the cancellation event (retEvento), along with the access key, the digest value
 * and the status the note reached. It then scans the note's sent lots, newest first, for a signed
 * NFe that passes schema validation and matches that key and digest. It wraps that NFe with the
 * protocol XML into an nfeProc document and updates the NFC-e or NF-e record. Each step appends a
 * trace to the caller's ref message, and the result tells whether a record was updated.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class ProcessosCorrecao
    {
        /// <summary>
        /// Returns true only when a note record was updated; it returns false when no authorization
        /// protocol is recovered, when no lot qualifies, or when iLxStatusNota is non-zero and
        /// differs from the recovered status. sMensagem_Teste is only appended to, never cleared.
        /// </summary>
        public bool Conseguiu_Recuperar_Nota(int idNota, int idProduto, string sMensagem, Int16 iStatusLimpeza, byte iLxStatusNota, ref string sMensagem_Teste, string sXML_Distribuicao_Original, string sXML_Export_path)
        {
            MidNotaNfc nfc = null;
            MidNotaNfe nfe = null;
            bool bAchou_Registro_Recuperacao = false;
            // The XML strings start as "" so the empty checks below work, and so a note that was
            // never cancelled adds nothing for the cancellation when nfeProc is assembled.
            string sCNPJ, sSerie, sDtEmissao, sChave = "", sDigestValue = "", sNProt_Aut = "", sNProt_Cancelamento = "",
                sXML_Autorizacao = "", sXML_Cancelamento = "", sXMOTIVO_Original = "", sCSTAT_Original = "";
            long sNNF;
            DateTime dtDhRecbto_Aut = DateTime.MinValue, dtDhRecbto_Cancelamento = DateTime.MinValue;
            // Stays 0 until a cancellation or authorization return sets the status the note
            // actually reached.
            byte iLxStatusNota_Original = 0;
            // Created outside the try so the finally block can dispose it on every exit path,
            // including the early return.
            MidNotaLoteRules mnlr = new MidNotaLoteRules();
            try
            {
                sMensagem_Teste += "Procurando movimento de Cancelamento ";

                bool bAchouLoteRecuperacao;
                bAchouLoteRecuperacao = false;
                MidNotaLoteMovRules mnlm = new MidNotaLoteMovRules();

                // Only cancellation-type returns (135/155) are read here, in ascending IdNotaLote
                // order, so the earliest one is handled first.
                var lstNotaLotesMov = mnlm.GetNotaLotesMov(true).Where(f => f.IdNotaFk == idNota && (f.CodStatusNota == "135" || f.CodStatusNota == "155")).OrderBy(f => f.IdNotaLote).Select(f => new { f.IdNotaLote, f.XmlRetorno }).ToList();
                foreach (var item in lstNotaLotesMov)
                {
                    if (!item.XmlRetorno.IsNullOrEmpty())
                    {
                        // Of those returns, only the ones whose event type is cancellation
                        // (110111) are used.
                        if (item.XmlRetorno.Contains("<tpEvento>110111</tpEvento>"))
                        {
                            sXML_Cancelamento = utiltransfomadores.GetConteudoTag(item.XmlRetorno, "retEvento");
                            // Adds the nfe namespace to the retEvento root so the fragment keeps
                            // its namespace once it is embedded in nfeProc.
                            sXML_Cancelamento = sXML_Cancelamento.Replace("<retEvento versao=\"1.00\">", "<retEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">");
                            if (!sXML_Cancelamento.IsNullOrEmpty())
                            {
                                // Only the first cancellation return fills the protocol, date,
                                // reason, code, status and key; later matching returns do not
                                // overwrite them.
                                if (sNProt_Cancelamento.IsNullOrEmpty())
                                {
                                    sMensagem_Teste = sMensagem_Teste + "Reconstruindo dados do Cancelamento. IdNotaLote=" + item.IdNotaLote + " ";
                                    sNProt_Cancelamento = utiltransfomadores.GetConteudoTag(sXML_Cancelamento, "nProt");
                                    // DateTime.Parse converts a timestamp that carries an offset
                                    // to local time.
                                    dtDhRecbto_Cancelamento = DateTime.Parse(utiltransfomadores.GetConteudoTag(sXML_Cancelamento, "dhRegEvento"));
                                    sXMOTIVO_Original = utiltransfomadores.GetConteudoTag(sXML_Cancelamento, "xMotivo");
                                    sCSTAT_Original = utiltransfomadores.GetConteudoTag(sXML_Cancelamento, "cStat");
                                    iLxStatusNota_Original = Convert.ToByte(dmvLxStatusNota.CANCELADO.Value);
                                    sChave = utiltransfomadores.GetConteudoTag(sXML_Cancelamento, "chNFe");
                                }

                                // The same return may also hold protNFe; if it does, the
                                // authorization data is taken from it and the scan stops,
                                // otherwise the scan moves on to the next movement.
                                sXML_Autorizacao = utiltransfomadores.GetConteudoTag(item.XmlRetorno, "protNFe");

                                if (!sXML_Autorizacao.IsNullOrEmpty())
                                {
                                    sMensagem_Teste = sMensagem_Teste + "Reconstruindo dados de Autorização. IdNotaLote=" + item.IdNotaLote + " ";
                                    bAchouLoteRecuperacao = true;
                                    sNProt_Aut = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "nProt");
                                    dtDhRecbto_Aut = DateTime.Parse(utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "dhRecbto"));
                                    sChave = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "chNFe");
                                    sDigestValue = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "digVal");
                                    break;
                                }
                            }
                        }
                    }
                }

                if (sXML_Autorizacao.IsNullOrEmpty())
                {
                    //NÃO ACHOU NO CANCELAMENTO... VAI NA AUTORIZAÇÃO
                    sMensagem_Teste = sMensagem_Teste + "Procurando movimento de Autorização ";
                    // FirstOrDefault picks the authorization return with the lowest IdNotaLote, or
                    // null when there is none, which the check below handles.
                    var lstNotaLotesMov_Aut = mnlm.GetNotaLotesMov(true).Where(f => f.IdNotaFk == idNota && (f.CodStatusNota == "100" || f.CodStatusNota == "150")).OrderBy(f => f.IdNotaLote).Select(f => new { f.IdNotaLote, f.XmlRetorno }).ToList().FirstOrDefault();
                    if (!(lstNotaLotesMov_Aut.IsNullOrEmpty()) && !lstNotaLotesMov_Aut.XmlRetorno.IsNullOrEmpty())
                    {
                        sXML_Autorizacao = utiltransfomadores.GetConteudoTag(lstNotaLotesMov_Aut.XmlRetorno, "protNFe");

                        if (!sXML_Autorizacao.IsNullOrEmpty())
                        {
                            sMensagem_Teste = sMensagem_Teste + "Reconstruindo dados de Autorização. IdNotaLote=" + lstNotaLotesMov_Aut.IdNotaLote + " ";
                            bAchouLoteRecuperacao = true;
                            sNProt_Aut = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "nProt");
                            dtDhRecbto_Aut = DateTime.Parse(utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "dhRecbto"));
                            sChave = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "chNFe");
                            sDigestValue = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "digVal");

                            // If no cancellation was found, the reason, code and status come from
                            // the authorization itself, and the recovered status becomes
                            // AUTORIZADO.
                            if (sXML_Cancelamento.IsNullOrEmpty())
                            {
                                sMensagem_Teste = sMensagem_Teste + "Reconstruindo dados do Cancelamento. IdNotaLote=" + lstNotaLotesMov_Aut.IdNotaLote + " ";
                                sXMOTIVO_Original = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "xMotivo");
                                sCSTAT_Original = utiltransfomadores.GetConteudoTag(sXML_Autorizacao, "cStat");
                                iLxStatusNota_Original = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);
                            }
                        }
                    }
                }
                // The movement rules are disposed here on the normal path; the finally block only
                // disposes mnlr.
                mnlm.Dispose();
                // Without an authorization protocol no nfeProc can be built, so the method gives
                // up before touching the note.
                if (!bAchouLoteRecuperacao)
                {
                    //NÃO ACHOU LOTE RECUPERAÇÃO
                    return false;
                }

                sMensagem_Teste = sMensagem_Teste + "Procurando Lotes ";

                // Candidate lots are restricted to the service ids held in
                // lstLimpezaIdServicoPesquisa and ordered newest first.
                var lstNotaLotes = mnlr.GetNotasLoteAux(true).Where(f => f.IdNota == idNota
                    && lstLimpezaIdServicoPesquisa.Contains(f.IdServicoDetalhe)
                    ).OrderByDescending(f => f.IdNotaLote).Select(f => new { f.XmlLote, f.DataLote, f.IdNotaLote }).ToList();

                bool bPrimeiraVez = true;

                // Runs at most two passes. The first requires the lot's DigestValue to match
                // digVal; if no lot qualifies, bPrimeiraVez is still true at the check below, is
                // set to false, and a second pass runs without the digest check. After a success,
                // or after the second pass, the check breaks the loop.
                while (true)
                {
                    foreach (var item in lstNotaLotes)
                    {
                        // Only lots that contain an enviNFe batch hold an NFe to recover.
                        if ((item.XmlLote.IsNullOrEmpty()) || (!item.XmlLote.Contains("<enviNFe ")))
                        {
                            continue;
                        }

                        // Takes the NFe up to the end of infNFe and closes the tags itself, which
                        // leaves out the Signature block, and validates that part against the
                        // schema.
                        string sNFe = utiltransfomadores.RetornarConteudoEntre(item.XmlLote, "<NFe", "</infNFe>") + "</infNFe></NFe>";

                        //VALIDA O SCHEMA DO XML
                        string sErroSchema = utiltransfomadores.Valida_Schema_NFCe(sNFe, sDiretorio_Thread);
                        // A non-empty result is a schema error; the lot is logged and skipped.
                        if (sErroSchema != "")
                        {
                            sMensagem_Teste += "Lote com Falha de Schema. IdNotaLote=" + item.IdNotaLote + " " + sErroSchema + " ";
                            continue;
                        }

                        // The Id attribute of infNFe, with its NFe prefix removed, must equal the
                        // key taken from the protocol; otherwise the lot belongs to a different
                        // note.
                        string sChave_Lote = this.utiltransfomadores.GetConteudoAtributo(this.utiltransfomadores.GetConteudoTag(item.XmlLote, "infNFe"), "Id").Replace("NFe", "");

                        if (sChave != sChave_Lote)
                        {
                            sMensagem_Teste += "Chave inválida. IdNotaLote=" + item.IdNotaLote + " ";
                            continue;
                        }

                        // The digest inside SignedInfo ties the lot to the exact signed document
                        // that was authorized. Only the first pass enforces this check.
                        string sDigVal_Lote_Busca = utiltransfomadores.GetConteudoTag(utiltransfomadores.GetConteudoTag(item.XmlLote, "SignedInfo"), "DigestValue");

                        if (bPrimeiraVez && sDigVal_Lote_Busca != sDigestValue)
                        {
                            sMensagem_Teste += "DigestValue não confere. IdNotaLote=" + item.IdNotaLote + " ";
                            continue;
                        }

                        sMensagem_Teste += "Reconstruindo XML ";

                        sCNPJ = this.utiltransfomadores.GetConteudoTag(item.XmlLote, "CNPJ");
                        // If nNF is not numeric, TryParse leaves sNNF at 0, and the empty-field
                        // check below rejects the lot.
                        if (long.TryParse(this.utiltransfomadores.GetConteudoTag(item.XmlLote, "nNF"), out sNNF))
                        {
                            sNNF = Convert.ToInt64(this.utiltransfomadores.GetConteudoTag(item.XmlLote, "nNF"));
                        }

                        sSerie = this.utiltransfomadores.GetConteudoTag(item.XmlLote, "serie");
                        // The full signed NFe, signature included, up to the end of the batch,
                        // becomes the body of nfeProc.
                        string sBloco_NFe = utiltransfomadores.RetornarConteudoEntre(item.XmlLote, "<NFe", "</enviNFe>");
                        string sVersao = this.utiltransfomadores.GetConteudoAtributoRecursivo(item.XmlLote, "versao");
                        sDtEmissao = utiltransfomadores.GetConteudoTag(item.XmlLote, "dhEmi");
                        string sNFeProc = "<nfeProc versao=\"" + sVersao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + sBloco_NFe;
                        // The received XML is the NFe cut before the Signature and closed with
                        // </NFe>.
                        string sXMLRecebido = this.utiltransfomadores.RetornarConteudoEntre(item.XmlLote, "<NFe", "<Signature") + "</NFe>";

                        // A lot with any missing field is only logged; the foreach then continues
                        // with the next lot.
                        if (sVersao == "" || sDtEmissao == "" || sChave == "" || sNFeProc == "" || sXMLRecebido == "" ||
                            sCNPJ == "" || sNNF == 0 || sSerie == ""
                            )
                        {
                            //ALGUM CAMPO VAZIO NO NOTALOTE
                            sMensagem_Teste += "Dados não conferem ";
                        }
                        else
                        {

                            // The document order is the signed NFe, then protNFe, then retEvento
                            // when there is one, and finally the closing tag.
                            sNFeProc = sNFeProc + sXML_Autorizacao + sXML_Cancelamento +
                                "</nfeProc>";
                            // A zero argument accepts whatever status was recovered. Otherwise the
                            // statuses must match: for example, if the caller passes AUTORIZADO
                            // but a cancellation was recovered, nothing is updated.
                            if (iLxStatusNota == 0 || iLxStatusNota == iLxStatusNota_Original)
                            {
                                sMensagem_Teste += "Atualizando Nota ";
                                // GetHashCode on an enum value gives its underlying integer, which
                                // is compared with idProduto; any other product goes down the NF-e
                                // path.
                                if (idProduto == TipoProduto.NFCe.GetHashCode())
                                {
                                    nfc = new MidNotaNfc();
                                    nfc.IdNota = idNota;
                                    nfc.XmlDistribuicao = sNFeProc;
                                    nfc.XmlRecebido = sXMLRecebido;
                                    nfc.CodStatus = sCSTAT_Original;
                                    nfc.DescrStatus = sXMOTIVO_Original;
                                    nfc.LxStatusNota = iLxStatusNota_Original;
                                    nfc.ChaveAcessoMid = sChave;
                                    // DateTimeOffset.Parse(...).DateTime keeps the clock time as
                                    // written and drops the offset, so 10:00:00-03:00 is stored as
                                    // 10:00, unlike the DateTime.Parse calls above.
                                    nfc.NfEmissao = DateTimeOffset.Parse(sDtEmissao).DateTime;
                                    nfc.DataHoraRecepcao = item.DataLote;
                                    // Protocol fields are set only when their XML was recovered,
                                    // so a note that was never cancelled keeps its cancellation
                                    // fields unset.
                                    if (!sXML_Autorizacao.IsNullOrEmpty())
                                    {
                                        nfc.ProtocoloAutorizacao = sNProt_Aut;
                                        nfc.DataHoraAutorizacao = dtDhRecbto_Aut;
                                    }
                                    if (!sXML_Cancelamento.IsNullOrEmpty())
                                    {
                                        nfc.ProtocoloCancelamento = sNProt_Cancelamento;
                                        nfc.DataHoraCancelamento = dtDhRecbto_Cancelamento;
                                    }
                                    MidNotaNfcRules.UpdateNotaNFC(nfc, true);
                                    transforma_lotes_log.XML_Export_Path(idNota, dmvLxModeloNF._NFC.Value, 0);
                                }
                                else
                                {
                                    // NF-e path with the same field mapping as the NFC-e branch.
                                    nfe = new MidNotaNfe();
                                    nfe.IdNota = idNota;
                                    nfe.XmlDistribuicao = sNFeProc;
                                    nfe.XmlRecebido = sXMLRecebido;
                                    nfe.CodStatus = sCSTAT_Original;
                                    nfe.DescrStatus = sXMOTIVO_Original;
                                    nfe.LxStatusNota = iLxStatusNota_Original;
                                    nfe.ChaveAcessoMid = sChave;
                                    nfe.NfEmissao = DateTimeOffset.Parse(sDtEmissao).DateTime;
                                    nfe.DataHoraRecepcao = item.DataLote;
                                    if (!sXML_Autorizacao.IsNullOrEmpty())
                                    {
                                        nfe.ProtocoloAutorizacao = sNProt_Aut;
                                        nfe.DataHoraAutorizacao = dtDhRecbto_Aut;
                                    }
                                    if (!sXML_Cancelamento.IsNullOrEmpty())
                                    {
                                        nfe.ProtocoloCancelamento = sNProt_Cancelamento;
                                        nfe.DataHoraCancelamento = dtDhRecbto_Cancelamento;
                                    }
                                    MidNotaNfeRules.UpdateNotaNFe(nfe, true);
                                    transforma_lotes_log.XML_Export_Path(idNota, dmvLxModeloNF._NFE.Value, 0);
                                }
                                // This is the only place where the result becomes true.
                                bAchou_Registro_Recuperacao = true;
                            }
                            else
                            {
                                // When the status does not match, the note is left unchanged and
                                // the service id list is appended to the trace, first through its
                                // ToString and then as JSON.
                                sMensagem_Teste += lstLimpezaIdServicoPesquisa + "=" + JsonConvert.SerializeObject(lstLimpezaIdServicoPesquisa, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                            }

                            //SE Não É CASO DE COLOCAR NO FINAL, MARCA COMO REPROCESSAMENTO, QUE SE TUDO DER CERTO, VIRA FINALIZADO, CASO CONTRÁRIO, VAI CONTINUAR PENDENTE
                            if (Convert.ToByte(dmvLxStatusLimpeza.FINALIZADO.Value) != iStatusLimpeza)
                            {
                                // Runs whether or not the note was updated above, as long as the
                                // lot passed the field checks.
                                transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, iStatusLimpeza, idProduto, sMensagem, true, sXML_Distribuicao_Original, sXML_Export_path);
                            }
                            // The first lot that passes the field checks ends the search, even
                            // when the status mismatch blocked the update; clearing the flag makes
                            // the outer loop exit at its next check.
                            bPrimeiraVez = false;
                            break;
                        }
                    }
                    if (!bPrimeiraVez)
                    {
                        break;
                    }
                    bPrimeiraVez = false;
                }
            }
            finally
            {
                // Disposes the lot rules even if parsing or an update throws.
                if (!(mnlr.IsNullOrEmpty()))
                {
                    mnlr.Dispose();
                }
            }
            return (bAchou_Registro_Recuperacao);
        }
    }
}
