/*
 * Moves update-version lists through their download states, with every state change stored through
 * the inherited SQLite object. CheckStatusDownload takes lists whose download is still pending and
 * sorts each pending item: it is finished if its local file exists, marked not downloaded if it
 * has a URL, or flagged for attention otherwise. PrepareDownload then takes the not-downloaded
 * lists whose scheduled time has come and fetches each item with DownloadFile, which resumes
 * partial files through HTTP ranges and retries on its own. On failure, both passes log the error
 * and hand the list to SetErrorDownload, which counts failed runs, reschedules the list and either
 * resets it for another run or flags it for attention.
 */
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.SQLite;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO;
using System.Net;

namespace Beltaro.UpdateVersion.Controllers
{
    /// <summary>
    /// Abstract, so only a subclass can be created. It uses the configuration and SQLite objects
    /// that the base constructor creates.
    /// </summary>
    public abstract class UpdateVersionDownloadController : UpdateVersionController
    {
        /// <summary>
        /// Called before PrepareDownload: it moves lists from Pendente to NaoBaixado or Finalizado,
        /// and PrepareDownload only picks up lists in NaoBaixado.
        /// </summary>
        public void CheckStatusDownload()
        {
            // Replaces the objects built by the base constructor, so every check starts with fresh
            // configuration and data access.
            UpdateVersionConfig = new UpdateVersionConfig();
            UpdateVersionSQLite = new UpdateVersionSQLite();

            // Takes only lists whose installation and download are both Pendente. They are
            // processed in descending NOME_TECNICO order, and each list gets its own try block, so
            // one failing list does not stop the rest.
            var lstUpdateVersion = UpdateVersionSQLite.SelecionarRegistroListaVersao(UpdateVersionEnum.StatusInstalacao.Pendente)
                .Where(qr => qr.STATUS_DOWNLOAD == (int)UpdateVersionEnum.StatusDownload.Pendente).OrderByDescending(qr => qr.NOME_TECNICO).ToList();

            foreach (var updateVersion in lstUpdateVersion)
            {
                try
                {
                    // Items run in SEQ_EXECUCAO order. This same in-memory list is read again
                    // after the loop, so the status set on each item here feeds the checks that
                    // follow.
                    var lstUpdateVersionItens = UpdateVersionSQLite.SelecionarRegistroListaVersaoItens(updateVersion.ID_LISTA_VERSAO).OrderBy(qr => qr.SEQ_EXECUCAO).ToList();
                    foreach (var updateVersionItens in lstUpdateVersionItens)
                    {
                        // Items already past Pendente are skipped but stay in the list, so a
                        // status they got in an earlier run still counts in the attention and
                        // download checks after the loop.
                        if (updateVersionItens.STATUS_DOWNLOAD != (int)UpdateVersionEnum.StatusDownload.Pendente)
                            continue;

                        #region Arquivos na pasta - Inicia
                        // The region directives sit between the branches but do not break the if /
                        // else-if / else chain, so each item gets exactly one of the three
                        // statuses.
                        if (File.Exists(updateVersionItens.ARQUIVO_LOCAL))
                        {
                            // Builds DEPLOY_LOCATION\ID_VERSAO\SEQ_EXECUCAO\, the same folder that
                            // PrepareDownload downloads into. For example, version 7 with sequence
                            // 2 gives "<deploy>\7\2\".
                            string pathDestinoComplemento = $"{UpdateVersionConfig.GetValueAppSettings("DEPLOY_LOCATION")}\\{updateVersionItens.ID_VERSAO}\\{updateVersionItens.SEQ_EXECUCAO}\\";

                            if (Directory.Exists(pathDestinoComplemento))
                            {
                                // A failed delete is ignored, so a locked folder does not stop the
                                // item from being marked finished.
                                try
                                {
                                    Directory.Delete(pathDestinoComplemento, true);
                                }
                                catch
                                {
                                }
                            }
                            updateVersionItens.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Finalizado;
                        }
                        #endregion Arquivos na pasta - Fim

                        #region Arquivos para download - Inicia
                        else if (!File.Exists(updateVersionItens.ARQUIVO_LOCAL) && !string.IsNullOrEmpty(updateVersionItens.URL))
                        {
                            // Reached only when the local file is missing and a URL is present.
                            // Any old folder for this version and sequence is removed, so the
                            // later download starts in an empty folder.
                            string pathDestinoComplemento = $"{Convert.ToString(UpdateVersionConfig.GetValueAppSettings("DEPLOY_LOCATION"))}\\{updateVersionItens.ID_VERSAO}\\{updateVersionItens.SEQ_EXECUCAO}\\";

                            if (Directory.Exists(pathDestinoComplemento))
                            {
                                try
                                {
                                    Directory.Delete(pathDestinoComplemento, true);
                                }
                                catch
                                {
                                }
                            }

                            // NaoBaixado is the state that PrepareDownload selects on.
                            updateVersionItens.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NaoBaixado;
                        }
                        #endregion Arquivos para download - Fim
                        else
                            updateVersionItens.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NecessitaAtencao;

                        // Saves whichever of the three statuses the item received. That includes
                        // NecessitaAtencao for an item with neither a local file nor a URL.
                        UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(updateVersionItens.ID_LISTA_VERSAO_ITENS, (UpdateVersionEnum.StatusDownload)updateVersionItens.STATUS_DOWNLOAD);
                    }

                    //Verifica se algum arquivo necessita de atenção
                    var listMessageErro = lstUpdateVersionItens.Where(qr => qr.STATUS_DOWNLOAD == (int)UpdateVersionEnum.StatusDownload.NecessitaAtencao).ToList();
                    // Any flagged item fails the whole list. The exception is caught below and
                    // sent to SetErrorDownload, after the statuses of the other items have already
                    // been saved.
                    if (listMessageErro.Count() > 0)
                    {
                        StringBuilder builder = new StringBuilder();
                        builder.Append(string.Format("O(s) seguinte(s) aqruivo(s) não existe no local e a URL para download não foi informada.", updateVersion.NOME_COMERCIAL));

                        foreach (var updateVersionItens in listMessageErro)
                        {
                            builder.AppendLine("");
                            builder.AppendLine($"Arquivo: {updateVersionItens.ARQUIVO_LOCAL}");
                            builder.AppendLine("");
                        }
                        // The message lists the ARQUIVO_LOCAL path of every flagged item, each on
                        // its own line.
                        throw new Exception(builder.ToString());
                    }

                    //Existem arquivos para download
                    if (lstUpdateVersionItens.Where(qr => qr.STATUS_DOWNLOAD == (int)UpdateVersionEnum.StatusDownload.NaoBaixado).Count() > 0)
                    {
                        // One item to download is enough to move the whole list to NaoBaixado,
                        // which makes it a candidate for PrepareDownload.
                        updateVersion.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NaoBaixado;
                        UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(updateVersion.ID_LISTA_VERSAO, UpdateVersionEnum.StatusDownload.NaoBaixado);

                        UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico()
                        {
                            ID_LISTA_VERSAO = updateVersion.ID_LISTA_VERSAO,
                            ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                            ID_AGENDAMENTO = updateVersion.ID_AGENDAMENTO,
                            ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.EventoMensagem.Download,
                            SUCESSO_EXECUCAO = false,
                            DESCRICAO = string.Format("Alteração no Status do Download. De: {0} para {1} "
                              , UpdateVersionEnum.GetStatusDownload(UpdateVersionEnum.StatusDownload.Pendente)
                              , UpdateVersionEnum.GetStatusDownload(UpdateVersionEnum.StatusDownload.NaoBaixado)),
                            STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NaoBaixado,
                            STATUS_INSTALACAO = updateVersion.STATUS_INSTALACAO,
                            ATUALIZAR_UX = true
                        });
                    }
                    //Nenhum arquivo precisa ser baixado
                    else
                    {
                        // Every item was either already past Pendente or found on disk, so the
                        // list skips the download stage entirely.
                        updateVersion.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Finalizado;
                        UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(updateVersion.ID_LISTA_VERSAO, UpdateVersionEnum.StatusDownload.Finalizado);

                        UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico()
                        {
                            ID_LISTA_VERSAO = updateVersion.ID_LISTA_VERSAO,
                            ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                            ID_AGENDAMENTO = updateVersion.ID_AGENDAMENTO,
                            ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.EventoMensagem.Download,
                            SUCESSO_EXECUCAO = false,
                            DESCRICAO = string.Format("Alteração no Status do Download. De: {0} para {1} "
                              , UpdateVersionEnum.GetStatusDownload(UpdateVersionEnum.StatusDownload.Pendente)
                              , UpdateVersionEnum.GetStatusDownload(UpdateVersionEnum.StatusDownload.Finalizado)),
                            STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Finalizado,
                            STATUS_INSTALACAO = updateVersion.STATUS_INSTALACAO,
                            ATUALIZAR_UX = true
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Catches both the attention exception thrown above and any database or
                    // file-system failure in this list's processing.
                    UpdateVersionException UpdateVersionException = new UpdateVersionException()
                    {
                        Source = "VerificarStatusDownload",
                        SourceData = DateTime.Now,
                        SourceMessage = "Erro ao inicializar o download.",
                        Exception = ex
                    };
                    UpdateVersionLog.SetLogError(UpdateVersionException);

                    // The list is marked for attention in memory before SetErrorDownload is
                    // called, so the history entry it writes on the non-final path carries that
                    // status.
                    updateVersion.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NecessitaAtencao;
                    // Pendente is the status the list returns to if its retry limit has not been
                    // reached, so the next CheckStatusDownload run looks at it again.
                    SetErrorDownload(updateVersion, UpdateVersionException, UpdateVersionEnum.StatusDownload.Pendente);
                }
            }
        }
        /// <summary>
        /// Unlike CheckStatusDownload, this uses the configuration and SQLite objects that already
        /// exist, so it relies on the constructor or an earlier check having set them.
        /// </summary>
        public void PrepareDownload()
        {
            //Trata apenas registros ativos
            var lstUpdateVersion = UpdateVersionSQLite.SelecionarRegistroListaVersao(UpdateVersionEnum.StatusInstalacao.Pendente)
                .Where(qr => qr.STATUS_DOWNLOAD == (int)UpdateVersionEnum.StatusDownload.NaoBaixado).OrderByDescending(qr => qr.NOME_TECNICO).ToList();

            foreach (var updateVersion in lstUpdateVersion)
            {
                // DATA_HORA_DOWNLOAD acts as the earliest start time. SetErrorDownload pushes it
                // forward after a failure, so a failed list waits for its interval before it is
                // picked up again.
                if (DateTime.Now >= updateVersion.DATA_HORA_DOWNLOAD)
                {
                    try
                    {
                        // The list is marked Baixando before any item is fetched, and the status
                        // is stored right away rather than at the end.
                        updateVersion.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Baixando;
                        UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(updateVersion.ID_LISTA_VERSAO, UpdateVersionEnum.StatusDownload.Baixando);

                        #region Dicionário de erro
                        // Maps each URL to the first error message it produced. Items that share a
                        // URL add only one entry, so the final message shows each URL once.
                        var dicError = new Dictionary<string, string>();
                        #endregion

                        var lstUpdateVersionItens = UpdateVersionSQLite.SelecionarRegistroListaVersaoItens(updateVersion.ID_LISTA_VERSAO).OrderBy(qr => qr.SEQ_EXECUCAO).ToList();
                        // The skip test below compares the numeric values of the status enum:
                        // every status whose value is at or above Baixado, not only Baixado
                        // itself, counts as already downloaded.
                        foreach (var updateVersionItens in lstUpdateVersionItens)
                        {
                            //Verifica se a aplicação já foi baixada
                            if (updateVersionItens.STATUS_DOWNLOAD >= (int)UpdateVersionEnum.StatusDownload.Baixado)
                                continue;

                            // Each item is stored as Baixando before its transfer, so the stored
                            // status shows which item was in progress if the process stops.
                            updateVersionItens.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Baixando;
                            UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(updateVersionItens.ID_LISTA_VERSAO_ITENS, UpdateVersionEnum.StatusDownload.Baixando);

                            //Complemento do path de destino
                            string pathDestinoComplemento = $"{Convert.ToString(UpdateVersionConfig.GetValueAppSettings("DEPLOY_LOCATION"))}\\{updateVersionItens.ID_VERSAO}\\{updateVersionItens.SEQ_EXECUCAO}\\";

                            #region Monta o path de download
                            // CreateDirectory also creates any missing parent folders, so the
                            // deploy root and version folder need not exist beforehand.
                            if (!Directory.Exists(pathDestinoComplemento))
                            {
                                Directory.CreateDirectory(pathDestinoComplemento);
                            }
                            #endregion

                            try
                            {
                                // Both paths are made absolute so the containment test below
                                // compares them in the same form.
                                string pathDestinoBase = Path.GetFullPath(pathDestinoComplemento);
                                string pathDestinoArquivo = Path.GetFullPath(Path.Combine(pathDestinoBase, updateVersionItens.NOME_ARQUIVO_URL));
                                // Rejects a file name that resolves outside the item's folder or
                                // to the folder itself. With base "C:\d\7\2\", the name "app.zip"
                                // gives "C:\d\7\2\app.zip", which passes; "..\app.zip" gives
                                // "C:\d\7\app.zip", which fails the prefix test; an empty name
                                // gives the base itself and fails the length test.
                                if (!pathDestinoArquivo.StartsWith(pathDestinoBase, StringComparison.OrdinalIgnoreCase) || pathDestinoArquivo.Length == pathDestinoBase.Length)
                                    throw new Exception($"Nome de arquivo inválido para download: {updateVersionItens.NOME_ARQUIVO_URL}");

                                // Blocks until the file is complete or DownloadFile has used up
                                // its own retries. Only then does control return here.
                                DownloadFile(updateVersionItens.URL, pathDestinoArquivo, updateVersion);
                                updateVersionItens.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Baixado;
                                // Stored per item right after its transfer, so a later failure in
                                // the same list does not undo items already downloaded.
                                UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(updateVersionItens.ID_LISTA_VERSAO_ITENS, UpdateVersionEnum.StatusDownload.Baixado);
                            }
                            catch (Exception ex)
                            {
                                // A failure marks only this item and the loop continues, so the
                                // remaining items are still attempted before the list as a whole
                                // fails.
                                updateVersionItens.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NecessitaAtencao;
                                UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(updateVersionItens.ID_LISTA_VERSAO_ITENS, UpdateVersionEnum.StatusDownload.NecessitaAtencao);

                                //Trata somente os erros lançados pelo download 
                                if (!dicError.ContainsKey(updateVersionItens.URL))
                                    dicError.Add(updateVersionItens.URL, ex.Message);
                            }
                        }

                        //Verifica se algum arquivo necessita de atenção
                        var listMessageErro = lstUpdateVersionItens.Where(qr => qr.STATUS_DOWNLOAD == (int)UpdateVersionEnum.StatusDownload.NecessitaAtencao).ToList();
                        // Uses the in-memory statuses, so this also counts items that were flagged
                        // in this run.
                        if (listMessageErro.Count() > 0)
                        {
                            StringBuilder builder = new StringBuilder();
                            // The file names in this message come from the dictionary keys, which
                            // means they are URLs, one per failing URL.
                            builder.Append(string.Format("[{0}] - Não foi possível realizar o download do(s) seguinte(s) aqruivo(s):", updateVersion.NOME_COMERCIAL));

                            foreach (var k in dicError)
                            {
                                builder.AppendLine("");
                                builder.AppendLine($"Arquivo: {k.Key.ToString()}");
                                builder.AppendLine($"Erro: {k.Value.ToString()}");
                                builder.AppendLine("");
                            }

                            // Caught by this method's own catch below, which sends the list to
                            // SetErrorDownload with NaoBaixado.
                            throw new Exception(builder.ToString())
                            {
                                Source = "CriarDownload",
                            };
                        }

                        // Any item still below Baixado sends the list back to NaoBaixado for the
                        // next run. Only a list whose items all reached Baixado or higher is
                        // stored as Baixado and gets a history entry.
                        if (lstUpdateVersionItens.Where(qr => qr.STATUS_DOWNLOAD < (int)UpdateVersionEnum.StatusDownload.Baixado).Count() > 0)
                            UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(updateVersion.ID_LISTA_VERSAO, UpdateVersionEnum.StatusDownload.NaoBaixado);
                        else
                        {
                            UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(updateVersion.ID_LISTA_VERSAO, UpdateVersionEnum.StatusDownload.Baixado);

                            UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico()
                            {
                                ID_LISTA_VERSAO = updateVersion.ID_LISTA_VERSAO,
                                ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                ID_AGENDAMENTO = updateVersion.ID_AGENDAMENTO,
                                ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.EventoMensagem.Download,
                                SUCESSO_EXECUCAO = false,
                                DESCRICAO = string.Format("Alteração no Status do Download. De: {0} para {1} "
                                , UpdateVersionEnum.GetStatusDownload(UpdateVersionEnum.StatusDownload.NaoBaixado)
                                , UpdateVersionEnum.GetStatusDownload(UpdateVersionEnum.StatusDownload.Baixado)),
                                STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Baixado,
                                STATUS_INSTALACAO = updateVersion.STATUS_INSTALACAO,
                                ATUALIZAR_UX = true
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches the aggregated download failure as well as status-update,
                        // directory-creation and configuration errors for this list.
                        UpdateVersionException UpdateVersionException = new UpdateVersionException()
                        {
                            Source = "CriarDownload",
                            SourceData = DateTime.Now,
                            SourceMessage = "Erro ao inicializar o download.",
                            Exception = ex
                        };
                        UpdateVersionLog.SetLogError(UpdateVersionException);

                        updateVersion.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NecessitaAtencao;
                        // NaoBaixado is the status restored if retries remain, so the list is
                        // selected again by the next PrepareDownload once its rescheduled time
                        // passes.
                        SetErrorDownload(updateVersion, UpdateVersionException, UpdateVersionEnum.StatusDownload.NaoBaixado);
                    }
                }
            }
        }
        /// <summary>
        /// Writes sourceURL to destinationPath and resumes from the bytes already on disk. Any
        /// failure, including opening the file, is retried after a 10 second pause. tbListaVersao
        /// is used only to fill the history entries that record each retry.
        /// </summary>
        internal void DownloadFile(string sourceURL, string destinationPath, TbListaVersao tbListaVersao)
        {
            // The counter is checked only after a failure and the exception is thrown once it
            // exceeds 5. That gives one first attempt plus 5 retries, 6 attempts in all, with 10
            // seconds of sleep between them.
            var LimiteTentativa = 5;
            var TentativaAtual = 0;
            var bDownload = true;

            while (bDownload)
            {
                #region Download - Inicia
                try
                {
                    #region Inicia Download
                    long iContentLen = 0; //Armazena o tamanho total do arquivo
                    int iRead; // Armazena a quantidade de bytes lidos do stream
                    int BUFFER_SIZE = 1024 * 1000; // O tamanho do buffer para leitura é de 1MB (1024 * 1000), podendo alterar o valor para mudar o tamanho
                    long iExistLen = 0; // Armazena o tamanho acumulado atualmente no arquivo

                    string arquivo = destinationPath.Split('\\').Last();

                    #region Verifica se o arquivo existe e obtem o tamanho Atual
                    /*
                     * Se o arquivo existe, armazena o tamanho atual em BYTES
                    **/
                    if (File.Exists(destinationPath))
                    {
                        // Measured again on every attempt, so bytes written by a failed attempt,
                        // flushed in the finally block below, become the resume offset for the
                        // next one.
                        FileInfo fi = new FileInfo(destinationPath); // cria uma nova instância para pegar informações do arquivo
                        /*
                         * Obtem o atual tamanho do arquivo
                         * Se ele já possuir algum conteúdo, será incrementado neste
                        **/
                        iExistLen = fi.Length;
                    }
                    #endregion

                    // Realiza a leitura do arquivo de destino para obter a forma de gravação e obtem o tamanho Atual
                    FileStream saveFileStream = GetFile(iExistLen, destinationPath);

                    HttpWebRequest objHttpWebRequest;
                    HttpWebResponse objHttpWebResponse = null;
                    Stream smResponseStream;
                    try
                    {
                        #region Busca o Content-Length
                        // This first request exists only to learn the total size. Asking for the
                        // range from byte 0 makes a range-aware server report the full length, and
                        // ContentLength is -1 when the server sends no length.
                        objHttpWebRequest = (HttpWebRequest)WebRequest.Create(sourceURL);
                        objHttpWebRequest.Timeout = -1;
                        objHttpWebRequest.KeepAlive = true;
                        objHttpWebRequest.AddRange(0);

                        objHttpWebResponse = (HttpWebResponse)objHttpWebRequest.GetResponse();
                        iContentLen = objHttpWebResponse.ContentLength;
                        #endregion

                        if (objHttpWebResponse != null)
                        {
                            // The size probe's response is closed and its request aborted before
                            // the real transfer, so the two requests do not hold connections at
                            // the same time.
                            objHttpWebResponse.Close();
                            objHttpWebResponse.Dispose();
                        }

                        //Finaliza a conexão
                        if (objHttpWebRequest != null) objHttpWebRequest.Abort();

                        // Downloads when the size is unknown (-1) or the local file is shorter
                        // than the remote one. If the local file is already at least as long as
                        // ContentLength, nothing is fetched and the attempt counts as a success.
                        if (iContentLen < 0 || iExistLen < iContentLen)
                        {
                            objHttpWebRequest = (HttpWebRequest)WebRequest.Create(sourceURL);
                            objHttpWebRequest.Timeout = -1;
                            objHttpWebRequest.KeepAlive = true;
                            // Asks only for the bytes after the existing length. For example,
                            // 400000 bytes on disk gives a request for byte 400000 onward, which
                            // is appended to the file opened in Append mode.
                            objHttpWebRequest.AddRange(iExistLen); //Retoma o download continuação

                            objHttpWebResponse = (HttpWebResponse)objHttpWebRequest.GetResponse();
                            iContentLen = objHttpWebResponse.ContentLength;

                            // A server that ignores the range answers 200 with the whole file. The
                            // stream is then reopened with FileMode.Create, so the full body
                            // replaces the partial file instead of being appended to it.
                            if (iExistLen > 0 && objHttpWebResponse.StatusCode != HttpStatusCode.PartialContent)
                            {
                                saveFileStream.Close();
                                saveFileStream = null;
                                saveFileStream = GetFile(0, destinationPath);
                            }

                            smResponseStream = objHttpWebResponse.GetResponseStream();

                            //Faz a leitura total do arquivo
                            byte[] downBuffer = new byte[BUFFER_SIZE];
                            // Copies until Read returns 0, which marks the end of the response
                            // body. Each write goes straight to the file, so an interruption keeps
                            // everything read so far.
                            while ((iRead = smResponseStream.Read(downBuffer, 0, downBuffer.Length)) > 0)
                            {
                                saveFileStream.Write(downBuffer, 0, iRead);
                            }
                        }

                        //Finaliza o objeto Connection
                        if (objHttpWebResponse != null)
                        {
                            objHttpWebResponse.Close();
                            objHttpWebResponse.Dispose();
                        }

                        //Finaliza a conexão
                        if (objHttpWebRequest != null) objHttpWebRequest.Abort();

                        // Reached only when no exception occurred, whether bytes were copied or
                        // the file was already complete. This ends the retry loop.
                        bDownload = false;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // Runs on success and failure alike. Flushing here keeps the partial bytes
                        // on disk for the resume offset of the next attempt.
                        if (objHttpWebResponse != null) objHttpWebResponse.Close();
                        if (saveFileStream != null)
                        {
                            saveFileStream.Flush();
                            saveFileStream.Close();
                            saveFileStream.Dispose();
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Exceptions from the inner block and from GetFile both end up here and use up
                    // one attempt.
                    TentativaAtual++;

                    // On the sixth failure the last exception is rethrown to PrepareDownload,
                    // which marks the item for attention.
                    if (TentativaAtual > LimiteTentativa)
                    {
                        bDownload = false;
                        throw ex;
                    }
                    else
                    {
                        // Each retry is recorded as a message entry whose text shows the attempt
                        // number against the limit of 5, together with the error text.
                        UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico()
                        {
                            ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                            ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                            ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                            ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.EventoMensagem.Mensagem,
                            SUCESSO_EXECUCAO = false,
                            DESCRICAO = $"[DownloadFile Tentativa: {TentativaAtual} de {LimiteTentativa}] - Aplicação {tbListaVersao.NOME_COMERCIAL} - Erro: {ex.Message}",
                            STATUS_DOWNLOAD = tbListaVersao.STATUS_DOWNLOAD,
                            STATUS_INSTALACAO = tbListaVersao.STATUS_INSTALACAO,
                            ATUALIZAR_UX = true
                        });

                        // Blocks the calling thread for 10 seconds before the next attempt, so the
                        // whole list waits too.
                        Thread.Sleep(new TimeSpan(0, 0, 10));
                    }
                }
                #endregion Download - Fim
            }
        }
        /// <summary>
        /// Counts one failed run of a list and decides its next state. statusDownload is the state
        /// the list returns to while retries remain: Pendente from CheckStatusDownload, NaoBaixado
        /// from PrepareDownload.
        /// </summary>
        internal void SetErrorDownload(TbListaVersao tbListaVersao, UpdateVersionException updateVersionException, UpdateVersionEnum.StatusDownload statusDownload)
        {
            // A TENTATIVA_DOWNLOAD of 0 or less skips counting and rescheduling. Any counter of 0
            // or more then already meets that limit in the test below, so the first failure marks
            // the list for attention.
            if (tbListaVersao.TENTATIVA_DOWNLOAD > 0)
            {
                tbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE++;
                // The new earliest start is now plus INTERVALO_DOWNLOAD minutes, which is what the
                // DATA_HORA_DOWNLOAD check in PrepareDownload waits for.
                tbListaVersao.DATA_HORA_DOWNLOAD = DateTime.Now.AddMinutes(tbListaVersao.INTERVALO_DOWNLOAD);
                UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeDownload(tbListaVersao.ID_LISTA_VERSAO, tbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE, tbListaVersao.DATA_HORA_DOWNLOAD);
            }

            // With TENTATIVA_DOWNLOAD = 3 and the counter starting at 0, the first and second
            // failures raise it to 1 and 2 and take the else branch. The third raises it to 3, and
            // 3 >= 3 ends retries.
            if (tbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE >= tbListaVersao.TENTATIVA_DOWNLOAD)
            {
                UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico()
                {
                    ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.EventoMensagem.Mensagem,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = $"[Tentativa: {tbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE} de {tbListaVersao.TENTATIVA_DOWNLOAD}] - Não foi possível realizar o download da aplicação {tbListaVersao.NOME_COMERCIAL}, devido ao seguinte erro: {updateVersionException.GetExceptionCompleteMessage()}",
                    STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.NecessitaAtencao,
                    STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.NecessitaAtencao,
                    ATUALIZAR_UX = true
                });

                // Both the download status and the installation status become NecessitaAtencao.
                // That drops the list from both selections, which require installation status
                // Pendente.
                UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(tbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusDownload.NecessitaAtencao);
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(tbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.NecessitaAtencao);
            }
            else
            {
                // The entry copies the list's current statuses. Both callers set STATUS_DOWNLOAD
                // to NecessitaAtencao just before calling, so that is the download status recorded
                // here even though the row is reset below.
                UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico()
                {
                    ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.EventoMensagem.Mensagem,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = $"[Tentativa: {tbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE} de {tbListaVersao.TENTATIVA_DOWNLOAD}] - Não foi possível realizar o download da aplicação {tbListaVersao.NOME_COMERCIAL}, devido ao seguinte erro: {updateVersionException.GetExceptionCompleteMessage()}",
                    STATUS_DOWNLOAD = tbListaVersao.STATUS_DOWNLOAD,
                    STATUS_INSTALACAO = tbListaVersao.STATUS_INSTALACAO,
                    ATUALIZAR_UX = true
                });

                // Returns the list to the caller's state so the matching pass picks it up again.
                // The item update is called with the list id and both statuses.
                UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(tbListaVersao.ID_LISTA_VERSAO, statusDownload);
                UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(tbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusDownload.NecessitaAtencao, statusDownload);
            }
        }
        /// <summary>
        /// Opens destinationPath for writing and returns the stream; the caller must close it. A
        /// positive iExistLen selects append mode for a resumed download, and zero selects create
        /// mode.
        /// </summary>
        internal FileStream GetFile(long iExistLen, string destinationPath)
        {
            FileStream saveFileStream;

            //Verifica o tamanho do arquivo, caso exista o arquivo e ele ainda possua algum conteúdo coloca no modo de retormar o download de onde parou
            if (iExistLen > 0)
            {
                // Append mode puts the position at the end of the file, so new bytes follow the
                // existing ones. FileShare.ReadWrite lets other handles read or write the file
                // while it is open.
                saveFileStream = new FileStream(destinationPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            }
            else //caso não exista o arquivo e não possua conteúdo ele cria um novo para download, sobrescrevendo qualquer arquivo existente
            {
                // Create truncates an existing file to zero length, which is how the full-body
                // case in DownloadFile discards a partial file.
                saveFileStream = new FileStream(destinationPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            }

            return saveFileStream;
        }
    }
}
