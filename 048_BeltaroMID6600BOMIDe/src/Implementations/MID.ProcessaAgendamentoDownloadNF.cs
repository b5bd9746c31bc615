/*
 * Runs one scheduled XML download request for NFC-e invoices: it reads a batch-size parameter,
 * marks the request as generating, selects up to 1000 matching invoices after the stored
 * checkpoint, and gathers their XML files into dictionaries sent by e-mail in blocks through
 * ValidaEEnviaEmail. After each block is sent, the request record is saved with the last invoice
 * id, so later runs carry on from there. The final status is ERRO, PENDENTE or FINALIZADO. Any
 * exception is logged and the request is marked ERRO in a separate guarded step.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using Beltaro.MID6600.BO.MIDe;
using Beltaro.Tools;
namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// Classe de implementação da interface do módulo MID
    /// </summary>
    public partial class MID : InterfaceMID
    {
        #region ProcessaAgendamentoDownloadNF
        /// <summary>
        /// Gets its result by updating the download record through UpdateMidDownload several times
        /// during the run rather than by returning a value. processoNotas is not read in this body.
        /// </summary>
        private void ProcessaAgendamentoDownloadNF(MID6600.BO.DadosPdvDS.ProcessoNotas processoNotas, MID6601.BO.MidNotaDownloadXmlDS.MidDownload download)
        {
            bool erro = false;
            bool naoEnviouemail = false;
            string sDescerro = "";
            bool processaHeartbeatMIDResult = true;
            MID6601.BO.Classes.MidNotaDownloadXmlRules _midNotaDownloadXmlRules = new MID6601.BO.Classes.MidNotaDownloadXmlRules();
            // Sets the shared log file name field that GravaLog_Erro later receives in the catch
            // block.
            sNome_Arquivo_Log = Comunicacao.TipoProduto.NFCe.ToString() + "_#DATA#";
            try
            {
                // Maps file name to XML content, filled from the tuples that MontaNomeArquivoXML
                // returns. A duplicate file name makes Add throw, and the outer catch then marks
                // the request ERRO.
                var xmls = new Dictionary<string, string>();
                int iIDNota = 0;

                int ultimaNota = 0;
                // Default block size in files per e-mail. It is kept when the parameter is missing
                // or cannot be parsed.
                int limitNotas = 500;
                int restaNotas = 0;
                int gravadas = 0;
                bool check = false;
                MID6601.BO.Classes.MidNotaNfeRules notaNfeRules = new MID6601.BO.Classes.MidNotaNfeRules(true);
                using (notaNfeRules)
                {
                    using (var TcsParametrosRules = new TcsParametrosRules())
                    {
                        // The parameter name is the fixed prefix followed by the product name, so
                        // this reads the NFC-e specific setting.
                        var parametrodados = TcsParametrosRules.Parametro("QUANTIDADENOTAS_DOWNLOADXML" + Comunicacao.TipoProduto.NFCe.ToString(), true);
                        {
                            if (parametrodados != null)
                            {
                                try
                                {
                                    limitNotas = Int32.Parse(parametrodados.ValorParametro);
                                }
                                catch
                                {
                                    // Quando der erro no parametro, ele vai assumir o valor que está no declarado na variavel.
                                }
                            }
                        }
                    }
                    // Preenche status
                    download.LxStatusDownload = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusDownload.GERANDO.Value);
                    download.DataMov = DateTime.Now;
                    download.Obs += "\r\nProcessando " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + (iIDNota > 0 ? " Nota Inicial " + iIDNota.ToString() : "");
                    // Saves the GERANDO status and timestamp before the query runs.
                    _midNotaDownloadXmlRules.UpdateMidDownload(download, true);
                    long? NrNotaInicial = 0;
                    // When the request has no number filter, the range 0 to 999999999 lets every
                    // invoice number through.
                    long? NrNotaFinal = 999999999;
                    // Verificar se tem filtro por número da nota
                    if (!download.NrNotaInicial.IsNull())
                        NrNotaInicial = download.NrNotaInicial;
                    if (!download.NrNotaFinal.IsNull())
                        NrNotaFinal = download.NrNotaFinal;
                    // Resumes after the last invoice id from a previous run. The IdNota > iIDNota
                    // filter with OrderBy(IdNota) makes each run continue where the last block
                    // ended.
                    if (download.UltimoIdNota != null)
                        iIDNota = download.UltimoIdNota.Value;
                    //20200715 - nova forma de paginacao para evitar erro de memoria
                    var notasFiltradas = notaNfeRules.GetNotasNFe()
                       .Where(f => f.IdNota > iIDNota &&
                       f.IdCadastro == download.IdCadastroEmissorFk &&
                       f.NfNumero >= NrNotaInicial &&
                       f.NfNumero <= NrNotaFinal &&
                       f.NfEmissao >= download.EmissaoInicial &&
                       f.NfEmissao <= download.EmissaoFinal
                       );
                    if (!download.LxStatusNota.IsNull())
                        notasFiltradas = notasFiltradas.Where(f => f.LxStatusNota == download.LxStatusNota);
                    // Caps one run at 1000 invoices in id order and projects only the columns the
                    // export needs.
                    var notas = notasFiltradas.OrderBy(f => f.IdNota).Take(1000)
                       .Select(n => new MID6601.BO.MidNotaDownloadXmlDS.Notas()
                       {
                           IdNota = n.IdNota,
                           ChaveAcessoRecebida = n.ChaveAcessoRecebida,
                           ChaveAcessoMid = n.ChaveAcessoMid,
                           XmlDistribuicao = n.XmlDistribuicao,
                           LxStatusNota = n.LxStatusNota,
                           XmlExportPath = n.XmlExportPath,
                       });
                    // Converts the emission range to DateTime values for the e-mail step.
                    DateTime dataDeEmissao = DateTime.Parse(download.EmissaoInicial.ToString());
                    DateTime dataDeEmissaoFinal = DateTime.Parse(download.EmissaoFinal.ToString());
                    if (!download.LxStatusNota.IsNull())
                    {
                        notas = notas.Where(n => n.LxStatusNota == download.LxStatusNota);
                    }
                    int qtd = 0;
                    // Materializes at most 1000 rows. The status filter is applied before Take, so
                    // the rows returned are the next matching invoices.
                    var ChavesAcesso = notas.ToList();
                    foreach (var nota in ChavesAcesso)
                    {
                        restaNotas++;
                        ultimaNota = nota.IdNota;
                        // When an S3 repository is configured, the stored XML value is replaced by
                        // the content it downloads. Invoices whose XML ends up empty are skipped
                        // but still advance ultimaNota.
                        if (IntegracaoS3Repository != null)
                        {
                            nota.XmlDistribuicao = IntegracaoS3Repository.DownloadNota(nota.XmlDistribuicao, nota.XmlExportPath, 0);
                        }
                        if (!string.IsNullOrEmpty(nota.XmlDistribuicao))
                        {
                            var arquivos = MontaNomeArquivoXML(nota, Comunicacao.TipoProduto.NFCe);
                            if (arquivos != null)
                            {
                                arquivos.ForEach(arquivo => xmls.Add(arquivo.Item1, arquivo.Item2));
                            }
                            // Blocks are measured in files, not invoices, because one invoice may
                            // add several entries. Example: with limitNotas 500 and 1000 invoices
                            // giving one file each, e-mails 0 and 1 are sent with 500 files each
                            // and nothing remains for the tail send.
                            if (xmls.Count >= limitNotas)
                            {
                                gravadas = xmls.Count;
                                check = true;
                                sDescerro = "";
                                naoEnviouemail = false;
                                // qtd is passed as the index of this e-mail within the run.
                                // sDescerro and naoEnviouemail are reset first so they reflect
                                // only this send.
                                processaHeartbeatMIDResult = ValidaEEnviaEmail(download, dataDeEmissao, dataDeEmissaoFinal, xmls, qtd, ref sDescerro, ref naoEnviouemail);
                                xmls = new Dictionary<string, string>();
                                qtd++;  // contador de emails
                                // On a failed send the loop stops before the checkpoint is saved,
                                // so the next run sends the same invoices again.
                                if (!processaHeartbeatMIDResult)
                                {
                                    break;
                                }
                                // The checkpoint is saved only after a successful send, so
                                // UltimoIdNota never passes invoices that were not delivered.
                                download.UltimoIdNota = ultimaNota;
                                download.Obs += "\r\nFinalizando bloco de " + gravadas.ToString() + " registros " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                                download.DataMov = DateTime.Now;
                                _midNotaDownloadXmlRules.UpdateMidDownload(download, true);
                                restaNotas = 0;
                            }
                        }
                    }
                    // Sends the remaining files that did not fill a full block. The checkpoint is
                    // advanced only when this send succeeds.
                    if (xmls.Count > 0)
                    {
                        gravadas = xmls.Count;
                        check = true;
                        sDescerro = "";
                        naoEnviouemail = false;
                        processaHeartbeatMIDResult = ValidaEEnviaEmail(download, dataDeEmissao, dataDeEmissaoFinal, xmls, qtd, ref sDescerro, ref naoEnviouemail);
                        if (processaHeartbeatMIDResult)
                        {
                            download.UltimoIdNota = ultimaNota;
                            download.Obs += "\r\nFinalizando bloco de " + gravadas.ToString() + " registros " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                            download.DataMov = DateTime.Now;
                            _midNotaDownloadXmlRules.UpdateMidDownload(download, true);
                            restaNotas = 0;
                        }
                    }

                    download.Obs += "\r\nFinalizado " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                    download.DataMov = DateTime.Now;

                    // sDescerro holds only the message from the last send attempt, since every
                    // send clears it first.
                    if (sDescerro != "")
                    {
                        download.Obs += "\r\nErro no Envio do Email=" + sDescerro;
                    }
                    if (processaHeartbeatMIDResult == false)
                    {
                        // When the send fails but naoEnviouemail is set (an expected e-mail
                        // error), the request stays PENDENTE so a later run sends it again.
                        if (!naoEnviouemail)
                        {
                            download.LxStatusDownload = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusDownload.ERRO.Value);
                        }
                        else
                        {
                            download.LxStatusDownload = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusDownload.PENDENTE.Value);
                        }
                    }
                    else
                    {
                        // FINALIZADO is set when no invoice was found or no block was sent.
                        // Otherwise the status is PENDENTE, so the next run queries again after
                        // the new checkpoint until a run finds nothing. Example: a run that sends
                        // 500 files ends PENDENTE, and the following run that finds no invoices
                        // ends FINALIZADO.
                        if (ultimaNota == 0 || check == false)
                        {
                            download.UltimoIdNota = ultimaNota;
                            download.LxStatusDownload = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusDownload.FINALIZADO.Value);
                        }
                        else
                        {
                            download.LxStatusDownload = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusDownload.PENDENTE.Value);

                        }
                    }
                    _midNotaDownloadXmlRules.UpdateMidDownload(download, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the main flow, including database, S3 or duplicate-key errors,
                // ends up here and sets the flag for the ERRO update below.
                erro = true;
                sDescerro = ex.Message;
                Funcoes.GravaLog_Erro(sThread, GetType().FullName + ".ProcessaAgendamentoDownloadNF", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");

            }
            // Kept in its own try so that a failure while saving the ERRO status is swallowed and
            // does not propagate out of the method.
            try
            {
                if (erro == true)
                {
                    download.LxStatusDownload = Convert.ToByte(MID6601.BO.Domains.dmvLxStatusDownload.ERRO.Value);
                    download.Obs += "\r\nErro no Envio do Email=" + sDescerro;
                    download.DataMov = DateTime.Now;
                    _midNotaDownloadXmlRules.UpdateMidDownload(download, true);
                }
            }
            catch
            {
            }
        }

        #endregion



    }
}
