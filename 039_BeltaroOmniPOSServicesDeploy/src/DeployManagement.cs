/*
 * Polls the deploy service for the versions scheduled for this deployment, then for each version
 * stages every item's file under DeploymentLocation, unpacks it as a zip archive and runs the
 * command it names. Each version takes two passes in SeqExecucao order: first every item is copied
 * or downloaded, then each is extracted and run, stopping at the first failure. The result of each
 * version, a success flag plus an exit code or exception text, is posted back through the same
 * DeployClient, which stays open for the whole run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Timers;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Ionic.Zip;
using Beltaro.OmniPOS.ServiceClient.Deploy;

namespace Beltaro.OmniPOS.Services.Deploy
{
    public class DeployManagement : OmniServiceBase
    {
        /// <summary>
        /// Use this method to configure the Service on Start, such as Timeout and other custom configurations.
        /// </summary>
        public override void ServiceStarted()
        {
            // Specifies the Timeout for database operations
            Timeout = OmniConfiguration.DatabaseTimeout;
        }
        /// <summary>
        /// Always returns true, even when nothing is scheduled.
        /// </summary>
        public override bool DoWork()
        {
            using (var dpClient = new DeployClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
            {
                var idVersao = dpClient.GetVersao(OmniConfiguration.DeploymentId);                
                

                // A version id of 0 means nothing is scheduled, so no version list is fetched.
                if (idVersao == 0)
                {
                    return true;
                }
                var listaVersao = dpClient.GetListaVersao(OmniConfiguration.DeploymentId);
                if (listaVersao == null)
                {
                    return true;
                }
                var sucesso = true;
                var excecao = "";

                foreach (var versao in listaVersao)
                {
                    // These are reset for each version so that one version's failure does not
                    // carry into the next version's history.
                    sucesso = true;
                    excecao = "";
                    var listaVersaoItem = dpClient.GetListaVersaoItem(versao.IdVersao);

                    if (listaVersaoItem == null)
                    {
                        // Returning here ends the whole run, so versions after this one in
                        // listaVersao are not processed this cycle.
                        return true;
                    }
                    foreach (var versaoItem in listaVersaoItem.OrderBy(it => it.SeqExecucao))
                    {
                        // For example, location D:\Deploy, version 7 and sequence 2 give
                        // D:\Deploy\7\2\, so each item has its own folder and equal file names in
                        // different items do not clash.
                        var patchFolder = string.Format("{0}\\{1}\\{2}\\", OmniConfiguration.DeploymentLocation, versaoItem.IdVersao, versaoItem.SeqExecucao);

                        if (!Directory.Exists(patchFolder)) //Confere se o diretório para salvar o arquivo existe.
                        {
                            Directory.CreateDirectory(patchFolder);
                        }
                        // When ArquivoLocal is set, Url holds a file path and any existing copy is
                        // overwritten. This pass is outside the try, so a copy or download
                        // exception leaves DoWork before any history is posted.
                        if (versaoItem.ArquivoLocal)
                        {
                            File.Copy(versaoItem.Url, patchFolder + versaoItem.NomeArquivo, true);
                        }
                        else
                        {
                            using (var webclient = new WebClient())
                            {
                                webclient.DownloadFile(versaoItem.Url, patchFolder + versaoItem.NomeArquivo);
                            }
                        }
                    }

                    foreach (var versaoItem in listaVersaoItem.OrderBy(it => it.SeqExecucao))
                    {
                        try
                        {
                            var patchFile = string.Format("{0}\\{1}\\{2}\\{3}", OmniConfiguration.DeploymentLocation, versaoItem.IdVersao, versaoItem.SeqExecucao, versaoItem.NomeArquivo);
                            var patchFolder = string.Format("{0}\\{1}\\{2}\\Extract", OmniConfiguration.DeploymentLocation, versaoItem.IdVersao, versaoItem.SeqExecucao);
                            // The old Extract folder is removed first so that files from an
                            // earlier run do not mix with this archive's contents.
                            if (Directory.Exists(patchFolder))
                            {
                                Directory.Delete(patchFolder, true);
                            }

                            using (var oZip = ZipFile.Read(patchFile))
                            {
                                oZip.ExtractAll(patchFolder);
                            }

                            // ComandoExecucao has the form "executable|arguments", and the
                            // executable is looked up inside the extracted folder. A value with no
                            // pipe makes index 1 throw, and the catch below records that as a
                            // failure.
                            using (var Proc = new Process
                            {
                                StartInfo =
                                {
                                    FileName = string.Format("{0}\\{1}", patchFolder, versaoItem.ComandoExecucao.Split('|')[0]),
                                    Arguments = versaoItem.ComandoExecucao.Split('|')[1]
                                }
                            })
                            {
                                Proc.Start();
                                Proc.WaitForExit();
                                // A nonzero exit code skips the remaining items of this version,
                                // and its text becomes the history description.
                                if (!Proc.HasExited || Proc.ExitCode != 0)
                                {
                                    sucesso = false;
                                    excecao = Proc.ExitCode.ToString();
                                    break;
                                }
                                Proc.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            sucesso = false;
                            // After the break the history below is still posted for this version.
                            excecao = ex.GetCompleteExceptionMessage();
                            break;
                        }

                    }
                    // Posted once per version, whether every item ran or the loop stopped early;
                    // on success Descricao stays empty.
                    var historico = new Historico()
                    {
                        IdCliente = OmniConfiguration.DeploymentId,
                        IdVersao = versao.IdVersao,
                        Sucesso = sucesso,
                        Descricao = excecao
                    };
                    dpClient.PostInsereAgendamentoHistorico(historico);
                }
            }
            return true;
        }

    }

}
