/*
 * Restores a service's configuration files from a fixed backup folder, then asks a local config
 * manager over HTTP to reload its data and reset the service. Execute runs a fixed sequence. It
 * copies the service config back and writes the version argument into its ServiceVersion
 * appSetting, and copies the application Config.json back. It carries over only the <url> value
 * from the backup Update.xml into the installed one. It then reads the Server appSetting from the
 * backup config to pick a PDV type, calls two endpoints, and deletes the backup folder. The backup
 * folder is read by several steps, so deleting it must stay last. A missing backup or destination
 * ends the process with exit code -1, and exceptions that reach Execute end it the same way.
 */
namespace ValvaRel.Tarefas
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// All members are static and every path is an absolute Windows path fixed at compile time;
    /// nothing here reads locations from settings, so moving the install means editing these
    /// constants.
    /// </summary>
    public static class RealizarORestoreDasConfiguracoes
    {
        /// <summary>
        /// Installed service folder; the service config destination below is this folder plus the
        /// config file name.
        /// </summary>
        private const string caminhoDoServicoBeltaroMobile = "C:\\Program Files (x86)\\Beltaro Sistemas\\BeltaroMobService\\Service\\";
        /// <summary>
        /// Backup root shared by the three restore steps, the Server lookup and the final cleanup,
        /// which deletes this whole folder.
        /// </summary>
        private const string caminhoDoBackup = "C:\\temp\\BeltaroMobileBackup\\";
        /// <summary>
        /// Folder that receives Config.json; the file name is added with Path.Combine when
        /// restoring.
        /// </summary>
        private const string caminhoDoArquivoDeConfiguracaoApplication = "C:\\Program Files (x86)\\Beltaro Sistemas\\BeltaroMobService\\Application\\static\\BeltaroMobService\\app\\";

        private const string caminhoDoArquivoUpdateXml = "C:\\Program Files (x86)\\Beltaro Sistemas\\BeltaroMobService\\Service\\" + caminhoDoArquivoUpdateXmlRest;
        private const string caminhoDoArquivoUpdateXmlRest = "\\External\\Beltaro\\hosts\\";

        private const string destinoDosConectores = "C:\\Program Files (x86)\\Beltaro Sistemas\\BeltaroMobService\\Service\\" + destinoDosConectoresRest;
        private const string destinoDosConectoresRest = "External\\Beltaro\\";

        private const string caminhoDosConectoresCompactados = "C:\\Program Files (x86)\\Beltaro Sistemas\\BeltaroMobService\\Service\\" + destinoDosConectoresRest + "Conectores\\";

        private const string nomeDoArquivoDeConfiguracao = "BeltaroMobServiceService.exe.config";
        private const string nomeDoArquivoDeConfiguracaoApplication = "Config.json";
        private const string nomeDoArquivoUpdateXml = "Update.xml";

        /// <summary>
        /// Backup paths are compile-time concatenations of the fixed backup folder and the file
        /// name. For example, the service config backup is
        /// "C:\temp\BeltaroMobileBackup\BeltaroMobServiceService.exe.config".
        /// </summary>
        private const string caminhoDoBackupDaConfiguracao = caminhoDoBackup + nomeDoArquivoDeConfiguracao;
        private const string caminhoDoBackupDaConfiguracaoApplication = caminhoDoBackup + nomeDoArquivoDeConfiguracaoApplication;
        private const string caminhoDoBackupDoUpdateXml = caminhoDoBackup + nomeDoArquivoUpdateXml;

        private const string conectorBeltaroFendatraPOS = caminhoDosConectoresCompactados + "BeltaroFendatraPOS\\BeltaroFendatraPOS.zip";
        private const string conectorBeltaroOmniPOS = caminhoDosConectoresCompactados + "BeltaroOmniPOS\\BeltaroOmniPOS.zip";
        private const string conectorPriviNia = caminhoDosConectoresCompactados + "PriviNia\\PriviNia.zip";

        /// <summary>
        /// Destination of the service config copy and the file whose ServiceVersion is rewritten
        /// right after that copy.
        /// </summary>
        private const string caminhoArquivoDeConfiguracao = caminhoDoServicoBeltaroMobile + nomeDoArquivoDeConfiguracao;

        public static void Execute(string[] args)
        {
            try
            {
                Logger.Info($"args: {string.Join(", ", args)}");
                string versao = args.Length > 0 ? args[0] : string.Empty;
                string ip = args.Length > 1 ? args[1] : "127.0.0.1";
                string porta = args.Length > 2 ? args[2] : "1710";

                Logger.Info($"Versão recebida como parâmetro: {versao}");

                // The order matters. ServiceVersion is written only after the service config has
                // been copied, and the connector step reads the backup config, so the backup
                // folder cleanup must come after it.
                IniciarProcessoDeRestore();
                RealizarRestoreArquivoConfiguracaoServico(versao);
                RealizarRestoreArquivoConfiguracaoAplicacao();
                RealizarRestoreArquivoUpdateXml();
                // Only sleeps 500 ms between the file writes and the HTTP calls; it does not check
                // any condition.
                AguardarAntesDeContinuar();
                IdentificarEInstalarConectorCorreto(ip, porta);
                // Must follow IdentificarEInstalarConectorCorreto, because BuscarValorServer ends
                // the process with -1 when the backup config no longer exists.
                LimparPastaTemporariaDeBackup();
                FinalizarProcessoDeRestore();
            }
            catch (Exception ex)
            {
                // Steps that call Environment.Exit end the process directly and never pass through
                // here; this only handles exceptions thrown or rethrown by the steps.
                TratarErroGeral(ex);
            }
        }

        #region Métodos de Controle do Processo

        private static void IniciarProcessoDeRestore()
        {
            Logger.Info("=== INICIANDO RESTORE DAS CONFIGURAÇÕES ===");
            Logger.Info($"Caminho do backup: {caminhoDoBackup}");
            Logger.Info($"Caminho do serviço: {caminhoDoServicoBeltaroMobile}");
            Logger.Info($"Caminho da aplicação: {caminhoDoArquivoDeConfiguracaoApplication}");
            Console.WriteLine($"RealizarORestoreDasConfiguracoes [INFO]: caminho fixo do backup: {caminhoDoBackup}");
        }

        private static void FinalizarProcessoDeRestore()
        {
            Logger.Info("=== RESTORE DAS CONFIGURAÇÕES CONCLUÍDO COM SUCESSO ===");
        }

        /// <summary>
        /// Any exception that reaches Execute is logged with its details, echoed to the console and
        /// turned into exit code -1, so a calling process sees the failure.
        /// </summary>
        private static void TratarErroGeral(Exception ex)
        {
            Logger.Exception("ERRO CRÍTICO durante o restore dos arquivos de configuração", ex);
            Console.WriteLine($"RealizarORestoreDasConfiguracoes [ERRO]: {ex.Message}");
            Environment.Exit(-1);
        }

        private static void AguardarAntesDeContinuar()
        {
            Logger.Info("Aguardando 500ms antes de continuar...");
            System.Threading.Thread.Sleep(500);
        }

        #endregion

        #region Restore - Arquivos de Configuração e Update.xml

        /// <summary>
        /// Copies the backup over the installed service config and then edits the installed copy.
        /// The backup itself keeps its old ServiceVersion, which matters because the connector step
        /// reads Server from the backup afterwards.
        /// </summary>
        private static void RealizarRestoreArquivoConfiguracaoServico(string versao)
        {
            Logger.Info("=== INICIANDO RESTORE DO ARQUIVO DE CONFIGURAÇÃO DO SERVIÇO ===");
            Logger.Info($"Versão a ser configurada: {versao}");
            LogarInformacoesRestore(caminhoDoBackupDaConfiguracao, nomeDoArquivoDeConfiguracao, caminhoArquivoDeConfiguracao);

            if (File.Exists(caminhoDoBackupDaConfiguracao))
            {
                Logger.Info("✓ Backup do arquivo de configuração encontrado");

                RealizarCopiaRestore(caminhoDoBackupDaConfiguracao, caminhoArquivoDeConfiguracao, nomeDoArquivoDeConfiguracao);

                // Após restaurar, atualiza ServiceVersion usando versão recebida.
                Logger.Info($"Atualizando ServiceVersion no arquivo de configuração para: {versao}");
                // Runs after the copy, because the overwriting copy would otherwise replace the
                // freshly written version with the backup's value.
                AtualizarServiceVersionNoArquivoConfiguracao(versao);
            }
            else
            {
                TratarBackupNaoEncontrado(caminhoDoBackupDaConfiguracao, "serviço");
            }
        }

        /// <summary>
        /// A plain overwrite of Config.json with no content changes. An empty destination string is
        /// passed to the logger, so no destination line is logged until the full path is built
        /// here.
        /// </summary>
        private static void RealizarRestoreArquivoConfiguracaoAplicacao()
        {
            Logger.Info("=== INICIANDO RESTORE DO ARQUIVO DE CONFIGURAÇÃO DA APLICAÇÃO ===");
            LogarInformacoesRestore(caminhoDoBackupDaConfiguracaoApplication, nomeDoArquivoDeConfiguracaoApplication, string.Empty);

            if (File.Exists(caminhoDoBackupDaConfiguracaoApplication))
            {
                string caminhoCompletoAplicacao = Path.Combine(caminhoDoArquivoDeConfiguracaoApplication, nomeDoArquivoDeConfiguracaoApplication);

                Logger.Info($"✓ Backup do arquivo de configuração da aplicação encontrado");
                Logger.Info($"Arquivo destino: {caminhoCompletoAplicacao}");

                RealizarCopiaRestore(caminhoDoBackupDaConfiguracaoApplication, caminhoCompletoAplicacao, nomeDoArquivoDeConfiguracaoApplication);
            }
            else
            {
                TratarBackupNaoEncontrado(caminhoDoBackupDaConfiguracaoApplication, "aplicação");
            }
        }

        /// <summary>
        /// The restore is selective. Only the text of the first &lt;url&gt; element moves from the
        /// backup into the installed Update.xml, and every other part of the installed file is
        /// kept. For that reason the destination must already exist.
        /// </summary>
        private static void RealizarRestoreArquivoUpdateXml()
        {
            Logger.Info("=== INICIANDO RESTORE SELETIVO DO UPDATE.XML (TAG <URL>) ===");
            LogarInformacoesRestore(caminhoDoBackupDoUpdateXml, nomeDoArquivoUpdateXml, string.Empty);

            if (File.Exists(caminhoDoBackupDoUpdateXml))
            {
                string caminhoCompletoDestino = Path.Combine(caminhoDoArquivoUpdateXml, nomeDoArquivoUpdateXml);
                
                Logger.Info($"✓ Backup do arquivo Update.xml encontrado");
                Logger.Info($"Arquivo destino: {caminhoCompletoDestino}");
                
                // A missing destination ends the process instead of falling back to copying the
                // whole backup file.
                if (!File.Exists(caminhoCompletoDestino))
                {
                    Logger.Error($"✗ ARQUIVO DE DESTINO Update.xml NÃO ENCONTRADO: {caminhoCompletoDestino}");
                    Console.WriteLine($"RealizarORestoreDasConfiguracoes [ERRO]: Arquivo de destino não encontrado em {caminhoCompletoDestino}");
                    Environment.Exit(-1);
                    return;
                }
                
                try
                {
                    // Extrair a URL do arquivo de backup
                    string urlBackup = ExtrairTagUrlDoXml(caminhoDoBackupDoUpdateXml);
                    
                    // ExtrairTagUrlDoXml returns an empty string both when the tag is absent and
                    // when the backup cannot be parsed, so both cases end here with exit code -1.
                    if (string.IsNullOrWhiteSpace(urlBackup))
                    {
                        Logger.Error("✗ ERRO: Tag <url> não encontrada ou vazia no arquivo de backup");
                        Console.WriteLine("RealizarORestoreDasConfiguracoes [ERRO]: Tag <url> não encontrada no backup");
                        Environment.Exit(-1);
                        return;
                    }
                    
                    Logger.Info($"URL extraída do backup: {urlBackup}");
                    
                    // Atualizar a URL no arquivo de destino
                    AtualizarTagUrlNoUpdateXml(caminhoCompletoDestino, urlBackup);
                    
                    Logger.Info($"✓ Restore seletivo da tag <url> realizado com sucesso!");
                }
                catch (Exception ex)
                {
                    Logger.Exception("ERRO durante o restore seletivo do Update.xml", ex);
                    Console.WriteLine($"RealizarORestoreDasConfiguracoes [ERRO]: {ex.Message}");
                    // Rethrown to Execute, where TratarErroGeral exits with -1.
                    throw;
                }
            }
            else
            {
                TratarBackupNaoEncontrado(caminhoDoBackupDoUpdateXml, nomeDoArquivoUpdateXml);
            }
        }

        private static void LogarInformacoesRestore(string caminhoBackup, string nomeArquivo, string caminhoDestino)
        {
            Logger.Info($"Arquivo backup: {caminhoBackup}");
            Logger.Info($"Nome do arquivo: {nomeArquivo}");
            if (!string.IsNullOrEmpty(caminhoDestino))
            {
                Logger.Info($"Arquivo destino: {caminhoDestino}");
            }
        }

        /// <summary>
        /// Shared copy routine for the two whole-file restores. The checks after the copy only log,
        /// and any exception is logged with the file name and rethrown to the caller.
        /// </summary>
        private static void RealizarCopiaRestore(string caminhoOrigem, string caminhoDestino, string nomeArquivo)
        {
            try
            {
                FileInfo backupFileInfo = ObterInformacoesArquivo(caminhoOrigem);
                LogarInformacoesArquivoBackup(backupFileInfo);

                Logger.Info($"Iniciando cópia: '{Path.GetFileName(caminhoOrigem)}' -> '{Path.GetFileName(caminhoDestino)}'");

                // overwrite: true is needed because the destination normally exists; without it
                // File.Copy throws IOException for an existing file.
                File.Copy(caminhoOrigem, caminhoDestino, overwrite: true);

                VerificarRestoreRealizadoComSucesso(caminhoDestino, backupFileInfo);
            }
            catch (Exception ex)
            {
                Logger.Exception($"ERRO durante o restore do arquivo '{nomeArquivo}'", ex);
                throw;
            }
        }

        private static FileInfo ObterInformacoesArquivo(string caminhoArquivo)
        {
            return new FileInfo(caminhoArquivo);
        }

        private static void LogarInformacoesArquivoBackup(FileInfo backupFileInfo)
        {
            Logger.Info($"Tamanho do backup: {backupFileInfo.Length} bytes");
            Logger.Info($"Data de criação do backup: {backupFileInfo.CreationTime}");
            Logger.Info($"Data de modificação do backup: {backupFileInfo.LastWriteTime}");
        }

        /// <summary>
        /// A missing file after the copy is only logged as an error here and does not stop the
        /// restore.
        /// </summary>
        private static void VerificarRestoreRealizadoComSucesso(string caminhoArquivoRestaurado, FileInfo arquivoBackup)
        {
            if (File.Exists(caminhoArquivoRestaurado))
            {
                FileInfo restoredFileInfo = ObterInformacoesArquivo(caminhoArquivoRestaurado);
                Logger.Info($"✓ Restore realizado com sucesso!");
                Logger.Info($"Tamanho do arquivo restaurado: {restoredFileInfo.Length} bytes");
                Logger.Info($"Arquivo restaurado em: {restoredFileInfo.LastWriteTime}");
                
                VerificarIntegridadeRestore(arquivoBackup, restoredFileInfo);
            }
            else
            {
                Logger.Error("✗ ERRO: Arquivo não foi restaurado após a cópia");
            }
        }

        /// <summary>
        /// Compares byte counts only. Equal lengths do not prove identical content, and a mismatch
        /// is logged without throwing.
        /// </summary>
        private static void VerificarIntegridadeRestore(FileInfo arquivoBackup, FileInfo arquivoRestaurado)
        {
            if (arquivoBackup.Length == arquivoRestaurado.Length)
            {
                Logger.Info("✓ Verificação: Tamanhos dos arquivos coincidem");
            }
            else
            {
                Logger.Error($"⚠ ATENÇÃO: Tamanhos diferentes! Backup: {arquivoBackup.Length}, Restaurado: {arquivoRestaurado.Length}");
            }
        }

        /// <summary>
        /// Always ends the process with -1 after logging. When the backup folder exists, its file
        /// names are listed first, which shows cases such as a backup saved under another name.
        /// </summary>
        private static void TratarBackupNaoEncontrado(string caminhoBackup, string tipoArquivo)
        {
            Logger.Error($"✗ ARQUIVO DE BACKUP {tipoArquivo.ToUpper()} NÃO ENCONTRADO: {caminhoBackup}");
            Logger.Error($"Diretório de backup existe? {Directory.Exists(caminhoDoBackup)}");
            
            if (Directory.Exists(caminhoDoBackup))
            {
                ListarArquivosNoBackup();
            }

            Console.WriteLine($"RealizarORestoreDasConfiguracoes [ERRO]: Arquivo de backup não encontrado em {caminhoBackup}");
            Environment.Exit(-1);
        }

        /// <summary>
        /// Directory.GetFiles without a search option lists only top-level files, so the contents
        /// of subfolders are not shown; output is at Debug level.
        /// </summary>
        private static void ListarArquivosNoBackup()
        {
            string[] arquivosNoBackup = Directory.GetFiles(caminhoDoBackup);
            Logger.Debug($"Arquivos encontrados no diretório de backup ({arquivosNoBackup.Length}):");
            foreach (string arquivo in arquivosNoBackup)
            {
                Logger.Debug($"  - {Path.GetFileName(arquivo)}");
            }
        }

        #endregion

        #region Identificar e Instalar Conector

        /// <summary>
        /// BuscarValorServer returns either the value or an empty string, never null, so ToLower
        /// always has a string to work on.
        /// </summary>
        private static void IdentificarEInstalarConectorCorreto(string ip, string porta)
        {
            Logger.Info("Iniciando identificação do conector correto...");

            // Sempre lê do arquivo de backup; se não existir, o processo é encerrado.
            string pdv = BuscarValorServer(caminhoDoBackupDaConfiguracao).ToLower();

            Logger.Info($"Configuração do PDV identificada: '{pdv}'");

            ChamarEndpointDoWizard(pdv, ip, porta);
        }

        #endregion

        #region Limpeza

        /// <summary>
        /// Errors are logged and swallowed, so a locked or undeletable backup folder does not turn
        /// a finished restore into a failure. The recursive delete also removes subfolders.
        /// </summary>
        private static void LimparPastaTemporariaDeBackup()
        {
            Logger.Info("Iniciando limpeza da pasta temporária de backup...");
            try
            {
                // caminhoDoBackup ends in a backslash, so GetDirectoryName returns the folder
                // itself, "C:\temp\BeltaroMobileBackup", not "C:\temp". Removing the trailing
                // backslash would make this delete all of C:\temp.
                string backupFolder = Path.GetDirectoryName(caminhoDoBackup);
                Logger.Debug("Caminho da pasta de backup para deletar: " + backupFolder);

                if (Directory.Exists(backupFolder))
                {
                    Logger.Info("Deletando pasta de backup: " + backupFolder);
                    Directory.Delete(backupFolder, true);
                    Logger.Info("Pasta de backup deletada com sucesso");
                }
                else
                {
                    Logger.Info("Pasta de backup não existe, nada para deletar");
                }
            }
            catch (System.Exception ex)
            {
                Logger.Exception("Erro ao deletar pasta temporária de backup", ex);
                Console.WriteLine("RealizarORestoreDasConfiguracoes [ERRO]: " + ex.Message);
            }
        }

        #endregion

        #region Método Auxiliar - Ler <url> do XML

        /// <summary>
        /// Takes the first element named url at any depth; XName "url" matches only elements with
        /// no namespace. Value joins all text inside the element. Parse errors and a missing tag
        /// both return an empty string instead of throwing.
        /// </summary>
        private static string ExtrairTagUrlDoXml(string caminhoArquivoXml)
        {
            Logger.Info($"ExtrairTagUrlDoXml - Iniciando extração da tag <url> do arquivo: {caminhoArquivoXml}");
            
            try
            {
                XDocument doc = XDocument.Load(caminhoArquivoXml);
                Logger.Debug($"ExtrairTagUrlDoXml - XML carregado com sucesso");

                XElement urlElement = doc.Descendants("url").FirstOrDefault();
                
                if (urlElement == null)
                {
                    Logger.Error("ExtrairTagUrlDoXml - Tag <url> não encontrada no XML");
                    return string.Empty;
                }

                string urlValue = urlElement.Value;
                Logger.Info($"ExtrairTagUrlDoXml - Valor da tag <url> encontrado: '{urlValue}'");
                
                return urlValue;
            }
            catch (Exception ex)
            {
                Logger.Exception("ExtrairTagUrlDoXml - Erro ao extrair tag <url> do arquivo XML", ex);
                Console.WriteLine($"ExtrairTagUrlDoXml [ERRO]: {ex.Message}");
                return string.Empty;
            }
        }

        #endregion

        #region Método Auxiliar - Atualizar <url> no Update.xml

        /// <summary>
        /// Repeats the caller's checks but throws instead of exiting, so on its own it reports
        /// problems to whoever calls it. Setting Value on the first &lt;url&gt; element replaces
        /// all of its child nodes with the new text, for example &lt;url&gt;old&lt;/url&gt; becomes
        /// &lt;url&gt;new&lt;/url&gt;, before the document is saved.
        /// </summary>
        private static void AtualizarTagUrlNoUpdateXml(string caminhoArquivoDestino, string novaUrl)
        {
            Logger.Info($"AtualizarTagUrlNoUpdateXml - Iniciando atualização da URL no arquivo: {caminhoArquivoDestino}");
            Logger.Info($"Nova URL: {novaUrl}");

            if (string.IsNullOrWhiteSpace(novaUrl))
            {
                Logger.Error("AtualizarTagUrlNoUpdateXml - URL está vazia ou nula");
                throw new ArgumentException("A URL não pode ser nula ou vazia.", nameof(novaUrl));
            }

            if (!File.Exists(caminhoArquivoDestino))
            {
                Logger.Error($"AtualizarTagUrlNoUpdateXml - Arquivo de destino não encontrado: {caminhoArquivoDestino}");
                throw new FileNotFoundException("Arquivo de destino não foi encontrado em: " + caminhoArquivoDestino);
            }

            try
            {
                Logger.Info("AtualizarTagUrlNoUpdateXml - Carregando arquivo XML de destino...");
                XDocument doc = XDocument.Load(caminhoArquivoDestino);

                XElement urlElement = doc.Descendants("url").FirstOrDefault();
                
                if (urlElement == null)
                {
                    Logger.Error("AtualizarTagUrlNoUpdateXml - Tag <url> não encontrada no arquivo de destino");
                    throw new InvalidOperationException("Tag <url> não foi encontrada no arquivo XML de destino.");
                }

                string urlAnterior = urlElement.Value;
                Logger.Info($"URL anterior no destino: {urlAnterior}");

                // Atualizar o valor da tag <url>
                urlElement.Value = novaUrl;
                Logger.Info($"Tag <url> atualizada de '{urlAnterior}' para '{novaUrl}'");

                // Salvar sem declaração XML
                SalvarArquivoXmlAtualizadoUrl(doc, caminhoArquivoDestino, novaUrl);

                Logger.Info($"✓ URL atualizada com sucesso para: {novaUrl}");
            }
            catch (Exception ex)
            {
                Logger.Exception("AtualizarTagUrlNoUpdateXml - Erro ao atualizar URL no arquivo XML", ex);
                Console.WriteLine($"AtualizarTagUrlNoUpdateXml [ERRO]: {ex.Message}");
                throw;
            }
        }

        /// <summary>
        /// Writes the document indented, in UTF-8 and without an XML declaration, then reloads the
        /// file to confirm the url text. A mismatch is only logged; this throws only if the file is
        /// gone after saving.
        /// </summary>
        private static void SalvarArquivoXmlAtualizadoUrl(XDocument doc, string caminhoCompleto, string novaUrl)
        {
            Logger.Info("SalvarArquivoXmlAtualizadoUrl - Salvando arquivo XML atualizado...");
            
            var settings = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = true,
                Encoding = Encoding.UTF8
            };

            // XmlWriter.Create with a path overwrites the file. The using block must close the
            // writer before the reload below, so the saved content is on disk when it is read
            // back.
            using (var writer = XmlWriter.Create(caminhoCompleto, settings))
            {
                doc.Save(writer);
            }

            if (File.Exists(caminhoCompleto))
            {
                Logger.Info("SalvarArquivoXmlAtualizadoUrl - Arquivo salvo com sucesso (sem declaração XML)");
                
                // Verificar se foi atualizado corretamente
                XDocument docVerificacao = XDocument.Load(caminhoCompleto);
                string urlVerificada = docVerificacao.Descendants("url").FirstOrDefault()?.Value;
                
                if (urlVerificada == novaUrl)
                {
                    Logger.Info($"✓ Verificação: URL confirmada no arquivo: {urlVerificada}");
                }
                else
                {
                    Logger.Error($"⚠ ATENÇÃO: URL no arquivo ({urlVerificada}) difere da esperada ({novaUrl})");
                }
            }
            else
            {
                Logger.Error("✗ ERRO: Arquivo não foi salvo corretamente");
                throw new InvalidOperationException("Falha ao salvar o arquivo XML atualizado.");
            }
        }

        #endregion

        #region Método Auxiliar - Atualizar ServiceVersion

        /// <summary>
        /// Edits the installed service config at caminhoArquivoDeConfiguracao, not the backup, and
        /// expects to run after the copy has put it in place. It loads the XML, changes the value
        /// in memory, then saves and re-reads it.
        /// </summary>
        private static void AtualizarServiceVersionNoArquivoConfiguracao(string versao)
        {
            Logger.Info($"AtualizarServiceVersionNoArquivoConfiguracao - Iniciando atualização da versão: {versao}");
            
            // usa arquivo de configuração no caminho do serviço (caminhoArquivoDeConfiguracao)
            string caminhoCompleto = caminhoArquivoDeConfiguracao;
            
            Logger.Info($"Arquivo: {caminhoCompleto}");

            // Validações separadas
            if (!ValidarParametrosAtualizacaoServiceVersion(versao, caminhoCompleto))
            {
                return;
            }

            try
            {
                Logger.Info("AtualizarServiceVersionNoArquivoConfiguracao - Carregando arquivo de configuração XML...");
                XDocument doc = XDocument.Load(caminhoCompleto);

                // Procurar e atualizar a tag ServiceVersion
                AtualizarTagServiceVersionNoXml(doc, versao);

                // Salvar e verificar o arquivo
                SalvarArquivoConfiguracaoAtualizado(doc, caminhoCompleto, versao);

                Logger.Info($"✓ ServiceVersion atualizada com sucesso para: {versao}");
            }
            catch (Exception ex)
            {
                Logger.Exception("AtualizarServiceVersionNoArquivoConfiguracao - Erro ao atualizar ServiceVersion no arquivo de configuração", ex);
                Console.WriteLine($"AtualizarServiceVersionNoArquivoConfiguracao [ERRO]: {ex.Message}");
                throw;
            }
        }

        /// <summary>
        /// Throws ArgumentException for a blank version and FileNotFoundException for a missing
        /// file; otherwise it returns true.
        /// </summary>
        private static bool ValidarParametrosAtualizacaoServiceVersion(string versao, string caminhoCompleto)
        {
            if (string.IsNullOrWhiteSpace(versao))
            {
                Logger.Error("AtualizarServiceVersionNoArquivoConfiguracao - Versão está vazia ou nula");
                throw new ArgumentException("A versão não pode ser nula ou vazia.", nameof(versao));
            }

            if (!File.Exists(caminhoCompleto))
            {
                Logger.Error($"AtualizarServiceVersionNoArquivoConfiguracao - Arquivo de configuração não encontrado: {caminhoCompleto}");
                throw new FileNotFoundException("Arquivo de configuração não foi encontrado em: " + caminhoCompleto);
            }

            Logger.Info("AtualizarServiceVersionNoArquivoConfiguracao - Validações concluídas");
            return true;
        }

        /// <summary>
        /// Uses the first appSettings element at any depth and its direct add children whose key is
        /// exactly "ServiceVersion", case-sensitive. Casting a missing key attribute to string
        /// gives null, so add elements without a key are skipped. SetAttributeValue creates value
        /// if it is absent, so &lt;add key="ServiceVersion" value="1.0"/&gt; with versao "2.0"
        /// becomes value="2.0".
        /// </summary>
        private static void AtualizarTagServiceVersionNoXml(XDocument doc, string versao)
        {
            Logger.Info("AtualizarServiceVersionNoArquivoConfiguracao - Procurando tag ServiceVersion...");
            
            var appSettings = doc.Descendants("appSettings").FirstOrDefault();
            if (appSettings == null)
            {
                Logger.Error("AtualizarServiceVersionNoArquivoConfiguracao - Seção appSettings não encontrada no XML");
                throw new InvalidOperationException("Seção appSettings não foi encontrada no arquivo de configuração.");
            }

            var serviceVersionElement = appSettings.Elements("add")
                .FirstOrDefault(e => (string)e.Attribute("key") == "ServiceVersion");

            if (serviceVersionElement == null)
            {
                Logger.Error("AtualizarServiceVersionNoArquivoConfiguracao - Tag ServiceVersion não encontrada no XML");
                throw new InvalidOperationException("Tag ServiceVersion não foi encontrada no arquivo de configuração.");
            }

            string versaoAnterior = serviceVersionElement.Attribute("value")?.Value ?? string.Empty;
            Logger.Info($"ServiceVersion anterior encontrada: {versaoAnterior}");

            serviceVersionElement.SetAttributeValue("value", versao);
            Logger.Info($"Tag ServiceVersion atualizada de '{versaoAnterior}' para '{versao}'");
        }

        /// <summary>
        /// Unlike the Update.xml save, this keeps the XML declaration. It re-reads the file to
        /// confirm that ServiceVersion equals versao and only logs if the values differ.
        /// </summary>
        private static void SalvarArquivoConfiguracaoAtualizado(XDocument doc, string caminhoCompleto, string versao)
        {
            Logger.Info("SalvarArquivoConfiguracaoAtualizado - Salvando arquivo de configuração atualizado...");
            
            var settings = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = false,
                Encoding = Encoding.UTF8
            };

            // The writer is disposed before the verification load, which is needed so the reload
            // sees the flushed file.
            using (var writer = XmlWriter.Create(caminhoCompleto, settings))
            {
                doc.Save(writer);
            }

            if (File.Exists(caminhoCompleto))
            {
                Logger.Info("SalvarArquivoConfiguracaoAtualizado - Arquivo salvo com sucesso");
                
                // Verificar se foi atualizado corretamente
                XDocument docVerificacao = XDocument.Load(caminhoCompleto);
                var serviceVersionVerificado = docVerificacao.Descendants("appSettings")
                    .FirstOrDefault()?
                    .Elements("add")
                    .FirstOrDefault(e => (string)e.Attribute("key") == "ServiceVersion")?
                    .Attribute("value")?.Value;
                
                if (serviceVersionVerificado == versao)
                {
                    Logger.Info($"✓ Verificação: ServiceVersion confirmada no arquivo: {serviceVersionVerificado}");
                }
                else
                {
                    Logger.Error($"⚠ ATENÇÃO: ServiceVersion no arquivo ({serviceVersionVerificado}) difere da esperada ({versao})");
                }
            }
            else
            {
                Logger.Error("✗ ERRO: Arquivo não foi salvo corretamente");
                throw new InvalidOperationException("Falha ao salvar o arquivo de configuração atualizado.");
            }
        }

        /// <summary>
        /// The result is either the Server value or an empty string. A missing or blank path never
        /// returns, because the validation ends the process.
        /// </summary>
        private static string BuscarValorServer(string configPath)
        {
            Logger.Info($"BuscarValorServer - Iniciando busca no arquivo: {configPath}");
            Console.WriteLine($"BuscarValorServer [INFO] configPath: {configPath}");

            if (!ValidarCaminhoArquivoConfiguracao(configPath))
            {
                return string.Empty;
            }

            return ExtrairValorServerDoXml(configPath);
        }

        /// <summary>
        /// On failure this ends the process with -1 rather than reporting back, so a missing backup
        /// config stops the run before any HTTP call.
        /// </summary>
        private static bool ValidarCaminhoArquivoConfiguracao(string configPath)
        {
            if (string.IsNullOrWhiteSpace(configPath))
            {
                Logger.Error("BuscarValorServer - Caminho do arquivo está vazio ou nulo");
                Console.WriteLine($"BuscarValorServer [INFO] Arquivo de configuração não encontrado.\n\n{configPath}");
                Environment.Exit(-1);
                return false;
            }

            if (!File.Exists(configPath))
            {
                Logger.Error($"BuscarValorServer - Arquivo não existe: {configPath}");
                Console.WriteLine($"BuscarValorServer [INFO] Arquivo de configuração não encontrado.\n\n{configPath}");
                Environment.Exit(-1);
                return false;
            }

            Logger.Info($"BuscarValorServer - Arquivo existe, iniciando leitura XML...");
            return true;
        }

        /// <summary>
        /// An XML parse error, a missing appSettings section or a missing Server key all return an
        /// empty string, which the wizard call maps to PDV type 3.
        /// </summary>
        private static string ExtrairValorServerDoXml(string configPath)
        {
            try
            {
                XDocument doc = XDocument.Load(configPath);
                Logger.Debug("BuscarValorServer - XML carregado com sucesso");

                var appSettings = ObterSecaoAppSettings(doc);
                if (appSettings == null)
                {
                    Logger.Info("BuscarValorServer - Seção appSettings não encontrada no XML");
                    return string.Empty;
                }

                Logger.Debug("BuscarValorServer - Seção appSettings encontrada");

                return ObterValorChaveServer(appSettings);
            }
            catch (Exception ex)
            {
                Logger.Exception("BuscarValorServer - Erro ao ler o arquivo de configuração", ex);
                Console.WriteLine($"BuscarValorServer [ERRO] Erro ao ler o arquivo de configuração: {ex.Message}");
                return string.Empty;
            }
        }

        private static XElement ObterSecaoAppSettings(XDocument doc)
        {
            // Accept appSettings at any level (section may be nested)
            return doc.Descendants("appSettings").FirstOrDefault();
        }

        /// <summary>
        /// Matches the key "Server" exactly and case-sensitively among the direct add children. An
        /// add element with that key but no value attribute yields an empty string.
        /// </summary>
        private static string ObterValorChaveServer(XElement appSettings)
        {
            XElement serverElement = appSettings.Elements("add")
                .FirstOrDefault(e => (string)e.Attribute("key") == "Server");

            if (serverElement == null)
            {
                Logger.Info("BuscarValorServer - Chave 'Server' não encontrada");
                return string.Empty;
            }

            string serverValue = serverElement?.Attribute("value")?.Value ?? string.Empty;

            Logger.Info($"BuscarValorServer - Valor da chave 'Server' encontrado: '{serverValue}'");
            return serverValue;
        }

        /// <summary>
        /// Maps the lowercased Server value to a PDV code: "sqllite" gives 1, an empty value gives
        /// 3, and any other text gives 2. For example, "SQLLite" from the config becomes "sqllite"
        /// and sends PDV=1, while "abc" sends PDV=2. Errors are logged and swallowed, so the
        /// restore still continues to cleanup.
        /// </summary>
        private static void ChamarEndpointDoWizard(string pdv, string ip, string porta)
        {
            Logger.Info("Iniciando chamada ao endpoint do Wizard...");

            try
            {
                string p = pdv;
                int tipo = 0;

                if (p == "sqllite")
                {
                    tipo = 1;
                }
                else if (string.IsNullOrEmpty(p))
                {
                    tipo = 3;
                }
                else
                {
                    tipo = 2;
                }

                // LoadData is called before ResetService. If the first request throws, for example
                // on timeout or a refused connection, the second is skipped. A non-success status
                // code only logs, so ResetService still runs.
                RequisicaoGet($"http://{ip}:{porta}/NorleBexConfigManagerSelfHost/LoadData?PDV={tipo}");
                RequisicaoGet($"http://{ip}:{porta}/NorleBexConfigManagerSelfHost/ResetService");
            }
            catch (Exception ex)
            {
                Logger.Exception("ERRO durante a chamada ao endpoint do Wizard", ex);
                Console.WriteLine($"ChamarEndpointDoWizard [ERRO]: {ex.Message}");
            }
        }

        /// <summary>
        /// Creates a client for each request with a 30-second timeout and blocks on .Result.
        /// Transport failures and timeouts therefore surface as an AggregateException to the
        /// caller. An HTTP error status is logged but not thrown.
        /// </summary>
        private static void RequisicaoGet(string url)
        {
            Logger.Info($"Chamando o endpoint '{url}'...");
            
            using (HttpClient client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(30); // Definir timeout na requisição
                HttpResponseMessage response = client.GetAsync(url).Result;
                
                if (response.IsSuccessStatusCode)
                {
                    Logger.Info("✓ Chamada ao endpoint do Wizard realizada com sucesso");
                }
                else
                {
                    Logger.Error($"✗ ERRO: Falha na chamada ao endpoint do Wizard. Status Code: {response.StatusCode}");
                }
            }
        }
        #endregion
    }
}
