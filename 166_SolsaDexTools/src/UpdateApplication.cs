/*
 * Updates an installed application from versioned folders listed on a web server. The folder
 * listing is fetched as HTML, and GetVersions pulls the version numbers out of its links. Download
 * then fetches an Update.zip for every version newer than the client into a local folder, and
 * UpdateFiles later extracts those packages over the application folder and deletes them.
 * GetVersionServidor only reports the highest newer version and downloads nothing. Failures are
 * rethrown as a plain Exception with a timestamped message that holds every nested exception
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using Ionic.Zip;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using SolsaDex.EDM;

namespace SolsaDex.Tools
{
    public class UpdateApplication
    {

        /// <summary>
        /// Versions are handled in ascending order, so older packages are saved first. Returns the
        /// last version reached without a 404 skip, or versionClient when the listing itself gives
        /// 404.
        /// </summary>
        public string Download(string targetPath, string sourcePath, string versionClient, string codigoFilial)
        {

            string newVersioo = versionClient;
            try
            {
                using (var webClient = new System.Net.WebClient())
                {
                    string directories = "";

                    try
                    {
                        directories = webClient.DownloadString(sourcePath);                        
                    }
                    catch (WebException ex)
                    {
                        // A 404 on the listing means there is no update folder, so the client
                        // version is returned unchanged and nothing is downloaded.
                        if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                        {
                            //Diretorio update não encontrado
                            return versionClient;
                        }
                        throw;
                    }

                    // The lazy sequence is materialized once here, so the page is parsed a single
                    // time.
                    List<Version> versoes = GetVersions(directories).ToList();

                    foreach (var versaoPacote in versoes.OrderBy(e=>e).ToList())
                    {
                        if (versaoPacote != null)
                        {
                            // Only versions strictly newer than the client are downloaded; older
                            // or equal ones fall through to the assignment below.
                            if (VersionUpdate(versionClient.ToString(), versaoPacote.ToString()))
                            {
                                try
                                {
                                    // The file name carries the local time to the second, for
                                    // example Update-05032024143007.zip, so each download in this
                                    // loop gets its own file as long as they are at least a second
                                    // apart.
                                    string targetFile = string.Format("{0}\\Update-{1}.zip", targetPath, DateTime.Now.ToString("ddMMyyyyHHmmss"));

                                    // When a branch code is given, the branch-specific package at
                                    // sourcePath/version/codigoFilial/Update.zip is tried first.
                                    if (!string.IsNullOrEmpty(codigoFilial))
                                    {
                                        try
                                        {
                                            webClient.DownloadFile(string.Format("{0}/{1}/{2}/Update.zip",
                                            sourcePath,
                                            versaoPacote.ToString(),
                                            codigoFilial),
                                             targetFile);
                                            
                                        }
                                        catch (WebException ex)
                                        {
                                            // Only a 404 on the branch path falls back to the
                                            // shared package of that version; any other error
                                            // propagates.
                                            if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                                            {
                                                webClient.DownloadFile(string.Format("{0}/{1}/Update.zip",
                                                sourcePath,
                                                versaoPacote.ToString()),
                                                 targetFile);
                                                
                                                /*Versão encontrada mas não para aquela filial - Evita multiplos downloads*/
                                            }
                                            else
                                            {
                                                throw;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        webClient.DownloadFile(string.Format("{0}/{1}/Update.zip",
                                        sourcePath,
                                        versaoPacote.ToString()),
                                         targetFile);
                                    }

                                   
                                }
                                catch (WebException ex)
                                {
                                    // A 404 here skips this version entirely, so newVersioo is not
                                    // advanced to it.
                                    if (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
                                    {
                                        continue;
                                        //Versão não encontrada - Não tem problema pois é possível ser mais recente
                                    }
                                    throw;
                                }

                                // The two-second pause keeps the next package from getting the
                                // same second-resolution file name and overwriting this one.
                                Thread.Sleep(new TimeSpan(0, 0, 2));
                            }

                            // Every listed version not skipped by the 404 branch passes through
                            // here. Because the loop is ascending, the highest of them is what
                            // remains.
                            newVersioo = versaoPacote.ToString();
                        }
                    }
                }

                return newVersioo;
            }
            catch (WebException wex)
            {
                throw new Exception(string.Format("{0} - A nova versão do aplicativo não pode ser baixado neste momento. \r\n Por favor, verifique sua conexão de rede, ou tente novamente mais tarde. Erro: {1}\r\n", DateTime.Now, GetExceptionCompleteMessage(wex)));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0} - A nova versão do aplicativo não pode ser baixado neste momento. \r\n Por favor, verifique sua conexão de rede, ou tente novamente mais tarde. Erro: {1}\r\n", DateTime.Now, GetExceptionCompleteMessage(ex)));
            }
        }

        /// <summary>
        /// Packages are processed in ordinal order of their full paths. Returns true if at least
        /// one package was extracted and deleted, false when none is found.
        /// </summary>
        public bool UpdateFiles(string pathPackage, string pathUpdate)
        {
            bool result = false;
            try
            {
                // Only top-level files whose path contains "Update" and ends with ".zip" qualify,
                // which matches the names Download writes.
                var pacotes = Directory.GetFiles(pathPackage, "*.*", SearchOption.TopDirectoryOnly).Where(s => s.Contains("Update") && s.EndsWith(".zip")).OrderBy(e => e);

                foreach (var pAtualizacao in pacotes)
                {
                    string pacote = Path.GetFileName(pAtualizacao);
                    
                    using (ZipFile zip = new ZipFile(string.Format("{0}\\{1}", pathPackage, pacote)))
                    {
                        // The entry named "Ionic.Zip.dll", the library this class uses for
                        // extraction, is never extracted, so that file in pathUpdate is left as it
                        // is.
                        foreach (ZipEntry e in zip.Entries.Where(e => e.FileName != "Ionic.Zip.dll"))
                        {
                            // Entries whose path would resolve outside pathUpdate, such as
                            // "../x.dll", are skipped rather than written.
                            if (!IsInsideFolder(pathUpdate, e.FileName))
                            {
                                continue;
                            }
                            e.Extract(pathUpdate, ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                    // The package is deleted only after all its entries were extracted, so a
                    // failed extraction leaves it in place for another attempt.
                    System.IO.File.Delete(string.Format("{0}\\{1}", pathPackage, pacote));

                    result = true;
                }

                return result;
            }
            catch (ZipException zex)
            {
                throw new Exception(string.Format("{0} - Não foi possível extrair a atualização do aplicativo, devido ao seguInt32e erro: {1}\r\n", DateTime.Now, GetExceptionCompleteMessage(zex)));
            }
            catch (IOException ioe)
            {

                throw new Exception(string.Format("{0} - Erro ao apagar o pacote de atualização do aplicativo: {1}\r\n", DateTime.Now, GetExceptionCompleteMessage(ioe)));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0} - Erro durante a atualização do aplicativo: {1}\r\n", DateTime.Now, GetExceptionCompleteMessage(ex)));
            }
        }

        /// <summary>
        /// Both paths are made absolute before comparing. The trailing separator keeps a sibling
        /// such as C:\app2 from matching a root of C:\app. An empty baseFolder means the current
        /// directory.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            // The comparison ignores case, so C:\App and c:\app count as the same root.
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public bool VersionUpdate(string versionClient, string versionServer)
        {
            bool result = false;

            Version versionClientFormatted = new Version(versionClient);
            Version versionServerFormatted = new Version(versionServer);

            switch (versionClientFormatted.CompareTo(versionServerFormatted))
            {
                case 0:
                    result = false;
                    break;
                case 1:
                    result = false;
                    break;
                // -1 means the client is older than the server, which is the only case that
                // returns true.
                case -1:
                    result = true;
                    break;
                default:
                    break;
            }
            return result;
        }

        public static IEnumerable<Version> GetVersions(string directories)
        {
            // This pattern only accepts a single digit in the fourth part, as in 1.0.2.7.
            Regex regex = new Regex(
                "<a href=\"[^\"]*/([0-9]+\\.[0-9]+\\.[0-9]+\\.[0-9])+/\">",
                RegexOptions.IgnoreCase);

            foreach (Match match in regex.Matches(directories))
            {
                yield return new Version(match.Groups[1].Value);
            }

            Regex regex2 = new Regex(
              "<a href=\"[^\"]*/([0-9]+\\.[0-9]+\\.[0-9]+\\.[0-9]+[0-9])+/\">",
              RegexOptions.IgnoreCase);

            foreach (Match match in regex2.Matches(directories))
            {
                yield return new Version(match.Groups[1].Value);
            }
           
        }

        /// <summary>
        /// Walks the InnerException chain from the outermost exception inward. Each message is
        /// preceded by a line break, and a null argument yields an empty string.
        /// </summary>
        public string GetExceptionCompleteMessage(Exception exep)
        {
            string errorResult = string.Empty;

            // The delegate is declared as null first so the lambda can call itself recursively
            // through the variable.
            Action<Exception> concat = null;
            concat = (e) =>
            {
                if (e != null)
                {
                    errorResult = errorResult + "\r\n" + e.Message;
                    concat(e.InnerException);
                }
            };
            concat(exep);

            return errorResult;
        }

        public static string GetVersionServidor(string pathUpdate, string versionClient)
        {
            try
            {
                string newVersioo = "0.0.0.0";

                var webClient = new System.Net.WebClient();
                webClient.Credentials = new NetworkCredential("update.user", "<password>");
                webClient.Proxy = WebRequest.DefaultWebProxy;
                // The same credentials are given to the default proxy, so an authenticating proxy
                // and the server both receive them.
                webClient.Proxy.Credentials = webClient.Credentials;

                string directories = "";
                directories = webClient.DownloadString(new Uri(pathUpdate));

                IEnumerable<Version> verionsServer = GetVersions(directories);

                // In ascending order, each newer version overwrites the previous one, so the last
                // assignment is the highest.
                foreach (var versionItem in verionsServer.OrderBy(e=>e))
                {
                    if (versionItem != null)
                    {
                        if (new UpdateApplication().VersionUpdate(versionClient, versionItem.ToString()))
                        {
                            newVersioo = versionItem.ToString();
                        }
                    }
                }
                return newVersioo;
            }
            catch (WebException wex)
            {
                throw new Exception(string.Format("{0} - A nova versão do aplicativo não pode ser baixado neste momento. \r\n Por favor, verifique sua conexão de rede, ou tente novamente mais tarde. Erro: {1}\r\n", DateTime.Now, new UpdateApplication().GetExceptionCompleteMessage(wex)));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0} - A nova versão do aplicativo não pode ser baixado neste momento. \r\n Por favor, verifique sua conexão de rede, ou tente novamente mais tarde. Erro: {1}\r\n", DateTime.Now, new UpdateApplication().GetExceptionCompleteMessage(ex)));
            }
        }
    }
}
