/*
 * Runs one scheduled download of incoming invoice XMLs. It marks the MidDownload record as
 * GERANDO, reads matching MidNotaEntrada rows after UltimoIdNota in IdNota order, collects their
 * XMLs into a dictionary and hands each full dictionary to ValidaEEnviaEmail. After every
 * successful send it saves UltimoIdNota, Obs and DataMov through MidNotaDownloadXmlRules, so a
 * later pass resumes after the last note sent. It reads at most 1000 notes per pass, and the block
 * size comes from a parameter, falling back to 500. The record ends FINALIZADO, PENDENTE or ERRO,
 * and any exception is logged and saved as ERRO.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidDownloadDS;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    #region  M
    #region MID
    /// <summary>
    /// Implementação do componente do serviço de abstração MID
    /// NOTA: O NOME DE CLASSE SEMPRE DEVE SER 'MID'
    /// </summary>
    public partial class MID : InterfaceMID
    {
        #region ProcessaAgendamentoDownloadNFEntrada
        /// <summary>
        /// The download record is changed in place and written back several times during the run,
        /// so the progress of earlier blocks is kept even if a later block fails.
        /// </summary>
        private void ProcessaAgendamentoDownloadNFEntrada(ProcessoNotas processoNotas, MidDownload download)
        {
            // Log file name used by the error log call in the catch below.
            sNome_Arquivo_Log = TipoProduto.MID.ToString() + "_#DATA#";
            Boolean lErro = false;
            Boolean lEmailComErro = false;
            var sErroEmail = "";
            var lDownloadOk = true;
            var lEnviouNotificacao = false;
            // Created outside the try so the error handler after it can still save the ERRO status
            // with this same rules object.
            MidNotaDownloadXmlRules o = new MidNotaDownloadXmlRules();
            try
            {
                var dicionario = new Dictionary<string, string>();
                // Keys are the first tuple item and values the second; a repeated key overwrites
                // the earlier entry, so the dictionary can hold fewer entries than the XMLs
                // returned.
                void gravarXmlNoDictionary(Tuple<string, string> xml) => dicionario[xml.Item1] = xml.Item2;
                var iIDNota = 0;
                var iUltimoIdNota = 0;
                // The threshold counts dictionary entries, not notes, so a note whose
                // MontaNomeArquivoXML returns several tuples fills a block faster.
                var nQuantidadeNotasPorEmail = 500;
                int nTotalNotas = 0;

                using (var rMidNotaEntrada = new MidNotaEntradaRules())
                {
                    using (var r = new TcsParametrosRules())
                    {
                        var oParametro = r.Parametro("QUANTIDADENOTAS_DOWNLOADXML" + TipoProduto.MID.ToString(), true);
                        if (oParametro != null)
                        {
                            try
                            {
                                // A non-numeric value is ignored and 500 stays. No range check is
                                // made, so zero or a negative value makes the count test below
                                // true after every note, even with an empty dictionary.
                                nQuantidadeNotasPorEmail = int.Parse(oParametro.ValorParametro);
                            }
                            catch
                            {
                                //Só tentar converter!
                            }
                        }
                    }

                    // The record is saved as GERANDO before the query runs, so it shows as in
                    // progress while notes are gathered.
                    download.LxStatusDownload = Convert.ToByte(dmvLxStatusDownload.GERANDO.Value);
                    download.DataMov = DateTime.Now;
                    download.Obs += "\r\nProcessando " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + (iIDNota > 0 ? " Nota Inicial " + iIDNota.ToString() : "");
                    o.UpdateMidDownload(download, true);

                    // When the record leaves the note numbers empty, these defaults cover the
                    // whole range from 0 to 999999999.
                    Int64? paramNrNotaInicial = 0;
                    Int64? paramNrNotaFinal = 999999999;

                    if (!download.NrNotaInicial.IsNull())
                    {
                        paramNrNotaInicial = download.NrNotaInicial;
                    }

                    if (!download.NrNotaFinal.IsNull())
                    {
                        paramNrNotaFinal = download.NrNotaFinal;
                    }

                    // Resume point: only notes with an IdNota greater than the last one sent are
                    // read.
                    if (download.UltimoIdNota != null)
                    {
                        iIDNota = download.UltimoIdNota.Value;
                    }

                    var lFiltraStatus = !download.LxStatusNota.IsNull();
                    var nStatusNota = download.LxStatusNota;

                    // Each note's destination must be the download's emitter. Ordering by IdNota
                    // before Take(1000) keeps each page contiguous, so storing the last IdNota is
                    // enough to continue on the next pass.
                    var qry = rMidNotaEntrada.GetNotasEntrada(true)
                                .Where(f => f.IdNota > iIDNota && 
                                            f.IdCadastroDestinatarioFk == download.IdCadastroEmissorFk && 
                                            f.NfNumero >= paramNrNotaInicial && f.NfNumero <= paramNrNotaFinal && 
                                            f.NfEmissao >= download.EmissaoInicial && f.NfEmissao <= download.EmissaoFinal &&
                                            (!lFiltraStatus || (int?)(byte?)f.LxStatusNota == nStatusNota))
                                .OrderBy(f => f.IdNota)
                                .Take(1000)
                                .Select(n => new Notas
                                {
                                    IdNota = n.IdNota,
                                    ChaveAcessoRecebida = n.ChaveAcessoRecebida,
                                    ChaveAcessoMid = n.ChaveAcessoRecebida,
                                    XmlDistribuicao = n.XmlRecebido,
                                    LxStatusNota = (byte?)n.LxStatusNota
                                });

                    // These dates are passed only to the e-mail call, and the query above uses the
                    // raw fields.
                    var dDataInicial = DateTime.Parse(download.EmissaoInicial.ToString());
                    var dDataFinal = DateTime.Parse(download.EmissaoFinal.ToString());

                    if (!download.LxStatusNota.IsNull())
                    {
                        // The status filter is also applied before Take(1000), so this only
                        // repeats it on the rows already chosen.
                        qry = qry.Where(n => (int?)n.LxStatusNota == download.LxStatusNota);
                    }

                    // Counts the blocks already sent, starting at 0, and is passed with each block
                    // to ValidaEEnviaEmail.
                    int nCodigosRepresentantes = 0;

                    foreach (Notas n in qry.ToList())
                    {
                        nTotalNotas++;
                        // Records the last note read even when it yields no XML, so the saved
                        // resume point moves past it.
                        iUltimoIdNota = n.IdNota;

                        var xmls = MontaNomeArquivoXML(n, TipoProduto.MID);
                        if (xmls != null)
                        {
                            // Irá magicamente gravar na "dicionario"
                            xmls.ForEach(xmlT => gravarXmlNoDictionary(xmlT));
                        }
                        // Example with 500: the 500th entry triggers a send. The dictionary is
                        // then replaced rather than cleared, so the instance already handed over
                        // is left untouched.
                        if (dicionario.Count >= nQuantidadeNotasPorEmail)
                        {
                            sErroEmail = "";
                            lEnviouNotificacao = true;
                            lEmailComErro = false;

                            lDownloadOk = ValidaEEnviaEmail(download, dDataInicial, dDataFinal, dicionario, nCodigosRepresentantes, ref sErroEmail, ref lEmailComErro);

                            dicionario = new Dictionary<string, string>();

                            nCodigosRepresentantes++;

                            // On failure UltimoIdNota is not advanced, so this block's notes are
                            // read again on a later pass.
                            if (!lDownloadOk)
                            {
                                //Sair do loop pegou erro no download!
                                break;
                            }

                            download.UltimoIdNota = iUltimoIdNota;
                            download.Obs += "\r\nFinalizando bloco de " + nTotalNotas.ToString() + " registros " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                            download.DataMov = DateTime.Now;
                            o.UpdateMidDownload(download, true);
                            // Restarting the count makes each Obs line report only the notes of
                            // its own block.
                            nTotalNotas = 0;
                        }

                    }

                    // Sends the remainder that is smaller than a block. With a 500 block and 1000
                    // notes of one XML each, nothing is left here.
                    if (dicionario.Count > 0)
                    {
                        //Último Email
                        lEnviouNotificacao = true;
                        sErroEmail = "";
                        lEmailComErro = false;

                        lDownloadOk = ValidaEEnviaEmail(download, dDataInicial, dDataFinal, dicionario, nCodigosRepresentantes, ref sErroEmail, ref lEmailComErro);
                        // If this send fails, no progress is saved here, and the status is decided
                        // below.
                        if (lDownloadOk)
                        {
                            download.UltimoIdNota = iUltimoIdNota;
                            download.Obs += "\r\nFinalizando bloco de " + nTotalNotas.ToString() + " registros " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                            download.DataMov = DateTime.Now;
                            o.UpdateMidDownload(download, true);
                            nTotalNotas = 0;
                        }
                    }

                    //Finalizando
                    download.Obs += "\r\nFinalizado " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                    download.DataMov = DateTime.Now;

                    if (sErroEmail != "")
                    {
                        download.Obs += "\r\nErro no Envio do Email=" + sErroEmail;
                    }

                    if (!lDownloadOk)
                    {
                        // A failed send with lEmailComErro set (an expected e-mail error) ends
                        // PENDENTE, so a later pass sends it again from UltimoIdNota. A failed
                        // send without that flag ends ERRO.
                        if (!lEmailComErro)
                        {
                            //Deve terminar nesse status para efetuar-se o download novamente
                            download.LxStatusDownload = Convert.ToByte(dmvLxStatusDownload.ERRO.Value);
                        }
                        else
                        {
                            download.LxStatusDownload = Convert.ToByte(dmvLxStatusDownload.PENDENTE.Value);
                        }
                    }
                    else
                    {
                        // A pass that read no notes, or sent nothing, finishes, and UltimoIdNota
                        // becomes iUltimoIdNota, which is 0 when no note was read. A pass that
                        // sent anything stays PENDENTE so the next pass continues. For example,
                        // 1000 notes end PENDENTE, and the later pass that finds none ends
                        // FINALIZADO.
                        if ((iUltimoIdNota == 0) || (!lEnviouNotificacao))
                        {
                            //Download Finalizando com sucesso
                            download.UltimoIdNota = iUltimoIdNota;
                            download.LxStatusDownload = Convert.ToByte(dmvLxStatusDownload.FINALIZADO.Value);
                        }
                        else
                        {
                            //Teve registros para ser enviado por email que adiciona
                            //Continua pendente de download!
                            download.LxStatusDownload = Convert.ToByte(dmvLxStatusDownload.PENDENTE.Value);
                        }
                    }
                    // Single save of the final status and of the closing Obs lines.
                    o.UpdateMidDownload(download, true);
                }
            }
            catch (Exception e)
            {
                lErro = true;
                // sErroEmail is reused to carry the exception message into Obs below.
                sErroEmail = e.Message;
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownloadNFEntrada", "Erro", e.ToString(), true, sNome_Arquivo_Log, "");
            }

            try
            {
                // Runs only after an exception. If this save also fails, the empty catch swallows
                // it and the record keeps the status last saved.
                if (lErro)
                {
                    download.LxStatusDownload = Convert.ToByte(dmvLxStatusDownload.ERRO.Value);
                    download.Obs += "\r\nErro no Envio do Email=" + sErroEmail;
                    download.DataMov = DateTime.Now;
                    o.UpdateMidDownload(download, true);
                }
            }
            catch
            {
                //Só tenta gravar erro, caso o banco já esteja ok, não temos nada a mais o que fazer!
            }

        }
        #endregion ProcessaAgendamentoDownloadNFEntrada
    }
    #endregion MID
    #endregion M
}
