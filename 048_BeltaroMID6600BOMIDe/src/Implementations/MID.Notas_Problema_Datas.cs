/*
 * Decides what to do with one note, identified by the instance field iIDNOTA, whose processing hit
 * a date problem. It uses the XML returned for the note and the note's most recent lot. The
 * received XML is classified first: an empty string, an inutilização or anything other than an NFe
 * root each ends the method early, with at most one status update. For an NFC-e, a contingency
 * timestamp too far ahead cancels its pending lots. Otherwise the latest lot is checked and either
 * requeued with a new date or flagged. Both paths meet at the end, where the collected reason is
 * logged and a flagged note gets its error code.
 */
#region

using System;
using System.ComponentModel.Composition;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.Domains;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidServicoDS;
using Beltaro.Tools;

#endregion

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using MidNotaLote = Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote;
    public partial class MID : InterfaceMID
    {
        #region Notas_Problema_Datas(int idProduto, int IdCadastro, string CodStatus, DateTime dtDataLote, DateTime dtBaseCertificado, DateTime NfEmissao, string XmlRecebido)

        /// <summary>
        /// Only a latest lot dated at or before dtDataLote is considered for requeueing. NfEmissao
        /// drives the 24-hour window and becomes the new lot date. CodStatus is always stored with
        /// an "E" prefix, so "123" is written as "E123". Lot lookups are limited to the service
        /// details in the instance list lstIdDetalhe.
        /// </summary>
        private void Notas_Problema_Datas(int idProduto, int IdCadastro, string CodStatus, DateTime dtDataLote, DateTime dtBaseCertificado, DateTime NfEmissao, string XmlRecebido)
        {
            MidNotaNfc nfc;
            MidNotaNfe nfe;
            MidNotaLote NLote;

            //Verificar se XML é vazio, ou é retorno de Inutilização ... se for tratar para nunca mais reenviar
            if (XmlRecebido.IsNullOrEmpty())
            {
                // A null or empty XML is logged to the "Erro_" log file. The note is then rejected
                // outright: both the prefixed code and the REJEITADO status are set.
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Problema_Datas", "Sem XML Recebido", "IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);

                // Each note update in this method picks the NFC-e or NF-e rules by idProduto. Any
                // product value other than NFCe falls to the NF-e branch.
                if (idProduto == (int)TipoProduto.NFCe)
                {
                    nfc = new MidNotaNfc();
                    nfc.IdNota = iIDNOTA;
                    nfc.CodStatus = "E" + CodStatus;
                    nfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                    MidNotaNfcRules.UpdateNotaNFC(nfc, true);
                }
                else
                {
                    nfe = new MidNotaNfe();
                    nfe.IdNota = iIDNOTA;
                    nfe.CodStatus = "E" + CodStatus;
                    nfe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                    MidNotaNfeRules.UpdateNotaNFe(nfe, true);
                }

                return;
            }

            //Xml pode ser Autorização, Inutilização ou Contigência.
            if (XmlRecebido.Contains("<?xml version=\"1.0\" encoding=\"UTF-8\"?>"))
            {
                // The UTF-8 declaration is removed so the root element starts at position zero for
                // the prefix checks below. Declarations written any other way are left in place
                // and make the NFe check fail.
                XmlRecebido = XmlRecebido.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
            }

            // Strings shorter than nine characters are also handled as inutilização. The length
            // test runs first, so Substring never reads past the end. These notes only get the
            // INUTILIZACAO_REPROVADA status; their code is left unchanged.
            if (XmlRecebido.Length < 9 || XmlRecebido.Substring(0, 9) == "<inutNFe ")
            {
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Problema_Datas", "Processando", "IdNota=" + iIDNOTA, sNome_Arquivo_Log);

                if (idProduto == (int)TipoProduto.NFCe)
                {
                    nfc = new MidNotaNfc();
                    nfc.IdNota = iIDNOTA;
                    nfc.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
                    MidNotaNfcRules.UpdateNotaNFC(nfc, true);
                }
                else
                {
                    nfe = new MidNotaNfe();
                    nfe.IdNota = iIDNOTA;
                    nfe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
                    MidNotaNfeRules.UpdateNotaNFe(nfe, true);
                }

                return;
            }
            else if (XmlRecebido.Length < 5 || XmlRecebido.Substring(0, 5) != "<NFe ")
            {
                // Anything that is neither an inutilização nor an NFe root is only logged. The
                // note is not updated.
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Problema_Datas", "Não é uma autorização", "IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);
                return;
            }

            // sMensagem holds the reason for the final log entry. bProcessa marks the note for the
            // error code at the end. A reason set without bProcessa, such as " Ver Tratamento", is
            // only logged.
            String sMensagem = "";
            bool bProcessa = false;

            DateTime dhCont = new DateTime();
            double dDiferencaConthDataAtual = 0;

            if (idProduto == (int)TipoProduto.NFCe)
            {
                // An NFC-e without a contingency timestamp gets the prefixed code. The method then
                // ends without looking at any lots.
                if (!XmlRecebido.Contains("<dhCont>"))
                {
                    Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Problema_Datas", "Autorização online Rejeitada", "IdNota=" + iIDNOTA, sNome_Arquivo_Log);

                    nfc = new MidNotaNfc();
                    nfc.IdNota = iIDNOTA;
                    nfc.CodStatus = "E" + CodStatus;
                    MidNotaNfcRules.UpdateNotaNFC(nfc, true);

                    return;
                }

                // The tag text is parsed with the current culture. A value that cannot be parsed
                // throws out of this method before any lot is changed.
                dhCont = DateTime.Parse(utiltransfomadores.GetConteudoTag(XmlRecebido, "dhCont"));
                TimeSpan ts = (dhCont - System.DateTime.Now);
                // Truncation drops partial hours toward zero. A timestamp 24 h 50 min ahead gives
                // 24 and passes, while one 25 h 10 min ahead gives 25 and is flagged. A timestamp
                // in the past gives a negative value and also passes.
                dDiferencaConthDataAtual = Math.Truncate(ts.TotalHours);

                if (dDiferencaConthDataAtual > 24)
                {
                    sMensagem = " Contingência muito avançada";
                    bProcessa = true;

                    //Cancelar Lote se não foi Processado
                    using (var NotasLote = new MidNotaLoteRules())
                    {
                        // Only this note's lots for the listed service details that are still in
                        // processing or awaiting processing match. Each match is updated
                        // separately to LOTE_CANCELADO_SISTEMA.
                        var lstIdNotaLote = (from nfidLote in NotasLote.GetNotasLoteAux(true)
                                             where nfidLote.IdNota == iIDNOTA && lstIdDetalhe.Contains(nfidLote.IdServicoDetalhe) && (nfidLote.LxStatusLote == lxStatusLote_em_Processamento || nfidLote.LxStatusLote == lxStatusLote_Aguardando_Processamento)
                                             select nfidLote.IdNotaLote).ToList();

                        if (lstIdNotaLote != null)
                        {
                            foreach (var NotaLote in lstIdNotaLote)
                            {
                                NLote = new MidNotaLote();
                                NLote.IdNotaLote = NotaLote;
                                NLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);
                                MidNotaLoteRules.UpdateNotaLote(NLote, true);
                            }
                        }
                    }
                }
            }

            // The lot review runs only when the contingency check did not flag the note, so a
            // flagged NFC-e never has a lot requeued.
            if (!bProcessa)
            {
                //Verificando se Cliente tem certificado válido
                using (var Certificado = new MidCadastroCertificadoRules())
                {
                    var lstCertificado = (from Cert in Certificado.GetMidCadastroCertificado(true)
                                          where Cert.IdCadastro == IdCadastro && Cert.DataValidadeInicio <= System.DateTime.Now && Cert.DataValidadeTermino >= dtBaseCertificado
                                          orderby Cert.DataValidadeTermino descending
                                          select Cert.IdCertificado).FirstOrDefault();
                }

                if (!bProcessa)
                {
                    using (var NotasLote = new MidNotaLoteRules())
                    {
                        // Only the latest lot by DataLote is examined; older lots of the same note
                        // are ignored.
                        var nfidLote = (from Lote in NotasLote.GetNotasLoteAux(true)
                                        where Lote.IdNota == iIDNOTA && lstIdDetalhe.Contains(Lote.IdServicoDetalhe)
                                        orderby Lote.DataLote descending
                                        select new
                                        {
                                            Lote.LxStatusLote,
                                            Lote.DataLote,
                                            Lote.XmlLote,
                                            Lote.IdNotaLote
                                        }).FirstOrDefault();

                        //Nota sem Lote
                        if (nfidLote == null)
                        {
                            // The note is flagged when it has no lot at all, or when its latest
                            // lot has no stored XML.
                            bProcessa = true;
                            sMensagem = " Sem Lote";
                        }
                        else if (nfidLote.XmlLote == null) //Nota sem Lote Processada
                        {
                            bProcessa = true;
                            sMensagem = " Sem XML";
                        }
                        else if (nfidLote.DataLote <= dtDataLote)
                        {
                            // Requeueing applies only to a lot that is neither in processing nor
                            // awaiting processing. A latest lot dated after dtDataLote matches
                            // neither branch, so nothing is done for it.
                            if (nfidLote.LxStatusLote != lxStatusLote_em_Processamento && nfidLote.LxStatusLote != lxStatusLote_Aguardando_Processamento)
                            {
                                TimeSpan ts = NfEmissao - System.DateTime.Now;
                                // This uses the same truncation as for dhCont. An emission 3 hours
                                // in the past gives -3 and is requeued; one 30 hours ahead gives
                                // 30 and is flagged.
                                double dDiferencaNfeDataAtual = Math.Truncate(ts.TotalHours);

                                if (dDiferencaNfeDataAtual < 24)
                                {
                                    //Nota Faz parte de um Lote de Contingência ... deveria ser reprocessada ....
                                    Funcoes.GravaLog_Auditoria(sThread,
                                                               "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Problema_Datas",
                                                               "Notas em Contingência. Reenviar", "IdNota=" + iIDNOTA,
                                                               sNome_Arquivo_Log);

                                    // A past emission time is replaced by the current time, so the
                                    // requeued lot's date is never in the past. A future emission
                                    // time inside the window is kept as it is.
                                    if (NfEmissao <= DateTime.Now)
                                    {
                                        NfEmissao = DateTime.Now;
                                    }

                                    // Only the lot id, status and date are set on the object
                                    // passed to the update.
                                    var uf = new MidNotaLote
                                        {
                                            IdNotaLote = nfidLote.IdNotaLote,
                                            LxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value),
                                            DataLote = NfEmissao
                                        };

                                    MidNotaLoteRules.UpdateNotaLote(uf, true);
                                }
                                else
                                {
                                    bProcessa = true;
                                    sMensagem = " Data muito avançada";
                                }
                            }
                            else if (nfidLote.LxStatusLote != Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value) && nfidLote.LxStatusLote != Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO.Value) && nfidLote.LxStatusLote != Convert.ToByte(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value))
                            {
                                // This branch is reached for a lot matching one of the two
                                // in-progress status fields but none of the awaiting or cancelled
                                // domain values. It sets a reason for the log without flagging the
                                // note.
                                sMensagem = " Ver Tratamento";
                            }
                        }
                    }
                }
            }

            //Cancelar Nota ... não encontrei Lote ou XML dentro do Lote
            if (sMensagem != "")
            {
                // Any reason set above goes to the "Erro_" log file, whether or not the note is
                // flagged.
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Notas_Problema_Datas", "Notas em Contingência com Rejeição", sMensagem + " IdNota=" + iIDNOTA, "Erro_" + sNome_Arquivo_Log);
            }

            if (bProcessa)
            {
                if (idProduto == (int)TipoProduto.NFCe)
                {
                    nfc = new MidNotaNfc();
                    // A flagged note gets only the prefixed code. Unlike the empty-XML case, its
                    // LxStatusNota is not set here.
                    nfc.CodStatus = "E" + CodStatus;
                    nfc.IdNota = iIDNOTA;
                    MidNotaNfcRules.UpdateNotaNFC(nfc, true);
                }
                else
                {
                    nfe = new MidNotaNfe();
                    nfe.CodStatus = "E" + CodStatus;
                    nfe.IdNota = iIDNOTA;
                    MidNotaNfeRules.UpdateNotaNFe(nfe, true);
                }
            }
        }

        #endregion
    }
}
