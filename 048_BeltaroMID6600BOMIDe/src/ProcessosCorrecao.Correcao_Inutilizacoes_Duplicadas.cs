/*
 * Repairs the voiding (inutilização) request of one note after it came back with status CodStatus,
 * by finding or rebuilding an approved return and writing it to the stored records. The voiding
 * lots of the note are read first. A stored movement with code 102 and return XML is used as is.
 * Otherwise, for codes 206, 256 and 563 and an Id starting with 35, 41, 51 or 52, a related
 * movement is chosen and a return XML is built from a per-state template, filled with a protocol
 * found in stored returns. With a return, the movement and the NFC-e or NF-e note are rewritten as
 * voided with code 102; without one, the note gets an E-prefixed code and the reproved voiding
 * status.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using System;
using System.Linq;
using MidNotaLoteMovDS = Beltaro.MID6601.BO.MidNotaLoteMovDS;
using MidNotaNfcDS = Beltaro.MID6601.BO.MidNotaNfcDS;
using MidNotaNfeDS = Beltaro.MID6601.BO.MidNotaNfeDS;
using MidPfjDS = Beltaro.MID6601.BO.MidPfjDS;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class ProcessosCorrecao
    {

        /// <summary>
        /// iIDNOTA identifies the note, and idProduto selects the NFC-e or NF-e table. CodStatus is
        /// the code being handled; on failure it is stored with an 'E' prefix, so 563 is stored as
        /// E563. cnpj, nfnumero and serie are read only in the final duplicate check, and only when
        /// cnpj is not empty. Then serie must be numeric text, because Convert.ToInt32 throws on
        /// the default empty string. The method returns that check's result, or null on every other
        /// path.
        /// </summary>
        public DadosPdvDS.RetornoPadrao Correcao_Inutilizacoes_Duplicadas(int iIDNOTA, int idProduto, string CodStatus, string cnpj = "", long nfnumero = 0, string serie = "")
        {
            // Built only on the paths that write the note back.
            MidNotaNfcDS.MidNotaNfc oNotaNFC = null;
            MidNotaNfeDS.MidNotaNfe oNotaNFe = null;

            // Status value written to the note on every failure path below.
            byte bStatus_Inutilizacao = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);

            // The query takes this note's lots whose service detail is in
            // lstIdDetalhe_Inutilizacao, oldest first by DataLote. This order decides which lot
            // wins in each later loop over lLotes.
            using (MidNotaLoteRules midNotaLoteRules = new MidNotaLoteRules())
            {
                // Inutilizações
                var lLotes = (from f in midNotaLoteRules.GetNotasLoteAux(true)
                              where f.IdNota == iIDNOTA &&
                                  lstIdDetalhe_Inutilizacao.Contains(f.IdServicoDetalhe)
                              orderby f.DataLote
                              select new { f.XmlLote, f.IdNotaLote }).ToList();

                // Without any voiding lot there is nothing to repair.
                if (lLotes == null ||
                    lLotes.Count() == 0)
                {
                    // Status 241 returns without touching the note; any other code marks it
                    // reproved.
                    if (CodStatus == "241")
                        return null;

                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Inutilizacoes_Duplicadas", "Notas com Duplicidade Inutilização", "Sem Lote IdNota=" + iIDNOTA.ToString(), "Erro_" + sNome_Arquivo_Log);
                    // GetHashCode of an int-based enum member returns its underlying value, so
                    // this compares idProduto with the numeric NFCe product value.
                    if (idProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        // Only the key, the prefixed code and the status are set on this object
                        // before it is passed to the update.
                        oNotaNFC = new MidNotaNfcDS.MidNotaNfc
                        {
                            CodStatus = "E" + CodStatus,
                            LxStatusNota = bStatus_Inutilizacao,
                            IdNota = iIDNOTA,
                        };
                        MidNotaNfcRules.UpdateNotaNFC(oNotaNFC, true);
                    }
                    else
                    {
                        oNotaNFe = new MidNotaNfeDS.MidNotaNfe
                        {
                            CodStatus = "E" + CodStatus,
                            LxStatusNota = bStatus_Inutilizacao,
                            IdNota = iIDNOTA,
                        };
                        MidNotaNfeRules.UpdateNotaNFe(oNotaNFe, true);
                    }

                    // The failure path ends here with no result.
                    return null;
                }

                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Inutilizacoes_Duplicadas", "Processando", "IdNota=" + iIDNOTA.ToString(), sNome_Arquivo_Log);
                // Set only when the final loop actually rewrote a movement and the note.
                bool bExiste = false;
                // True once an approved return XML is available, either found stored or rebuilt
                // from the template.
                bool bExiste_XmlRetorno = false;
                // Stays empty unless the first search finds a stored return or the rebuild fills a
                // template.
                string xXmlRetorno = "";
                // Id of the movement that will receive the return XML in the final loop.
                int iIdNotaLoteMov = 0;
                MidNotaLoteMovDS.MidNotaLoteMov oLoteMovInut = null;

                // The first attempt takes the earliest lot with a movement whose CodStatus or
                // CodStatusNota is 102 and whose return XML is not empty. That movement supplies
                // both the XML and the target id, and the rebuild below is skipped.
                foreach (var colLotes in lLotes)
                {
                    using (MidNotaLoteMovRules midNotaLoteMovRules = new MidNotaLoteMovRules())
                    {
                        oLoteMovInut = (from f in midNotaLoteMovRules.GetNotaLotesMov(true)
                                        where f.IdNotaLote == colLotes.IdNotaLote &&
                                          (f.CodStatus == "102" || f.CodStatusNota == "102")
                                        select f).FirstOrDefault();
                        if (oLoteMovInut == null || oLoteMovInut.XmlRetorno.IsNullOrEmpty())
                        {
                            // Cleared so that a 102 movement without XML does not count as found
                            // in the check after this loop.
                            oLoteMovInut = null;
                            continue;
                        }

                        xXmlRetorno = oLoteMovInut.XmlRetorno;
                        iIdNotaLoteMov = oLoteMovInut.IdNotaLoteMov;
                        bExiste_XmlRetorno = true;
                        break;
                    }
                }


                // No stored approval was found, so the return is rebuilt.
                if ((oLoteMovInut.IsNullOrEmpty()))
                {
                    //Inutilização                       
                    int iMenor = 0;
                    string xXmlLote = "";
                    string ano = "";
                    string cnpjreplc = "";
                    // Every lot is visited with no break, so xXmlLote keeps the last lot in
                    // DataLote order that passes schema validation (an empty result from
                    // Valida_Schema_NFCe). When none passes, it stays empty and so do the Id and
                    // CNPJ read from it.
                    foreach (var colLote in lLotes)
                    {
                        if (!colLote.XmlLote.IsNullOrEmpty())
                        {
                            string wRetorno = utiltransfomadores.Valida_Schema_NFCe(colLote.XmlLote, "");
                            if (wRetorno == "")
                            {
                                xXmlLote = colLote.XmlLote;
                            }

                        }
                    }

                    // The Id attribute with every 'ID' text removed. Its first two characters are
                    // tested below, so an Id beginning ID35 yields a value starting with 35.
                    string xXmlId = utiltransfomadores.GetConteudoAtributoRecursivo(xXmlLote, "Id").Replace("ID", "");
                    // The issuer CNPJ, used to find the state whose protocol template is applied.
                    string cnpjinut = utiltransfomadores.GetConteudoTag(xXmlLote, "CNPJ");


                    // lstRejeicoes is not reset in this method. Once built, it is reused by later
                    // calls, and it stays null when CodStatus is not 206, 256 or 563.
                    if (lstRejeicoes == null)
                    {
                        string sRejeicao = "";

                        if (CodStatus == "206" || CodStatus == "256" || CodStatus == "563")
                        {
                            // Two fixed connection-failure messages, each followed by the '#'
                            // separator.
                            sRejeicao = "The operation has timed out#The underlying connection was closed: The connection was closed unexpectedly.#";

                            using (TcsParametrosRules objSQL_Param = new TcsParametrosRules())
                            {
                                // More messages can come from the ERROS_CODIGO_563 parameter; if
                                // it is missing, nothing is added.
                                var prParametros = objSQL_Param.Parametro("ERROS_CODIGO_563", true);

                                if (prParametros != null)
                                {
                                    sRejeicao += prParametros.ValorParametro;
                                }
                            }

                            // For a parameter value X, the text becomes A#B#X# and the split gives
                            // A, B, X and one empty entry. Without the parameter, the text ends in
                            // ## and gives two empty entries. Empty entries are skipped in the
                            // search below.
                            sRejeicao += "#";
                            lstRejeicoes = sRejeicao.Split('#');
                        }
                    }

                    // These hold what the searches found and the fields read from the lot where
                    // they stopped.
                    bool bInutilizacao_Relacionada = false;
                    string sSerie = "";
                    string nNFIni = "";
                    iMenor = 0;

                    // iMenor becomes the smallest movement id of this note with code 206, 256 or
                    // 563, that is, the first such rejection. It stays 0 when there is none, and
                    // then the rebuild below does not run.
                    using (MidNotaLoteMovRules midNotaLoteMovRules = new MidNotaLoteMovRules())
                    {
                        var oLoteMov = (from f in midNotaLoteMovRules.GetNotaLotesMov(true)
                                        where f.IdNotaFk == iIDNOTA &&
                                        (f.CodStatus == "206" ||
                                        f.CodStatus == "256" ||
                                        f.CodStatus == "563")
                                        select f
                                      ).ToList();
                        if (oLoteMov != null && oLoteMov.Count() > 0)
                        {
                            iMenor = oLoteMov.Min(f => f.IdNotaLoteMov);

                            oLoteMovInut = (from o in oLoteMov
                                            orderby o.IdNotaLoteMov
                                            select o).FirstOrDefault();
                        }

                        if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(iMenor))
                        {
                            iMenor = 0;
                        }
                    }

                    string siglaufpfj = "";

                    // The state code of the issuer, found through the CNPJ in the voiding XML,
                    // selects the protocol template parameter. If no issuer is found, the state
                    // code stays empty.
                    using (MidPfjRules midPfjRules = new MidPfjRules())
                    {
                        var oPEJ = midPfjRules.GetPfj(new MidPfjDS.MidPfj { CnpjCpf = cnpjinut }, true);

                        if (oPEJ != null)
                            siglaufpfj = oPEJ.SiglaUf;
                    }

                    // The rebuild needs one of the three codes, a non-empty Id, a state prefix of
                    // 35, 41, 51 or 52, and an earlier rejection id.
                    if (CodStatus == "206" || CodStatus == "256" || CodStatus == "563")
                    {
                        if (!xXmlId.IsNullOrEmpty())
                        {
                            // xXmlId needs at least two characters here, or Substring throws.
                            if ((xXmlId.Substring(0, 2) == "35" || xXmlId.Substring(0, 2) == "41") || (xXmlId.Substring(0, 2) == "51" || xXmlId.Substring(0, 2) == "52"))
                            {

                                if (iMenor > 0)
                                {
                                    // Two searches pick the target movement. Each resets ano,
                                    // cnpjreplc, sSerie and nNFIni from every valid lot it visits,
                                    // so after a hit they hold that lot's values, and after a miss
                                    // they hold the last valid lot's values.
                                    using (MidNotaLoteMovRules midNotaLoteMovRules2 = new MidNotaLoteMovRules())
                                    {

                                        //Busca ultimas rejeições
                                        foreach (var colLote in lLotes)
                                        {
                                            // The first search looks, per valid lot, for the
                                            // earliest M9999 movement whose DescrStatus equals a
                                            // rejection message and whose id is below iMenor. For
                                            // example, with iMenor 50, an M9999 movement 42
                                            // carrying a timeout message matches, and 42 becomes
                                            // the target.
                                            if (!colLote.XmlLote.IsNullOrEmpty())
                                            {
                                                string wRetorno = utiltransfomadores.Valida_Schema_NFCe(colLote.XmlLote, "");
                                                if (wRetorno == "")
                                                {
                                                    ano = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "ano");
                                                    cnpjreplc = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "CNPJ");
                                                    sSerie = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "serie");
                                                    nNFIni = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "nNFIni");

                                                    bInutilizacao_Relacionada = false;
                                                    iIdNotaLoteMov = 0;
                                                    // Messages are tried in list order, and the first
                                                    // message with a match ends the message loop.
                                                    for (int iCont = 0; iCont < lstRejeicoes.Length; iCont++)
                                                    {
                                                        string item = lstRejeicoes[iCont];

                                                        if (item != "")
                                                        {
                                                            // Ordering by IdNotaLoteMov makes the earliest
                                                            // qualifying movement the one taken.
                                                            var oLoteMovInut1 = (from f in midNotaLoteMovRules2.GetNotaLotesMov(true)
                                                                                 where f.IdNotaLote == colLote.IdNotaLote &&
                                                                                 f.CodStatus == "M9999" &&
                                                                                 f.DescrStatus == item &&
                                                                                 f.IdNotaLoteMov < iMenor
                                                                                 select f
                                                                  ).OrderBy(f => f.IdNotaLoteMov).Select(f => new { f.IdNotaLoteMov }).FirstOrDefault();

                                                            if (!oLoteMovInut1.IsNullOrEmpty())
                                                            {
                                                                bInutilizacao_Relacionada = true;
                                                                iIdNotaLoteMov = oLoteMovInut1.IdNotaLoteMov;
                                                                break;
                                                            }

                                                        }
                                                    }


                                                    // Stops at the first lot that produced a match,
                                                    // keeping its fields.
                                                    if (bInutilizacao_Relacionada) break;
                                                }
                                            }
                                        }

                                        //Busca ultimas inutilizações pendentes
                                        if (!bInutilizacao_Relacionada)
                                        {

                                            // Without a matching rejection, the second search
                                            // takes the earliest movement of any kind from the
                                            // first valid lot that has one.
                                            foreach (var colLote in lLotes)
                                            {
                                                if (!colLote.XmlLote.IsNullOrEmpty())
                                                {
                                                    string wRetorno = utiltransfomadores.Valida_Schema_NFCe(colLote.XmlLote, "");
                                                    if (wRetorno == "")
                                                    {
                                                        ano = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "ano");
                                                        cnpjreplc = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "CNPJ");
                                                        sSerie = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "serie");
                                                        nNFIni = utiltransfomadores.GetConteudoTag(colLote.XmlLote, "nNFIni");

                                                        bInutilizacao_Relacionada = false;
                                                        iIdNotaLoteMov = 0;


                                                        var oLoteMovInut1 = (from f in midNotaLoteMovRules2.GetNotaLotesMov(true)
                                                                             where f.IdNotaLote == colLote.IdNotaLote
                                                                             select f
                                                                            ).OrderBy(f => f.IdNotaLoteMov).Select(f => new { f.IdNotaLoteMov }).FirstOrDefault();


                                                        if (!oLoteMovInut1.IsNullOrEmpty())
                                                        {
                                                            bInutilizacao_Relacionada = true;
                                                            iIdNotaLoteMov = oLoteMovInut1.IdNotaLoteMov;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                        }


                                        // Only a chosen target leads to the protocol search, which
                                        // scans each voiding movement of the note that has return
                                        // XML.
                                        if (bInutilizacao_Relacionada)
                                        {
                                            //Busca os movimentos com Protocolo
                                            var lRetorno = (from f in midNotaLoteMovRules2.GetNotaLotesMov(true)
                                                            where f.IdNotaFk == iIDNOTA &&
                                                            lstIdDetalhe_Inutilizacao.Contains(f.IdServicoDetalhe)
                                                            select new { f.IdNotaLoteMov, f.IdNotaLote, f.XmlRetorno, f.DataRetorno, f.DataEnvio }).ToList();

                                            if (lRetorno != null && lRetorno.Count() > 0)
                                            {
                                                foreach (var GetItem in lRetorno)
                                                {
                                                    if (!GetItem.XmlRetorno.IsNullOrEmpty())
                                                    {
                                                        int iRetorno = -1;
                                                        string xRetorno = "";
                                                        // Markers that come before the protocol number are
                                                        // tried in this order; xRetorno keeps the one that
                                                        // matched.
                                                        foreach (string varIndex in new string[] { "(NT 2011/004) [+", "dados da SEFAZ [", " [nProt:", "(nProt:" })
                                                        {
                                                            xRetorno = varIndex;

                                                            iRetorno = GetItem.XmlRetorno.IndexOf(varIndex);

                                                            if (iRetorno != -1) break;
                                                        }
                                                        // Prefix 52 also continues without a marker, reading
                                                        // the protocol from the nProt tag instead.
                                                        if (iRetorno != -1 || xXmlId.Substring(0, 2) == "52")
                                                        {
                                                            string xProtocolo = "";

                                                            if (iRetorno != -1)
                                                            {
                                                                // The text between the marker and ']</xMotivo>' is
                                                                // taken, or between the marker and ')</xMotivo>'
                                                                // when the first gives nothing. Any marker text left
                                                                // in the result is then removed.
                                                                xProtocolo = utiltransfomadores.RetornarConteudoEntre(GetItem.XmlRetorno, xRetorno, "]</xMotivo>");
                                                                if (xProtocolo.IsNullOrEmpty())
                                                                {
                                                                    xProtocolo = utiltransfomadores.RetornarConteudoEntre(GetItem.XmlRetorno, xRetorno, ")</xMotivo>");
                                                                }
                                                                foreach (string varIndex in new string[] { "(NT 2011/004) [+", "dados da SEFAZ [", " [nProt:", "(nProt:" })
                                                                {
                                                                    xProtocolo = xProtocolo.Replace(varIndex, "");
                                                                }

                                                            }
                                                            else
                                                            {
                                                                xProtocolo = utiltransfomadores.GetConteudoTag(GetItem.XmlRetorno, "nProt");
                                                            }


                                                            // An empty protocol ends the scan of all remaining
                                                            // movements, not only this one.
                                                            if (xProtocolo.IsNullOrEmpty()) break;

                                                            // The receipt time comes from DataRetorno when it
                                                            // parses. Otherwise DataEnvio is used, and its parse
                                                            // has no guard, so a failure there propagates.
                                                            DateTime dData = DateTime.MinValue;
                                                            try { dData = DateTime.Parse(GetItem.DataRetorno.ToString()); }
                                                            catch { }

                                                            if (dData == DateTime.MinValue)
                                                            {
                                                                dData = DateTime.Parse(GetItem.DataEnvio.ToString()); ;
                                                            }

                                                            using (MidParamRules midParamRules = new MidParamRules())
                                                            {
                                                                // The template is looked up by issuer state through
                                                                // the PROTOCOLO_INUTILIZACAO parameter. When no
                                                                // issuer was found, siglaufpfj is empty and the
                                                                // lookup uses that.
                                                                var oParamProtocolo = midParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.PROTOCOLO_INUTILIZACAO.Value), siglaufpfj, 0).FirstOrDefault();
                                                                if (!oParamProtocolo.IsNullOrEmpty())
                                                                {
                                                                    xXmlRetorno = oParamProtocolo.ValorDefault;
                                                                }
                                                                else
                                                                {
                                                                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Inutilizacoes_Duplicadas", "Notas com Duplicidade Inutilização ", "Não foi encontrado Parametrização de Protocolo para o Estado=" + siglaufpfj, sNome_Arquivo_Log);
                                                                }
                                                            }

                                                            // xXmlRetorno was empty on entry to this branch, so
                                                            // without a template the scan stops and the note is
                                                            // marked reproved below.
                                                            if (xXmlRetorno.IsNullOrEmpty()) break;

                                                            // Placeholders are filled from the protocol and from
                                                            // the lot where the searches stopped; the date keeps
                                                            // minutes but no seconds.
                                                            xXmlRetorno = xXmlRetorno.Replace("#PROTOCOLO#", xProtocolo);
                                                            xXmlRetorno = xXmlRetorno.Replace("#ANO#", ano);
                                                            xXmlRetorno = xXmlRetorno.Replace("#CNPJ#", cnpjreplc);
                                                            xXmlRetorno = xXmlRetorno.Replace("#SERIE#", sSerie);
                                                            xXmlRetorno = xXmlRetorno.Replace("#NUMERO_NOTA#", nNFIni);
                                                            xXmlRetorno = xXmlRetorno.Replace("#DATA_HORA#", dData.ToString("yyyy-MM-ddTHH:mm"));

                                                            // In the rebuild path, only this line sets the flag,
                                                            // so the scan stops at the first movement that
                                                            // yields a filled template.
                                                            bExiste_XmlRetorno = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Neither a stored nor a rebuilt return exists, so the note is marked reproved
                // with the prefixed code.
                if (!bExiste_XmlRetorno)
                {
                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Inutilizacoes_Duplicadas", "Notas com Duplicidade Inutilização", "Não foi encontrado Protocolo", sNome_Arquivo_Log);
                    if (idProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        oNotaNFC = new MidNotaNfcDS.MidNotaNfc
                        {
                            CodStatus = "E" + CodStatus,
                            LxStatusNota = bStatus_Inutilizacao,
                            IdNota = iIDNOTA,
                        };
                        MidNotaNfcRules.UpdateNotaNFC(oNotaNFC, true);
                    }
                    else
                    {
                        oNotaNFe = new MidNotaNfeDS.MidNotaNfe
                        {
                            CodStatus = "E" + CodStatus,
                            LxStatusNota = bStatus_Inutilizacao,
                            IdNota = iIDNOTA,
                        };
                        MidNotaNfeRules.UpdateNotaNFe(oNotaNFe, true);
                    }

                    return null;
                }

                string aux = "";
                // The return is written into the target movement. Lots that do not own
                // iIdNotaLoteMov are skipped, and the first lot that owns it ends the loop.
                foreach (var colLotes in lLotes)
                {
                    using (MidNotaLoteMovRules midNotaLoteMovRules = new MidNotaLoteMovRules())
                    {
                        var oLoteMovInut1 = (from f in midNotaLoteMovRules.GetNotaLotesMov(true)
                                             where f.IdNotaLoteMov == iIdNotaLoteMov &&
                                             f.IdNotaLote == colLotes.IdNotaLote
                                             select f
                                     ).FirstOrDefault();

                        if (oLoteMovInut1.IsNullOrEmpty()) continue;

                        // In the homologation setting the environment tag in the return is changed
                        // from 1 to 2.
                        if (bAmbienteHomologacao_Correcao_Limpeza)
                            xXmlRetorno = xXmlRetorno.Replace("<tpAmb>1</tpAmb>", "<tpAmb>2</tpAmb>");

                        //Atualiza Movimento
                        oLoteMovInut1.DataRetorno = oLoteMovInut1.DataEnvio;
                        // The movement is recorded as returned (LxStatusLoteMov 3) with code 102
                        // and the return XML, and its DataEnvio is used as its return time.
                        oLoteMovInut1.CodStatus = "102";
                        oLoteMovInut1.DescrStatus = "Inutilização de número homologado";
                        oLoteMovInut1.CodStatusNota = "102";
                        oLoteMovInut1.DescrStatusNota = "Inutilização de número homologado";
                        oLoteMovInut1.LxStatusLoteMov = 3;//RETORNADO 
                        oLoteMovInut1.XmlRetorno = xXmlRetorno;

                        MidNotaLoteMovRules.UpdateNotaLoteMov(oLoteMovInut1, true);

                        // The final return XML is the one embedded in the distribution XML and
                        // read for the protocol fields below.
                        aux = xXmlRetorno;

                        //Atualiza Nota

                        string xVersao = utiltransfomadores.GetConteudoAtributoRecursivo(colLotes.XmlLote, "versao");
                        // The distribution XML wraps two parts in a ProcInutNFe element with the
                        // lot's version. The first is the inutNFe text taken from the lot, with
                        // its closing tag added back; the second is the return XML.
                        string xConteudoInut = utiltransfomadores.RetornarConteudoEntre(colLotes.XmlLote, "<inutNFe ", "</inutNFe>") + "</inutNFe>";
                        string XmlDistribuicao = "<ProcInutNFe versao=\"" + xVersao + "\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" +
                                xConteudoInut +
                                aux +
                                "</ProcInutNFe>";

                        // XmlRecebido is the lot's inutNFe text up to the signature, closed again
                        // by appending the end tag.
                        string XmlRecebido = utiltransfomadores.RetornarConteudoEntre(colLotes.XmlLote, "<inutNFe", "<Signature") + "</inutNFe>";

                        // nProt, xMotivo and dhRecbto are read from retInutNFe inside the return.
                        // DateTime.Parse throws if dhRecbto is missing or not a date, and the
                        // movement update above has already been made by then.
                        string xInutRetorno = utiltransfomadores.GetConteudoTag(aux, "retInutNFe");
                        string xProtocolo = utiltransfomadores.GetConteudoTag(xInutRetorno, "nProt");
                        string xMotivo = utiltransfomadores.GetConteudoTag(xInutRetorno, "xMotivo");
                        DateTime dhRecbto = DateTime.Parse(utiltransfomadores.GetConteudoTag(xInutRetorno, "dhRecbto"));
                        // The lot's Id, with 'ID' removed, is stored as both access keys of the
                        // note.
                        string xChave_Acesso_Recebida = utiltransfomadores.GetConteudoAtributoRecursivo(colLotes.XmlLote, "Id").Replace("ID", "");

                        // The note is stored as voided with the protocol, the receipt time and
                        // code 102. Then its XML is exported for the model that matches the
                        // product.
                        if (idProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            oNotaNFC = new MidNotaNfcDS.MidNotaNfc
                            {
                                IdNota = iIDNOTA,
                                XmlDistribuicao = XmlDistribuicao,
                                XmlRecebido = XmlRecebido,
                                ChaveAcessoRecebida = xChave_Acesso_Recebida, //Precedência desta informação
                                ChaveAcessoMid = xChave_Acesso_Recebida,
                                LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value),
                                LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.INUTILIZACAO.Value),
                                ProtocoloInutilizacao = xProtocolo,
                                DataHoraInutilizacao = dhRecbto,
                                DataHoraRetorno = DateTime.Now,
                                DescrStatus = "Inutilização de número homologado",
                                CodStatus = "102"
                            };

                            MidNotaNfcRules.UpdateNotaNFC(oNotaNFC, true);
                            transforma_lotes_log.XML_Export_Path(iIDNOTA, dmvLxModeloNF._NFC.Value, 0);
                        }
                        else
                        {
                            oNotaNFe = new MidNotaNfeDS.MidNotaNfe
                            {
                                IdNota = iIDNOTA,
                                XmlDistribuicao = XmlDistribuicao,
                                XmlRecebido = XmlRecebido,
                                ChaveAcessoRecebida = xChave_Acesso_Recebida, //Precedência desta informação
                                ChaveAcessoMid = xChave_Acesso_Recebida,
                                LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value),
                                LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.INUTILIZACAO.Value),
                                ProtocoloInutilizacao = xProtocolo,
                                DataHoraInutilizacao = dhRecbto,
                                DataHoraRetorno = DateTime.Now,
                                DescrStatus = "Inutilização de número homologado",
                                CodStatus = "102"
                            };

                            MidNotaNfeRules.UpdateNotaNFe(oNotaNFe, true);
                            transforma_lotes_log.XML_Export_Path(iIDNOTA, dmvLxModeloNF._NFE.Value, 0);
                        }
                    }

                    // Reached only after a lot that owned the target movement was processed.
                    bExiste = true;
                    break;
                }


                DadosPdvDS.RetornoPadrao RetornarTodos = null;
                // When no movement matched, only codes 206, 256 and 563 mark the note reproved;
                // other codes leave it unchanged, and null is returned.
                if (!bExiste)
                {
                    if (CodStatus == "206" || CodStatus == "256" || CodStatus == "563")
                    {
                        Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.ProcessosCorrecao.Correcao_Inutilizacoes_Duplicadas", "Notas com Duplicidade Inutilização", "Não foi encotrado movimento válido", sNome_Arquivo_Log);
                        if (idProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            oNotaNFC = new MidNotaNfcDS.MidNotaNfc
                            {
                                CodStatus = "E" + CodStatus,
                                LxStatusNota = bStatus_Inutilizacao,
                                IdNota = iIDNOTA,
                            };
                            MidNotaNfcRules.UpdateNotaNFC(oNotaNFC, true);
                        }
                        else
                        {
                            oNotaNFe = new MidNotaNfeDS.MidNotaNfe
                            {
                                CodStatus = "E" + CodStatus,
                                LxStatusNota = bStatus_Inutilizacao,
                                IdNota = iIDNOTA,
                            };

                            MidNotaNfeRules.UpdateNotaNFe(oNotaNFe, true);
                        }
                    }
                }
                else
                {
                    // After a repair, a duplicate check runs on the given CNPJ, number and series,
                    // and its result is returned. An empty cnpj skips it and returns null.
                    if (cnpj != "")
                    {
                        DadosPdvDS.DadosConsulta item1 = new DadosPdvDS.DadosConsulta();
                        item1.CNPJ = cnpj;
                        item1.nNF = nfnumero;
                        item1.serie = Convert.ToInt32(serie);
                        RetornarTodos = this.Correcao_Duplicidade_Nota(idProduto, item1);
                    }

                }
                return RetornarTodos;
            }
        }
    }
}
