/*
 * Runs one scheduled NFC-e XML download request. It marks the request GERANDO, then reads the
 * issuer's invoices after the last processed IdNota, filtered by the request's number range,
 * dates, Gpecon and optional status. The invoices' distribution XMLs are collected into a
 * file-name-to-content dictionary. Each time the dictionary reaches the block size it goes to
 * ValidaEEnviaEmail with a block index, and the resume point UltimoIdNota and the running log in
 * Obs are saved through UpdateMidDownload. The request ends FINALIZADO, PENDENTE or ERRO, and an
 * exception is logged and then recorded on the request as ERRO in a separate guarded step.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidDownloadDS;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// The download row is changed in place and saved several times, so Obs grows as a running
        /// log and UltimoIdNota moves forward as blocks are sent.
        /// </summary>
        private void ProcessaAgendamentoDownloadNFC(ProcessoNotas processoNotas, MidDownload download)
        {
            bool bErro = false;
            // Reset to false before each send and passed by ref; after a failed send, its value
            // decides between ERRO and PENDENTE.
            bool enviado = false;
            String resultEmail = "";
            // Holds the last result of ValidaEEnviaEmail; it starts true so a run with nothing to
            // send counts as success.
            Boolean prim = true;
            // Turns true once any block is sent; such a run ends PENDENTE, and only a run that
            // sends nothing ends FINALIZADO.
            bool zerado = false;
            MidNotaDownloadXmlRules mnDownRules = new MidNotaDownloadXmlRules();

            // Log file name used by both error log calls at the end.
            sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";
            try
            {
                Dictionary<string, string> xmls = new Dictionary<string, string>();


                int IdNota = 0;
                // Block size counts XML files, not invoices, because it is compared with
                // xmls.Count.
                int QtdBloco = 500;
                int atual = 0;
                int total = 0;
                using (var mnRules = new MidNotaNfcRules(true))
                {
                    using (TcsParametrosRules ruleParametros = new TcsParametrosRules())
                    {
                        // Parameter name is built from the enum name, giving
                        // QUANTIDADENOTAS_DOWNLOADXMLNFCe.
                        TcsParametrosRules.Parametro_Valor parametro = ruleParametros.Parametro("QUANTIDADENOTAS_DOWNLOADXML" + TipoProduto.NFCe.ToString(), true);
                        try
                        {
                            if (parametro != null)
                            {
                                // A missing parameter or a value int.Parse rejects leaves QtdBloco
                                // at 500, since the exception is swallowed.
                                QtdBloco = int.Parse(parametro.ValorParametro);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    var TipoDownload = Beltaro.MID6601.BO.Domains.dmvLxStatusDownload.GERANDO;
                    // GERANDO is saved before the query runs, so the request shows as in progress
                    // while blocks are built.
                    download.LxStatusDownload = Convert.ToByte(TipoDownload.Value);
                    download.DataMov = DateTime.Now;
                    download.Obs += "\r\nProcessando " + (DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    download.Obs += (IdNota > 0 ? " Nota Inicial " + IdNota.ToString() : "");
                    mnDownRules.UpdateMidDownload(download, true);

                    Nullable<long> NrNotaInicial = 0;
                    // These bounds act as an open range when the request has no number limits.
                    Nullable<long> NrNotaFinal = 999999999999;
                    if (!download.NrNotaInicial.IsNull())
                        NrNotaInicial = download.NrNotaInicial;
                    if (!download.NrNotaFinal.IsNull())
                        NrNotaFinal = download.NrNotaFinal;

                    // Resume point: only invoices with a higher IdNota are read, and ordering by
                    // IdNota keeps that point moving forward.
                    if (download.UltimoIdNota != null)
                        IdNota = download.UltimoIdNota.Value;

                    IQueryable<MidNotaNfc> query = mnRules.GetNotasNFC(true);

                    query = from f in query
                            where
                           f.IdNota > IdNota
                            && f.IdCadastro == download.IdCadastroEmissorFk
                            && f.NfNumero >= NrNotaInicial
                            && f.NfNumero <= NrNotaFinal
                            && f.NfEmissao >= download.EmissaoInicial
                            && f.NfEmissao <= download.EmissaoFinal
                            && f.IdGpecon == download.IdGpeconFk
                            orderby f.IdNota ascending
                            select f;
                    if (!download.LxStatusNota.IsNull())
                    {
                        query = query.Where(f => f.LxStatusNota == download.LxStatusNota);
                    }
                    // At most 1000 invoices per run. With a block of 500 and one file per invoice,
                    // a full run sends two blocks and leaves the request PENDENTE for the rest.
                    query = query.Take(1000);


                    // The projection keeps only the columns needed to name the files and fetch the
                    // XML.
                    IQueryable<Notas> dr = from n in query
                                           select new Notas
                                           {
                                               IdNota = n.IdNota,
                                               ChaveAcessoRecebida = n.ChaveAcessoRecebida,
                                               ChaveAcessoMid = n.ChaveAcessoMid,
                                               XmlDistribuicao = n.XmlDistribuicao,
                                               LxStatusNota = n.LxStatusNota,
                                               XmlExportPath = n.XmlExportPath
                                           };

                    // Emission bounds for ValidaEEnviaEmail, converted by formatting and parsing
                    // with the current culture.
                    DateTime EmissaoInicial = DateTime.Parse(download.EmissaoInicial.ToString());
                    DateTime EmissaoFinal = DateTime.Parse(download.EmissaoFinal.ToString());

                    if (!download.LxStatusNota.IsNull())
                    {
                        // The status filter is also applied before Take(1000), so the cap
                        // counts only invoices with the requested status.
                        dr = dr.Where(n => n.LxStatusNota == download.LxStatusNota);
                    }

                    int bloco = 0;
                    int idnota = 0;

                    // ToList runs the query once, before any S3 download or e-mail.
                    foreach (Notas n in dr.ToList())
                    {
                        atual++;
                        idnota = n.IdNota;

                        if (IntegracaoS3Repository != null)
                        {
                            // When a repository is set, XmlDistribuicao is replaced by what
                            // DownloadNota returns for the stored value and export path; an empty
                            // result skips the invoice.
                            n.XmlDistribuicao = IntegracaoS3Repository.DownloadNota(n.XmlDistribuicao, n.XmlExportPath, 0);
                        }

                        if (!string.IsNullOrEmpty(n.XmlDistribuicao))
                        {
                            List<Tuple<string, string>> ListFileXml = MontaNomeArquivoXML(n, TipoProduto.NFCe);
                            if (ListFileXml != null)
                                ListFileXml.ForEach(arquivo => xmls[arquivo.Item1] = arquivo.Item2);

                            // Checked only after an invoice with XML. With QtdBloco 500 and one
                            // file per invoice, the 500th file triggers the send.
                            if (xmls.Count >= QtdBloco)
                            {
                                total = xmls.Count;
                                zerado = true;
                                resultEmail = "";

                                //----- Fecha e Envia EMAIL

                                enviado = false;

                                prim = ValidaEEnviaEmail(download, EmissaoInicial, EmissaoFinal, xmls, bloco, ref resultEmail, ref enviado);
                                // The dictionary is replaced even when the send failed, and the
                                // break below follows in that case.
                                xmls = new Dictionary<string, string>();
                                bloco++;

                                //--------------------

                                if (prim == false)
                                {
                                    // UltimoIdNota is not advanced here, so a later run starts
                                    // again after the last block that was sent successfully.
                                    break;
                                }

                                // idnota is the invoice that completed this block, so the next run
                                // resumes right after it.
                                download.UltimoIdNota = idnota;
                                download.Obs += "\r\nFinalizando bloco de " + total.ToString() + " registros " + (DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                                download.DataMov = DateTime.Now;
                                mnDownRules.UpdateMidDownload(download, true);
                                atual = 0;
                            }
                        }
                    }

                    // Files left below the block size go out as a last block with the next index.
                    if (xmls.Count > 0)
                    {
                        total = xmls.Count;
                        zerado = true;
                        resultEmail = "";

                        enviado = false;

                        //----- Fecha e Envia EMAIL

                        prim = ValidaEEnviaEmail(download, EmissaoInicial, EmissaoFinal, xmls, bloco, ref resultEmail, ref enviado);

                        // UltimoIdNota moves only when this last send succeeds.
                        if (prim == true)
                        {
                            download.UltimoIdNota = idnota;
                            download.Obs += "\r\nFinalizando bloco de " + total.ToString() + " registros " + (DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                            download.DataMov = DateTime.Now;
                            mnDownRules.UpdateMidDownload(download, true);
                            atual = 0;
                        }
                    }

                    download.Obs += "\r\nFinalizado " + (DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    download.DataMov = DateTime.Now;
                    // resultEmail is filled by ValidaEEnviaEmail through ref; any text is appended
                    // to Obs.
                    if (resultEmail != "")
                    {
                        download.Obs += "\r\nErro no Envio do Email=" + resultEmail;
                    }
                    // After a failed send, status is ERRO unless ValidaEEnviaEmail reported an
                    // expected e-mail error; then it stays PENDENTE so a later run sends again.
                    if (prim == false)
                    {
                        if (enviado == false)
                        {
                            download.LxStatusDownload = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusDownload.ERRO.Value);
                        }
                        else
                        {
                            download.LxStatusDownload = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusDownload.PENDENTE.Value);
                        }

                    }
                    else
                    {

                        // idnota 0 means no invoice matched; zerado false means invoices matched
                        // but none had XML. Both end FINALIZADO, and the second case also stores
                        // idnota. Example: 10 invoices are sent as one block, so this run ends
                        // PENDENTE. The next run then finds none and sets FINALIZADO.
                        if (idnota == 0 || zerado == false)
                        {
                            download.UltimoIdNota = idnota;
                            download.LxStatusDownload = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusDownload.FINALIZADO.Value);
                        }
                        else
                        {
                            download.LxStatusDownload = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusDownload.PENDENTE.Value);
                        }

                    }
                    // Single save of the final status and log text.
                    mnDownRules.UpdateMidDownload(download, true);
                }

            }
            catch (Exception ex)
            {
                bErro = true;
                // The exception message is kept in resultEmail so the step below writes it into
                // Obs.
                resultEmail = ex.Message;
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownloadNFC", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }


            // Separate try so a failure while saving the ERRO status is only logged and is not
            // thrown out of the method.
            try
            {
                if (bErro == true)
                {
                    download.LxStatusDownload = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusDownload.ERRO.Value);
                    download.Obs += "\r\nErro no Envio do Email=" + resultEmail;
                    download.DataMov = DateTime.Now;
                    mnDownRules.UpdateMidDownload(download, true);
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownloadNFC", "bErro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
        }
    }
}
