/*
 * Builds bulk XML downloads of NFC-e notes for a scheduled request.
 * ProcessaAgendamentoDownloadNFC_Link pages through the request's notes and turns each one into
 * one or two named XML files via MontaNomeArquivoXML. It then writes those files in blocks into a
 * folder through SalvaXmlsDiretorio. The MidDownload record is the shared state: its UltimoIdNota,
 * Obs, DataMov and LxStatusDownload are saved after each block, so a later run resumes after the
 * last written note. A run that writes no block zips the folder and mails the requester a link
 * through Envia_Email_Download_XML_Link; until then the request stays PENDENTE. ValidaEEnviaEmail
 * and Envia_Email_Download_XML instead send the zip itself as an in-memory attachment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using Beltaro.Tools;
using MidDownloadDS = Beltaro.MID6601.BO.MidDownloadDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using Domains = Beltaro.MID6601.BO.Domains;
    public partial class MID
    {
        #region [ Downloads ]

        #region [ Download XML - ProcessaAgendamentoDownloadNFC_Link ]

        /// <summary>
        /// Processes one scheduled request. It marks the request GERANDO, reads notes from the
        /// resume point within the request's number and emission bounds, and writes their XMLs in
        /// blocks of QtdNotasBloco. At the end it either leaves the request PENDENTE for another
        /// run or zips and mails the result. Any exception is logged, and the second try block
        /// saves the request as ERRO.
        /// </summary>
        private void ProcessaAgendamentoDownloadNFC_Link(ProcessoNotas processoNotas, MidDownload download, string enderecoAgendaDownloadXML, string diretorioAgendaDownloadXML)
        {
            // Cleared per request; both e-mail methods pass sNome_Arquivo_Log to the error log
            // when a send fails.
            sNome_Arquivo_Log = "";
            bool bErro = false;
            bool bReprocessar = false;
            string sMensagem_Erro = "";
            bool bRetorno = true;
            // Set once any block is written in this run; it decides between staying PENDENTE and
            // the final zip-and-mail step.
            bool bFazerDownload = false;

            MidNotaDownloadXmlRules obj = new MidNotaDownloadXmlRules();

            try
            {
                // Files of the current block, keyed by file name. Dictionary.Add throws on a
                // repeated name, and the outer catch turns that into ERRO.
                Dictionary<string, string> xmls = new Dictionary<string, string>();
                int nIdNotaInicial = 0;

                int nIdNota = 0;

                // Default block size, replaced by the parameter below only when it exists and
                // parses as an integer.
                int QtdNotasBloco = 500;
                int iNotas = 0;
                int iNotaPorPasta = 0;

                using (MidNotaNfcRules objNotaNFC = new MidNotaNfcRules(true))
                {
                    #region Buscar Qtd de notas aceitas no bloco

                    using (TcsParametrosRules objParametro = new TcsParametrosRules())
                    {
                        // The parameter key is the fixed prefix followed by the enum name of
                        // TipoProduto.NFCe.
                        TcsParametrosRules.Parametro_Valor _parametro = objParametro.Parametro("QUANTIDADENOTAS_DOWNLOADXML" + TipoProduto.NFCe.ToString(), true);

                        //Convertendo paramentro
                        try
                        {
                            if (_parametro != null)
                            {
                                // A non-numeric value makes int.Parse throw; the empty catch then
                                // keeps the default of 500.
                                QtdNotasBloco = int.Parse(_parametro.ValorParametro);
                            }
                        }
                        catch { }
                    }

                    #endregion Buscar Qtd de notas aceitas no bloco

                    // Saved before the notes are read, so the request shows as GERANDO while it is
                    // being processed.
                    download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.GERANDO.Value);
                    download.DataMov = DateTime.Now;
                    download.Obs += "\r\nProcessando " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + (nIdNotaInicial > 0 ? " Nota Inicial " + nIdNotaInicial : "");
                    obj.UpdateMidDownload(download, true);

                    // These defaults cover the whole number range when the request leaves either
                    // bound null.
                    long? NrNotaInicial = 0;
                    long? NrNotaFinal = 999999999999;

                    if ((!download.NrNotaInicial.IsNull()))
                        NrNotaInicial = download.NrNotaInicial;

                    if ((!download.NrNotaFinal.IsNull()))
                        NrNotaFinal = download.NrNotaFinal;

                    // Resume point: notes already written by an earlier run are skipped by
                    // starting after the last saved note id.
                    if (download.UltimoIdNota != null)
                        nIdNotaInicial = download.UltimoIdNota.Value;

                    // Reads the notes after nIdNotaInicial, filtered by emitter, number range,
                    // emission period, group and note status; 1000 is passed as the last argument.
                    var notasNFC = objNotaNFC.GetNotasNFC_DownloadXML(nIdNotaInicial, download.IdCadastroEmissorFk, NrNotaInicial,
                            NrNotaFinal, download.EmissaoInicial, download.EmissaoFinal, download.IdGpeconFk, download.LxStatusNota, 1000);

                    // These dates are used only in the subject and body of the final e-mail.
                    DateTime dtIni = DateTime.Parse(download.EmissaoInicial.ToString());
                    DateTime dtFim = DateTime.Parse(download.EmissaoFinal.ToString());

                    foreach (Notas nota in notasNFC)
                    {
                        iNotas++;
                        // Keeps the id of the last note seen; it becomes UltimoIdNota after each
                        // saved block.
                        nIdNota = nota.IdNota;

                        #region Download do arquivo XML

                        // When an S3 repository is configured, the XML field is replaced by what
                        // DownloadNota returns for the note's XmlExportPath.
                        if (this.IntegracaoS3Repository != null)
                            nota.XmlDistribuicao = this.IntegracaoS3Repository.DownloadNota(
                                nota.XmlDistribuicao, nota.XmlExportPath, 0);

                        #endregion

                        // Notes whose XML is still empty after this step produce no files and do
                        // not count toward a block.
                        if (!string.IsNullOrEmpty(nota.XmlDistribuicao))
                        {
                            //Nome do Arquivo XML
                            List<Tuple<string, string>> nomeArquivoXML = MontaNomeArquivoXML(nota, TipoProduto.NFCe);

                            // A cancelled note can add two files, so one note may push the count
                            // past the block size.
                            if (nomeArquivoXML != null)
                                nomeArquivoXML.ForEach((Tuple<string, string> nomeArquivo) => xmls.Add(nomeArquivo.Item1, nomeArquivo.Item2));

                            // Example: with the default 500, the block is flushed as soon as the
                            // dictionary holds 500 entries, or 501 if the last note added two.
                            if (xmls.Count >= QtdNotasBloco)
                            {
                                iNotaPorPasta = xmls.Count;
                                bFazerDownload = true;

                                #region Escreve XMLs e envia email com Zip

                                sMensagem_Erro = "";
                                bReprocessar = false;

                                // enviarEmail is false here, so the call only writes the files
                                // into the request folder; no zip or mail is made per block.
                                bRetorno = SalvaXmlsDiretorio(download, dtIni, dtFim,
                                    xmls, ref sMensagem_Erro, ref bReprocessar, false,
                                    diretorioAgendaDownloadXML,
                                    enderecoAgendaDownloadXML,
                                    download.ArquivoDownload);

                                // A fresh dictionary, so the next block starts empty.
                                xmls = new Dictionary<string, string>();
                                #endregion

                                if (!bRetorno)
                                    break;

                                // Saving progress after every block lets a later run resume after
                                // nIdNota if this one stops midway.
                                download.UltimoIdNota = nIdNota;
                                download.Obs += "\r\nFinalizando bloco de " + iNotaPorPasta + " registros " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                                download.DataMov = DateTime.Now;
                                obj.UpdateMidDownload(download, true);

                                iNotas = 0;
                            }
                        }
                    }

                    // Flushes the final partial block. Example: 700 single-file notes with block
                    // size 500 write 500 files inside the loop and 200 here.
                    if (xmls.Count > 0)
                    {
                        iNotaPorPasta = xmls.Count;
                        bFazerDownload = true;

                        #region Escreve XMLs e envia email com Zip

                        //Gerar os arquivos em ZIP e enviar um email com os mesmos para o solicitante
                        sMensagem_Erro = "";
                        bReprocessar = false;

                        bRetorno = SalvaXmlsDiretorio(download, dtIni, dtFim,
                            xmls, ref sMensagem_Erro, ref bReprocessar, false,
                            diretorioAgendaDownloadXML,
                            enderecoAgendaDownloadXML,
                            download.ArquivoDownload);
                        #endregion

                        // Progress is saved only when the write returned true.
                        if (bRetorno)
                        {
                            download.UltimoIdNota = nIdNota;
                            download.Obs += "\r\nFinalizando bloco de " + iNotaPorPasta + " registros " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                            download.DataMov = DateTime.Now;
                            obj.UpdateMidDownload(download, true);

                            iNotas = 0;
                        }
                    }

                    #region Finaliza registro de download
                    download.Obs += "\r\nFinalizado " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                    download.DataMov = DateTime.Now;
                    // sMensagem_Erro is non-empty only when a write or send reported an error
                    // text.
                    if (sMensagem_Erro != "")
                        download.Obs += "\r\nErro no Envio do Email=" + sMensagem_Erro;
                    if (!bRetorno)
                    {
                        if (!bReprocessar)
                            download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.ERRO.Value);
                        else
                            download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.FINALIZADO.Value);
                    }
                    else
                    {
                        // No block was written in this run, either because no notes came after the
                        // resume point or because none had XML, so everything is already on disk.
                        // The folder is zipped and the link mailed. Otherwise the request stays
                        // PENDENTE and the next run continues after UltimoIdNota.
                        if (nIdNota == 0 || !bFazerDownload)
                        {
                            download.UltimoIdNota = nIdNota;

                            // The dictionary is empty on this path, since any entry would have
                            // been flushed above. With enviarEmail true, the method zips every
                            // .xml already in the folder, including files from all earlier runs.
                            bRetorno = SalvaXmlsDiretorio(download, dtIni, dtFim,
                                xmls, ref sMensagem_Erro, ref bReprocessar, true,
                                diretorioAgendaDownloadXML,
                                enderecoAgendaDownloadXML,
                                download.ArquivoDownload);

                            // A failed zip or send is logged and appended to Obs before the status
                            // is chosen below.
                            if (!bRetorno)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownloadNFC_Link", "Erro", sMensagem_Erro);
                                download.Obs += "\r\nErro no Envio do Email=" + sMensagem_Erro;
                            }

                            // The request is FINALIZADO only when the zip and e-mail succeed. An
                            // expected send error leaves it PENDENTE, any other failure ERRO.
                            if (bRetorno)
                                download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.FINALIZADO.Value);
                            else if (bReprocessar)
                                download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.PENDENTE.Value);
                            else
                                download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.ERRO.Value);
                        }
                        else
                            download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.PENDENTE.Value);
                    }

                    // Only finished requests get an informational log entry with the record's
                    // text.
                    if (download.LxStatusDownload == Convert.ToByte(Domains.dmvLxStatusDownload.FINALIZADO.Value))
                        Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownloadNFC_Link", "Finalizado: " + download.IdDownload.ToString() + " | " + download.ToString(), download);

                    // A single save that persists the status and Obs chosen above.
                    obj.UpdateMidDownload(download, true);
                    #endregion
                }
            }
            catch (Exception err)
            {
                // Any exception lands here: a duplicate file name from xmls.Add, the exception
                // thrown when e-mail settings cannot be loaded, or an I/O error. The status is
                // written in the next try block.
                bErro = true;
                sMensagem_Erro = err.Message;

                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownloadNFC_Link", "Erro", err.ToString());
            }

            //Se ocorreu algum erro envia email
            try
            {
                // This is in its own try so that a failure while saving the ERRO status is logged
                // instead of escaping the method.
                if (bErro)
                {
                    #region Finaliza registro de download com Erro
                    // Overrides whatever status the main block may have set before the exception.
                    download.LxStatusDownload = Convert.ToByte(Domains.dmvLxStatusDownload.ERRO.Value);
                    download.Obs += "\r\nErro no Envio do Email=" + sMensagem_Erro;
                    download.DataMov = DateTime.Now;
                    obj.UpdateMidDownload(download, true);
                    #endregion
                }
            }
            catch (Exception err)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownloadNFC_Link", "bErro", err.ToString());
            }
        }

        #region [ SalvaXmlsDiretorio ]

        /// <summary>
        /// Realiza o download dos arquivos XML para o diretorio informado
        /// </summary>
        /// <param name="download">Dados contendo as configurações para pode fazer a gravação dos arquivos</param>
        /// <param name="xmls">Arquivos que serão gravados</param>
        /// <param name="enviarEmail">Quando true enviará email por ser um processo final ou não atingiu a qtd definida pelo parametro</param>
        /// <param name="diretorio">diretorio no computador onde será gravado</param>
        /// <param name="link">link para que o cliente possa fazer o download</param>
        /// <returns>True executado.</returns>
        private bool SalvaXmlsDiretorio(MidDownload download,
            DateTime dtInicial, DateTime dtFinal,
            Dictionary<string, string> xmls, ref string sMensagem_Erro, ref bool bReprocessar,
            bool enviarEmail, string diretorio, string link, string pastaSalvarXml)
        {
            // Normalizes the base folder. diretorioCompacta keeps the base, and diretorio becomes
            // the base plus the request's folder. Example: base D:\dl and folder abc give D:\dl\
            // and D:\dl\abc\.
            if (diretorio.Right(1) != @"\")
                diretorio += @"\";

            string diretorioCompacta = diretorio;

            diretorio += (pastaSalvarXml + @"\");

            //Tratar o link para que seja encaminho corretamente
            string barra = "/";
            // The link keeps the separator it already uses; a backslash anywhere makes it a
            // path-style link. Example: files with folder abc becomes files/abc/abc.zip.
            if (link.IndexOf(@"\") >= 0)
                barra = @"\";

            if (link.Right(1) != barra)
                link += barra;

            link += (pastaSalvarXml + barra);
            link += (pastaSalvarXml + ".zip");

            // The request folder is created on the first block and reused by every later block and
            // run.
            if (Directory.Exists(diretorio) == false)
                Directory.CreateDirectory(diretorio);

            string arquivo;
            foreach (KeyValuePair<string, string> par in xmls)
            {
                arquivo = diretorio + par.Key;

                // Existing files are left untouched, so a note written again by a rerun does not
                // overwrite its file.
                if (File.Exists(arquivo) == false)
                {
                    using (FileStream fs = new FileStream(arquivo, FileMode.Create))
                    {
                        using (StreamWriter sw = new StreamWriter(fs))
                        {
                            sw.Write(par.Value);
                            sw.Close();
                            fs.Close();
                        }
                    }
                }
            }

            // Only the final step zips and mails; block writes skip this and return true.
            if (enviarEmail)
            {
                Funcoes f = new Funcoes();
                DirectoryInfo diInfo = new DirectoryInfo(diretorio);
                // Lists every .xml in the request folder, so the zip includes files written by all
                // earlier runs, not just this dictionary.
                FileInfo[] files = diInfo.GetFiles("*.xml");

                List<string> lstArquivos = new List<string>();

                for (int i = 0; i < files.Length; i++)
                {
                    lstArquivos.Add(files[i].Name);
                }

                // Passes the request folder, its name, the file names, the .zip extension and the
                // base folder to Compactar_Lista_Arquivos. A false return stops before any mail,
                // with sMensagem_Erro set by that call.
                if (f.Compactar_Lista_Arquivos(ref sMensagem_Erro, diretorio, pastaSalvarXml, lstArquivos, ".zip", string.Empty, true, true, diretorioCompacta) == false)
                    return false;

                // Product label for the body: the NF-e flag is checked first, then NF-e Entrada;
                // otherwise the NFC-e / CFe SAT label stays.
                string strProduto = "NFC-e / CFe SAT";
                if (download.IndicaNfe)
                    strProduto = "NF-e";
                else if (download.IndicaNfeEntrada)
                    strProduto = "NF-e Entrada";

                // Subject: the CNPJ part only when Cnpj is set, the number range when either bound
                // is set, then always the emission period.
                StringBuilder sTitulo = new StringBuilder();
                sTitulo.Append("Download de XML");
                if (!download.Cnpj.IsNull()) sTitulo.Append(" CNPJ=" + download.Cnpj);
                if (!download.NrNotaInicial.IsNull() || !download.NrNotaFinal.IsNull()) sTitulo.Append(" Nota Inicial=" + download.NrNotaInicial + " até " + download.NrNotaFinal);
                sTitulo.Append(" de " + dtInicial.ToString("dd/MM/yyyy") + " até " + dtFinal.ToString("dd/MM/yyyy"));

                //Texto Sem Formatação
                string sTexto = "<strong>Prezado cliente, <br>CNPJ={{cnpjCliente}}<br>Razão Social={{razaoSocial}}<br></strong><br><strong>Segue abaixo link para o download dos XMLs do período de {{dataIni}} até {{dataFim}} referente ao download do produto {{produto}}: <br><a href=\"{{link}}\">{{link}}</a></strong><br><br>";
                // Placeholders are filled by plain string replacement. The company name comes from
                // the emitter record; when none is found the null value makes Replace remove the
                // placeholder.
                sTexto = sTexto.Replace("{{cnpjCliente}}", download.Cnpj);
                sTexto = sTexto.Replace("{{razaoSocial}}", new MidPfjRules().Dados_Emissor(download.IdCadastroEmissorFk ?? 0, download.Cnpj)?.RazaoSocialNomeCompleto);
                sTexto = sTexto.Replace("{{dataIni}}", dtInicial.ToString("dd/MM/yyyy"));
                sTexto = sTexto.Replace("{{dataFim}}", dtFinal.ToString("dd/MM/yyyy"));
                sTexto = sTexto.Replace("{{produto}}", strProduto);

                //Texto Formatado
                string sTextoEmail = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\"><html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0\"><title>Template Email</title><body>" + sTexto + "</body></html>";
                sTextoEmail = sTextoEmail.Replace("{{titulo}}", sTitulo.ToString());
                // {{link}} appears twice in the body, in the href and in the visible text; Replace
                // fills both with the zip link built above.
                sTextoEmail = sTextoEmail.Replace("{{link}}", link);

                // The finished HTML is passed as the body argument. A failed send returns false,
                // with the error text and retry flag set by reference for the caller.
                return Envia_Email_Download_XML_Link(
                    Convert.ToInt32(download.IdCadastroEmissorFk), sTitulo.ToString(), sTextoEmail,
                    download.EmailSolicitante, sTextoEmail,
                    ref sMensagem_Erro, ref bReprocessar);
            }

            return true;
        }
        #endregion

        #region [ ValidaEEnviaEmail ]

        /// <summary>
        /// Sends the given XMLs as a zip attachment instead of a link. It builds the zip in memory
        /// with CriarArquivoZip and a subject like the link e-mail's. The attachment name is made
        /// of both emission dates as ddMMyyyy, the sequence number and the current time as HHmmss,
        /// joined by underscores.
        /// </summary>
        private bool ValidaEEnviaEmail(MidDownload download,
            DateTime dtInicial, DateTime dtFinal, Dictionary<string, string> xmls, int iSequencia,
            ref string sMensagem_Erro, ref bool bReprocessar)
        {
            MidNotaDownloadXmlRules objNotaDownload = new MidNotaDownloadXmlRules();
            byte[] buffer = objNotaDownload.CriarArquivoZip(xmls, true);

            StringBuilder strAssunto = new StringBuilder();
            // Every subject part starts with a space, so the subject itself begins with one.
            if (!download.Cnpj.IsNull()) strAssunto.Append(" CNPJ=" + download.Cnpj);
            if (!download.NrNotaInicial.IsNull() || !download.NrNotaFinal.IsNull()) strAssunto.Append(" Nota Inicial=" + download.NrNotaInicial + " até " + download.NrNotaFinal);
            strAssunto.Append(" de " + dtInicial.ToString("dd/MM/yyyy") + " até " + dtFinal.ToString("dd/MM/yyyy"));

            string NomeArquivo = string.Format("{0}_{1}_{2}_{3}",
                dtInicial.ToString("ddMMyyyy"),
                dtFinal.ToString("ddMMyyyy"),
                iSequencia.ToString(),
                DateTime.Now.ToString("HHmmss")
            );

            return Envia_Email_Download_XML(
                Convert.ToInt32(download.IdCadastroEmissorFk), strAssunto.ToString(), NomeArquivo,
                download.EmailSolicitante, buffer, ref sMensagem_Erro, ref bReprocessar);
        }

        #endregion
        #region [ MontaNomeArquivoXML ]

        /// <summary>
        /// Monta o nome do arquivo XML
        /// </summary>
        private List<Tuple<string, string>> MontaNomeArquivoXML(Notas nota, TipoProduto tipoProduto)
        {
            // Maps a note to the file names and contents for the download, by note status.
            // Statuses not listed return an empty list, and a cancelled note can return two
            // entries.
            List<Tuple<string, string>> nomeArquivoXML = new List<Tuple<string, string>>();

            // The MID access key wins; the received key is used only when the MID one is null or
            // empty.
            string ChaveNFe = (string.IsNullOrEmpty(nota.ChaveAcessoMid) ? nota.ChaveAcessoRecebida : nota.ChaveAcessoMid);

            if (nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.AUTORIZADO.Value) ||
                nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.AUTORIZADO_SAT.Value) ||
                nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.AUTORIZADO_SEFAZ.Value) ||
                nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.AUTORIZACAO_REJEITADO_SEFAZ.Value))
            {
                // Authorised SAT coupons, detected by the CFe root text, are named AD plus key;
                // other authorised notes use key-procNFe.xml.
                if (nota.XmlDistribuicao.Contains("<CFe><infCFe "))
                {
                    nomeArquivoXML.Add(new Tuple<string, string>(string.Format("AD{0}.xml", ChaveNFe), nota.XmlDistribuicao));
                }
                else
                {
                    nomeArquivoXML.Add(new Tuple<string, string>(ChaveNFe + "-procNFe.xml", nota.XmlDistribuicao));
                }
            }
            else if (nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.DENEGADO.Value))
            {
                nomeArquivoXML.Add(new Tuple<string, string>(ChaveNFe + "-procDenNFe.xml", nota.XmlDistribuicao));
            }
            else if (nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.CANCELADO.Value))
            {
                // A cancelled note still delivers its authorised document, followed by its
                // cancellation event when one is found.
                nomeArquivoXML.Add(new Tuple<string, string>(ChaveNFe + "-procNFe.xml", nota.XmlDistribuicao));

                //Caso nao venha o xml de cancelamento na queryde download , buscar na tabela de eventos
                //Caso continue nulo gerar o xml
                string xmlCanc = null;

                // Lookup order for the event: the field on the note, then the event table for the
                // product, and for NFCe only, an event built from the authorised XML with code
                // 110111.
                if (string.IsNullOrWhiteSpace(nota.XmlEventoDistribuicao))
                {
                    if (tipoProduto == TipoProduto.NFCe)
                    {
                        // Takes the first event recorded for this note id, or null when there is
                        // none.
                        xmlCanc =
                            (from ev in new MidNotaNfcRules(true).GetNotasNfcEvento(true)
                             where ev.IdNota == nota.IdNota
                             select ev.XmlEventoDistribuicao).FirstOrDefault();

                        if (string.IsNullOrEmpty(xmlCanc))
                        {
                            //Montando o xml de evento caso não seja encontrado na base
                            xmlCanc = new MidNotaXML().MontaXmlEventoCancelamento(nota.XmlDistribuicao, "110111");
                        }
                    }
                    else if (tipoProduto == TipoProduto.NFe)
                    {
                        xmlCanc =
                            (from ev in new MidNotaNfeRules(true).GetNotasNfeEvento(true)
                             where ev.IdNota == nota.IdNota
                             select ev.XmlEventoDistribuicao).FirstOrDefault();
                    }
                    else if (tipoProduto == TipoProduto.NFeEntrada)
                    {
                        xmlCanc =
                            (from ev in new MidNotaEntradaRules().GetNotasEntradaEvento(true)
                             where ev.IdNota == nota.IdNota
                             select ev.XmlEventoDistribuicao).FirstOrDefault();
                    }
                }
                else
                {
                    xmlCanc = nota.XmlEventoDistribuicao;
                }

                // With no event content, only the procNFe file is produced for the cancelled note.
                if (!string.IsNullOrEmpty(xmlCanc))
                {
                    nomeArquivoXML.Add(new Tuple<string, string>(ChaveNFe + "-procCancNFe.xml", xmlCanc));
                }
            }
            else if (nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.CANCELADO_SAT.Value) ||
                     nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.CANCELADO_SEFAZ.Value) ||
                    nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.CANCELAMENTO_REJEITADO_SEFAZ.Value))
            {
                // SAT cancellations carrying a CFeCanc root get the ADC prefix; the others in
                // these statuses keep AD.
                if (nota.XmlDistribuicao.Contains("<CFeCanc>"))
                {
                    nomeArquivoXML.Add(new Tuple<string, string>(string.Format("ADC{0}.xml", ChaveNFe), nota.XmlDistribuicao));
                }
                else
                {
                    nomeArquivoXML.Add(new Tuple<string, string>(string.Format("AD{0}.xml", ChaveNFe), nota.XmlDistribuicao));
                }
            }
            else if (nota.LxStatusNota == Convert.ToByte(Domains.dmvLxStatusNota.INUTILIZADO.Value))
            {
                nomeArquivoXML.Add(new Tuple<string, string>(ChaveNFe + "-procInutNFe.xml", nota.XmlDistribuicao));
            }

            return nomeArquivoXML;
        }
        #endregion

        #region [ Envia_Email_Download_XML ]

        /// <summary>
        /// Envia email ao solicitante com o download efetuado
        /// </summary>
        /// <param name="IdCadastro">id do cadastro</param>
        /// <param name="sAssunto">assunto do email</param>
        /// <param name="sData">data do email</param>
        /// <param name="EmailEnvio">email destinar=tario</param>
        /// <param name="Anexo">anexos da mensagem</param>
        /// <param name="sMensagem_Erro">mensagem de erro</param>
        /// <param name="bReprocessar">retorna se deve reprocessar</param>
        /// <returns>valor lógico indicando a execução do método</returns>
        private bool Envia_Email_Download_XML(int IdCadastro,
            string sAssunto, string sData, string EmailEnvio, byte[] Anexo,
            ref string sMensagem_Erro, ref bool bReprocessar)
        {
            // The outputs are reset first, so a caller never sees a previous call's error or retry
            // flag.
            sMensagem_Erro = "";
            bReprocessar = false;

            // A non-null result means the sender settings could not be loaded, and that becomes an
            // exception for the caller's catch. On null, _dadosCadastraisForEmail supplies the
            // sender below.
            RetornoPadrao retDados = GetDadosEmail(IdCadastro, false);
            if (retDados != null)
            {
                throw new Exception(retDados.xMotivo);
            }

            bool retorno = true;

            MailMessage mail = new MailMessage();

            mail.IsBodyHtml = true;
            mail.Subject = sAssunto;
            mail.From = new MailAddress(_dadosCadastraisForEmail.SmtpEmailDe, _dadosCadastraisForEmail.SmtpDisplayName);

            // Commas and semicolons both separate recipients. Any entry MailAddressCollection
            // rejects, such as the empty one after a trailing separator, is skipped without
            // notice.
            string[] vMail = EmailEnvio.Replace(",", ";").Trim().Split(';');
            for (int a = 0; a < vMail.Length; a++)
            {
                try
                {
                    mail.To.Add(vMail[a].Trim());
                }
                catch { }
            }

            // Copies the zip bytes into a stream rewound to the start, so the attachment is read
            // from its first byte.
            MemoryStream streamAnexo = new MemoryStream();
            streamAnexo.Write(Anexo, 0, Anexo.Length);
            streamAnexo.Seek(0, SeekOrigin.Begin);

            System.Net.Mime.ContentType contentType = new System.Net.Mime.ContentType();
            contentType.MediaType = System.Net.Mime.MediaTypeNames.Application.Zip;
            // The attachment is named Notas de, followed by the sData text and .zip.
            contentType.Name = "Notas de " + sData + ".zip";

            Attachment anexo = new Attachment(streamAnexo, contentType);

            mail.Attachments.Add(anexo);

            // Adds an empty HTML alternate view; no Body is set on this message.
            AlternateView avHtml = AlternateView.CreateAlternateViewFromString(String.Empty, null, System.Net.Mime.MediaTypeNames.Text.Html);
            mail.AlternateViews.Add(avHtml);

            try
            {
                _email.Enviar(mail);
            }
            catch (Exception err)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Envia_Email_Download_XML", "Erro", err.ToString(), true, sNome_Arquivo_Log, "");
                // The message text is kept for the request's Obs. If it contains any entry of
                // lstErroEmailEsperado, bReprocessar is set, so the caller can leave the request
                // PENDENTE and try again later.
                sMensagem_Erro = err.Message;

                //Verifica se o erro do Email deverá reenviar novamente a mensagem
                //Pois os erros não são definidos
                if (lstErroEmailEsperado.Any(o => err.Message.Contains(o)))
                    bReprocessar = true;

                retorno = false;
            }

            return retorno;
        }
        #endregion Envia_Email_Download_XML

        #region [ Envia_Email_Download_XML_Link ]

        /// <summary>
        /// Envia email de Download XMLS em Link
        /// </summary>
        private bool Envia_Email_Download_XML_Link(int IdCadastro,
            string sAssunto, string sData, string EmailEnvio, string link,
            ref string sMensagem_Erro, ref bool bReprocessar)
        {
            // Same flow as Envia_Email_Download_XML but with no attachment: sData is the finished
            // HTML body that carries the download link.
            sMensagem_Erro = "";
            bReprocessar = false;

            // Loading the sender settings must succeed before _dadosCadastraisForEmail is read;
            // otherwise the exception reaches the caller.
            RetornoPadrao retDados = GetDadosEmail(IdCadastro, false);
            if (retDados != null)
            {
                throw new Exception(retDados.xMotivo);
            }

            bool retorno = true;

            MailMessage mail = new MailMessage();

            mail.IsBodyHtml = true;
            mail.Subject = sAssunto;
            mail.From = new MailAddress(_dadosCadastraisForEmail.SmtpEmailDe, _dadosCadastraisForEmail.SmtpDisplayName);
            mail.Body = sData;

            // Recipients are split and added as in the attachment version, with rejected entries
            // skipped.
            string[] vMail = EmailEnvio.Replace(",", ";").Trim().Split(';');
            for (int a = 0; a < vMail.Length; a++)
            {
                try
                {
                    mail.To.Add(vMail[a].Trim());
                }
                catch { }
            }

            try
            {
                _email.Enviar(mail);
            }
            catch (Exception err)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Envia_Email_Download_XML_Link", "Erro", err.ToString(), true, sNome_Arquivo_Log, "");
                // The error text and the retry flag follow the same rule as the attachment
                // version, using the substrings in lstErroEmailEsperado.
                sMensagem_Erro = err.Message;

                //Verifica se o erro do Email deverá reenviar novamente a mensagem
                //Pois os erros não são definidos
                if (lstErroEmailEsperado.Any(o => err.Message.Contains(o)))
                    bReprocessar = true;

                retorno = false;
            }

            return retorno;
        }
        #endregion
        #endregion
        #endregion
    }
}
