/*
 * Resends a stored invalidation (inutNFe) XML for the current note, and separately moves a note to
 * incomplete status. Both methods first skip a note that already has a later lot or a lot still
 * waiting or processing. Inutilizacao_Reenviar checks the stored XML and, if schema validation
 * fails, rebuilds it with the current year, the given number and a cleaned justification. It then
 * picks a valid certificate and sends through the NFC or NF service, chosen by product. Both
 * methods read instance fields such as iIDNOTA and the detail lists, and report through
 * sMensagem_Erro, bArquivo_Erro and the audit log.
 */
using System;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Security.Cryptography.X509Certificates;
using System.Web.Security;
using System.Xml.Schema;
using System.ComponentModel.Composition;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {

        /// <summary>
        /// The outcome comes from an ordered chain of early returns, so moving a check changes the
        /// result. bTrocar_LxStatus is forced to false on one path only: a stored "&lt;NFe"
        /// document whose CodStatus is not in lstInutilizacoes_Desprezar.
        /// </summary>
        private Boolean Inutilizacao_Reenviar(Int32 idProduto, String CodStatus, String XmlRecebido, Int32 IdCadastro, DateTime dtDataLote, DateTime dtBaseCertificado, Boolean bValidar_Schema, Int64 nfnumero, ref Boolean bTrocar_LxStatus)
        {
            bTrocar_LxStatus = true;

            // The error fields are cleared on each call, so afterwards they describe only this run
            // and stay empty on paths that set nothing.
            sMensagem_Erro = "";
            bArquivo_Erro = false;

            if (XmlRecebido.IsNullOrEmpty())
            {
                sMensagem_Erro = "Nota sem XML Recebido";
                bArquivo_Erro = true;
                return false;
            }

            using (var bcMidNotaLote = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
            {
                // Reads the most recent lot of this note. If its DataLote is later than
                // dtDataLote, a newer lot has superseded this one and the method returns true
                // without sending. The query is run again for the comparison.
                if (bcMidNotaLote.GetNotasLoteAux(true).Where(f => f.IdNota == this.iIDNOTA).OrderByDescending(f => f.DataLote).Select(f => new { f.DataLote }).FirstOrDefault() != null && bcMidNotaLote.GetNotasLoteAux(true).Where(f => f.IdNota == this.iIDNOTA).OrderByDescending(f => f.DataLote).Select(f => new { f.DataLote }).FirstOrDefault().DataLote > dtDataLote)
                {
                    return true;
                }

                // Any lot of this note for a detail in either detail list that is still awaiting
                // or in processing also ends the call with true, so nothing is sent while that lot
                // is open.
                if (bcMidNotaLote.GetNotasLoteAux(true).Where(f => f.IdNota == this.iIDNOTA && (this.lstIdDetalhe.Contains(f.IdServicoDetalhe) || this.lstIdDetalhe_Consulta.Contains(f.IdServicoDetalhe)) && (f.LxStatusLote == this.lxStatusLote_Aguardando_Processamento || f.LxStatusLote == this.lxStatusLote_em_Processamento)).Select(f => new { f.DataLote }).FirstOrDefault() != null)
                {
                    return true;
                }
            }

            // The UTF-8 declaration is removed so the prefix checks below see the root element at
            // position zero.
            if (XmlRecebido.Contains("<?xml version=\"1.0\" encoding=\"UTF-8\"?>"))
            {
                XmlRecebido = XmlRecebido.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
            }


            // The length guard keeps Substring from throwing on short text. A stored full note
            // instead of an invalidation returns false unless its status is listed to be
            // disregarded.
            if (XmlRecebido.Length >= 5 && XmlRecebido.Substring(0, 5) == "<NFe ")
            {
                if (!this.lstInutilizacoes_Desprezar.Contains(CodStatus))
                {
                    bTrocar_LxStatus = false;
                    return false;
                }
                else
                {
                    return true;
                }
            }
            
            RetornoPadrao RetornoPadrao = null;

            // Anything that is not an inutNFe document is flagged as an error but still returns
            // true.
            if (XmlRecebido.Length < 9 || XmlRecebido.Substring(0, 9) != "<inutNFe ")
            {
                sMensagem_Erro = "Não é inutilização";
                bArquivo_Erro = true;
                return true;
            }

            //Para validar o schema, temos que retirar qualquer caractere que não pertence aos caracteres que são aceitos pela Receita.
            String caracteres_Invalidos = util.Caracteres_Invalidos(false);

            using (Beltaro.MID6601.BO.Classes.MidNotaLoteRules bcMidNotaLote = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
            {

                // All later parsing, repair and sending use this whitespace-stripped copy, not the
                // original text.
                String XmlRecebido_SemEspaco = utiltransfomadores.GetXmlSemEspaco(XmlRecebido);

                if (bValidar_Schema)
                {
                    // The repair block below runs only when validation reports a message. XML that
                    // passes is sent unchanged.
                    String MensagemSchema = utiltransfomadores.Valida_Schema_NFCe(XmlRecebido_SemEspaco, "");
                    if (MensagemSchema != "")
                    {

                        // A missing schema file is logged to the error log and returns true
                        // without sending.
                        if (MensagemSchema.Contains("Não foi encontrado"))
                        {
                            Funcoes.GravaLog_Auditoria(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Inutilizacao_Reenviar", "Não foi encontrado xsd", "IdNota=" + iIDNOTA, "Erro_" + this.sNome_Arquivo_Log);
                            return true;
                        }

                        String ano = utiltransfomadores.GetConteudoTag(XmlRecebido_SemEspaco, "ano");
                        String nNFIni = utiltransfomadores.GetConteudoTag(XmlRecebido_SemEspaco, "nNFIni");
                        String nNFFim = utiltransfomadores.GetConteudoTag(XmlRecebido_SemEspaco, "nNFFin");
                        String xJust_Original = utiltransfomadores.GetConteudoTag(XmlRecebido_SemEspaco, "xJust");
                        // The justification goes through a fixed list of text replacements, after
                        // which the listed symbol characters are removed.
                        String xJust = utiltransfomadores.GetConteudoTag(XmlRecebido_SemEspaco, "xJust").Replace("D'OURO", "D OURO").Replace("D'ITALLIA", "D ITALLIA").Replace("NAAº", "NRO").Replace("______________________", "").Replace("RejeiA§Ao", "Rejeicao").Replace("invA¡lido", "invalido").Replace("CuiabA?A¡", "Cuiaba").Replace("CuiabA¡", "Cuiaba").Replace("MendonA?A§a", "Mendonca").Replace("Nº", "Nro").Replace("MENDONAa€¡A", "MENDONCA").Replace("ARAAa€°S", "ARARAS").Replace("§", "").Replace("º", "").Replace("¡", "").Replace("´", "");

                        // Padding to 256 and cutting to 255 caps the text at 255 characters
                        // without throwing on short input; Trim then undoes the padding. A
                        // 300-character text keeps its first 255, while "CANCELADA" stays 9
                        // characters.
                        String xJust_Novo = xJust.PadRight(256, ' ').Substring(0, 255).Trim();
                        if (xJust_Novo == "")
                        {
                            xJust_Novo = "INUTILIZACAO AUTOMATICA PELO SISTEMA";
                        }

                        // Short texts get the default phrase appended. For example, "CANCELADA"
                        // becomes "CANCELADA INUTILIZACAO AUTOMATICA PELO SISTEMA", which reaches
                        // the 15-character minimum.
                        if (xJust_Novo.Length < 15)
                        {
                            xJust_Novo += " INUTILIZACAO AUTOMATICA PELO SISTEMA";
                        }

                        // Only single-number ranges are rebuilt. A range with differing start and
                        // end returns false.
                        if (nNFIni != nNFFim)
                        {
                            return false;
                        }


                        // These replacements match the exact tag text read above. The year becomes
                        // the last two digits of the current year, and both range ends become
                        // nfnumero. The end tag is matched with nNFIni, which equals nNFFim after
                        // the check above.
                        XmlRecebido_SemEspaco = XmlRecebido_SemEspaco.Replace("<ano>" + ano + "</ano>", "<ano>" + DateTime.Today.ToString("yyyy").Substring(2, 2) + "</ano>");
                        XmlRecebido_SemEspaco = XmlRecebido_SemEspaco.Replace("<nNFIni>" + nNFIni + "</nNFIni>", "<nNFIni>" + nfnumero + "</nNFIni>");
                        XmlRecebido_SemEspaco = XmlRecebido_SemEspaco.Replace("<nNFFin>" + nNFIni + "</nNFFin>", "<nNFFin>" + nfnumero + "</nNFFin>");
                        XmlRecebido_SemEspaco = XmlRecebido_SemEspaco.Replace("<xJust>" + xJust_Original + "</xJust>", "<xJust>" + xJust_Novo + "</xJust>");


                        // Each character listed by util.Caracteres_Invalidos is removed from the
                        // whole XML one at a time before revalidation.
                        if (caracteres_Invalidos != "")
                        {
                            for (int x = 0; x < caracteres_Invalidos.Length; x++)
                            {
                                XmlRecebido_SemEspaco = XmlRecebido_SemEspaco.Replace(caracteres_Invalidos[x].ToString(), "");
                            }
                        }

                        // If the rebuilt XML still fails validation, the method returns false
                        // without sending.
                        MensagemSchema = utiltransfomadores.Valida_Schema_NFCe(XmlRecebido_SemEspaco, "");
                        if (MensagemSchema != "")
                        {
                            return false;
                        }
                    }
                }

                using (var bcMidCertificado = new Beltaro.MID6601.BO.Classes.MidCadastroCertificadoRules())
                {

                    // The certificate must already be valid now and remain valid up to
                    // dtBaseCertificado; the one expiring last wins. FirstOrDefault yields
                    // Guid.Empty when none matches.
                    Guid IdCadastroCertificado = bcMidCertificado.GetMidCadastroCertificado(true).Where(f => f.IdCadastro == IdCadastro && f.DataValidadeInicio <= DateTime.Now && f.DataValidadeTermino >= dtBaseCertificado).OrderByDescending(f => f.DataValidadeTermino).Select(f => f.IdCadastroCertificado).FirstOrDefault();                        

                    if (!IdCadastroCertificado.IsNullOrEmpty())
                    {
                        DadosXml oDadosXml = new DadosXml();
                        oDadosXml.xml = XmlRecebido_SemEspaco;

                        // GetHashCode on the enum value gives its underlying integer, which is
                        // compared with idProduto. Every other product goes through the NF
                        // service.
                        if (idProduto == TipoProduto.NFCe.GetHashCode())
                        {
                            #region NFCe
                            NFC oMidNFCe = new NFC();
                            oMidNFCe.sThread = this.sThread;
                            RetornoPadrao = oMidNFCe.InutilizaNFCeXml(oDadosXml);
                            #endregion
                        }
                        else
                        {
                            #region NFE
                            NF oMidNfe = new NF();
                            oMidNfe.sThread = this.sThread;
                            RetornoPadrao = oMidNfe.InutilizaNFeXml(oDadosXml);
                            #endregion
                        }

                        // This return status sets the message "Enviar Lote de Autorização" and
                        // returns false.
                        if (RetornoPadrao.cStat == "M0062")
                        {
                            sMensagem_Erro = "Enviar Lote de Autorização";
                            bArquivo_Erro = true;
                            return false;
                        }

                        // Any status other than 102 is written to the normal audit log, and
                        // processing continues.
                        if (RetornoPadrao.cStat != "102")
                        {
                            Funcoes.GravaLog_Auditoria(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Inutilizacao_Reenviar", "Retorno do Processamento. IdNota=" + iIDNOTA, RetornoPadrao, this.sNome_Arquivo_Log);
                        }

                        // Receiving back the same status the note already had returns false,
                        // unless that status is listed in lstCodigosReenvioInutilizacao.
                        if (RetornoPadrao.cStat == CodStatus && !this.lstCodigosReenvioInutilizacao.Contains(CodStatus))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // With no certificate, bAmbienteHomologacao_Correcao_Limpeza makes this an
                        // error returning false. Otherwise it is only logged, and the method
                        // returns true.
                        if (bAmbienteHomologacao_Correcao_Limpeza)
                        {
                            sMensagem_Erro = "Sem Certificado";
                            bArquivo_Erro = true;
                            return false;
                        }
                        Funcoes.GravaLog_Auditoria(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Inutilizacao_Reenviar", "Sem Certificado", "IdNota=" + iIDNOTA, "Erro_" + this.sNome_Arquivo_Log);
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Runs the same two lot checks as Inutilizacao_Reenviar, in the opposite order, and
        /// changes nothing when either one hits.
        /// </summary>
        private void Notas_Colocar_Processo_Incompleto(Int32 idProduto, DateTime dtDataLote)
        {
            using (var bcMidNotaLote = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
            {

                if (bcMidNotaLote.GetNotasLoteAux(true).Where(f => f.IdNota == this.iIDNOTA && (this.lstIdDetalhe.Contains(f.IdServicoDetalhe) || this.lstIdDetalhe_Consulta.Contains(f.IdServicoDetalhe)) && (f.LxStatusLote == this.lxStatusLote_Aguardando_Processamento || f.LxStatusLote == this.lxStatusLote_em_Processamento)).Select(f => new { f.DataLote }).FirstOrDefault() != null)
                {
                    return;
                }

                if (bcMidNotaLote.GetNotasLoteAux(true).Where(f => f.IdNota == this.iIDNOTA).OrderByDescending(f => f.DataLote).Select(f => new { f.DataLote }).FirstOrDefault() != null && bcMidNotaLote.GetNotasLoteAux(true).Where(f => f.IdNota == this.iIDNOTA).OrderByDescending(f => f.DataLote).Select(f => new { f.DataLote }).FirstOrDefault().DataLote > dtDataLote)
                {
                    return;
                }

                // The audit entry is written before the status update, so it appears even if the
                // update fails.
                Funcoes.GravaLog_Auditoria(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Colocar_Processo_Incompleto", "Nota foi colocada em Processo Incompleto", "IdNota=" + iIDNOTA, this.sNome_Arquivo_Log);


                #region Atualiza Pela Mid6601.Nfe
                // The product decides which note table gets the update. Only IdNota and
                // LxStatusNota are filled on the row object passed to the update.
                if (idProduto == TipoProduto.NFCe.GetHashCode())
                {
                    Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc oMidNotaNfc = new MID6601.BO.MidNotaNfcDS.MidNotaNfc();
                    oMidNotaNfc.IdNota = this.iIDNOTA;
                    oMidNotaNfc.LxStatusNota = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                    MID6601.BO.Classes.MidNotaNfcRules.UpdateNotaNFC(oMidNotaNfc, true);
                }
                else
                {
                    Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe oMidNotaNfe = new MID6601.BO.MidNotaNfeDS.MidNotaNfe();
                    oMidNotaNfe.IdNota = this.iIDNOTA;
                    oMidNotaNfe.LxStatusNota = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
                    MID6601.BO.Classes.MidNotaNfeRules.UpdateNotaNFe(oMidNotaNfe, true);
                }
                #endregion
            }
        }

    }
}
