/*
 * Saves copies of three Beltaro Mobile files into C:\temp\BeltaroMobileBackup, replacing whatever
 * the folder held before: the service's .exe.config, the app's Config.json and Update.xml. Execute
 * runs a fixed sequence: log the paths, make sure the folder exists, delete its old files, copy
 * each source, then log completion. A missing source is logged and skipped. Any exception that
 * escapes a step ends the whole process with exit code -1, so later files are not copied. Each
 * copy is checked by comparing file sizes, and the results go only to the log.
 */
using System;
using System.IO;

namespace ValvaRel.Tarefas
{
    public static class RealizaOBackupDasConfiguracoes
    {
        #region Constantes e Variáveis

        private const string caminhoDoServicoBeltaroMobile = @"C:\Program Files (x86)\Beltaro Sistemas\BeltaroMobService\Service\";
        private const string caminhoDoArquivoDeConfiguracaoApplication = @"C:\Program Files (x86)\Beltaro Sistemas\BeltaroMobService\Application\static\BeltaroMobService\app\";
        private const string caminhDoArquivoUpdateXml = @"C:\Program Files (x86)\Beltaro Sistemas\BeltaroMobService\Service\\External\Beltaro\hosts\";
        private const string caminhoDoBackup = @"C:\temp\BeltaroMobileBackup\";
        private const string nomeDoArquivoDeConfiguracao = "BeltaroMobServiceService.exe.config";
        private const string nomeDoArquivoDeConfiguracaoApplication = "Config.json";
        private const string nomeDoArquivoUpdateXml = "Update.xml";
        /// <summary>
        /// The backup destinations are written out in full rather than built from caminhoDoBackup
        /// and the file names, so changing either of those does not move them.
        /// </summary>
        private const string caminhoDoBackupDaConfiguracao = @"C:\temp\BeltaroMobileBackup\BeltaroMobServiceService.exe.config";
        private const string caminhoDoBackupDaConfiguracaoApplication = @"C:\temp\BeltaroMobileBackup\Config.json";
        private const string caminhoDoBackupDoUpdateXml = @"C:\temp\BeltaroMobileBackup\Update.xml";

        #endregion

        #region Métodos Principais

        /// <summary>
        /// Order matters: the folder must exist before LimparArquivosAntigosDoBackup lists it, and
        /// cleanup runs before the copies so only this run's files remain.
        /// </summary>
        public static void Execute()
        {
            try
            {
                IniciarProcessoDeBackup();
                CriarDiretorioDeBackup();
                LimparArquivosAntigosDoBackup();
                RealizarBackupArquivoConfiguracaoServico();
                RealizarBackupArquivoConfiguracaoAplicacao();
                RealizarBackupArquivoUpdateXml();
                FinalizarProcessoDeBackup();
            }
            catch (Exception e)
            {
                // Per-file delete errors are caught inside cleanup, but a failed folder creation,
                // listing or copy lands here and terminates the process.
                TratarErroGeral(e);
            }
        }

        #endregion

        #region Métodos de Orquestração

        private static void IniciarProcessoDeBackup()
        {
            Logger.Info("=== INICIANDO BACKUP DAS CONFIGURAÇÕES ===");
            Logger.Info($"Caminho do backup: {caminhoDoBackup}");
            Logger.Info($"Caminho do serviço: {caminhoDoServicoBeltaroMobile}");
            Logger.Info($"Caminho da aplicação: {caminhoDoArquivoDeConfiguracaoApplication}");
        }

        private static void FinalizarProcessoDeBackup()
        {
            Logger.Info("=== BACKUP DAS CONFIGURAÇÕES CONCLUÍDO COM SUCESSO ===");
        }

        private static void TratarErroGeral(Exception e)
        {
            Logger.Exception("ERRO CRÍTICO durante o backup das configurações", e);
            Console.WriteLine("RealizaOBackupDasConfiguracoes [ERRO]: " + e.Message);
            // Ends the process immediately with -1, so the dispatcher and Program never regain
            // control after a backup failure.
            Environment.Exit(-1);
        }

        #endregion

        #region Métodos de Preparação

        private static void CriarDiretorioDeBackup()
        {
            Logger.Info("Verificando se diretório de backup existe...");
            if (!Directory.Exists(caminhoDoBackup))
            {
                Logger.Info("Diretório de backup não existe. Criando...");
                Directory.CreateDirectory(caminhoDoBackup);
                Logger.Info("Diretório de backup criado com sucesso");
            }
            else
            {
                Logger.Info("Diretório de backup já existe");
            }
        }

        private static void LimparArquivosAntigosDoBackup()
        {
            Logger.Info("Iniciando limpeza de arquivos antigos na pasta de backup...");
            // Lists only files at the top level of the backup folder; subfolders are left alone.
            string[] arquivosAntigos = Directory.GetFiles(caminhoDoBackup);
            Logger.Info($"Encontrados {arquivosAntigos.Length} arquivos para deletar");

            foreach (string arquivo in arquivosAntigos)
            {
                try
                {
                    // A file that cannot be deleted is logged and skipped, and the loop moves on
                    // to the rest.
                    DeletarArquivo(arquivo);
                }
                catch (Exception ex)
                {
                    Logger.Exception($"Erro ao deletar arquivo {arquivo}", ex);
                    Console.WriteLine("RealizaOBackupDasConfiguracoes [ERRO]: " + ex.Message);
                }
            }

            Logger.Info("Limpeza de arquivos antigos concluída");
        }

        private static void DeletarArquivo(string caminhoArquivo)
        {
            // Logged at DEBUG before and after, so a failed delete shows as a 'Deletando' line
            // with no matching success line.
            Logger.Debug($"Deletando arquivo: {caminhoArquivo}");
            File.Delete(caminhoArquivo);
            Logger.Debug($"Arquivo deletado com sucesso: {caminhoArquivo}");
        }

        #endregion

        #region Métodos de Backup Específicos

        private static void RealizarBackupArquivoConfiguracaoServico()
        {
            Logger.Info("=== INICIANDO BACKUP DO ARQUIVO DE CONFIGURAÇÃO DO SERVIÇO ===");

            string caminhoOrigem = Path.Combine(caminhoDoServicoBeltaroMobile, nomeDoArquivoDeConfiguracao);
            LogarInformacoesBackup(caminhoOrigem, nomeDoArquivoDeConfiguracao, caminhoDoBackupDaConfiguracao);

            // A missing source is not an error for Execute: it logs diagnostics, and the sequence
            // continues with the next file.
            if (File.Exists(caminhoOrigem))
            {
                Logger.Info("✓ Arquivo de configuração do serviço encontrado");
                RealizarCopiaArquivo(caminhoOrigem, caminhoDoBackupDaConfiguracao, nomeDoArquivoDeConfiguracao);
            }
            else
            {
                TratarArquivoNaoEncontrado(caminhoOrigem, caminhoDoServicoBeltaroMobile, "SERVIÇO");
            }
        }

        private static void RealizarBackupArquivoConfiguracaoAplicacao()
        {
            Logger.Info("=== INICIANDO BACKUP DO ARQUIVO DE CONFIGURAÇÃO DA APLICAÇÃO ===");

            string caminhoOrigem = Path.Combine(caminhoDoArquivoDeConfiguracaoApplication, nomeDoArquivoDeConfiguracaoApplication);
            LogarInformacoesBackup(caminhoOrigem, nomeDoArquivoDeConfiguracaoApplication, caminhoDoBackupDaConfiguracaoApplication);

            if (File.Exists(caminhoOrigem))
            {
                Logger.Info("✓ Arquivo de configuração da aplicação encontrado");
                RealizarCopiaArquivo(caminhoOrigem, caminhoDoBackupDaConfiguracaoApplication, nomeDoArquivoDeConfiguracaoApplication);
            }
            else
            {
                TratarArquivoNaoEncontrado(caminhoOrigem, caminhoDoArquivoDeConfiguracaoApplication, "APLICAÇÃO");
            }
        }

        private static void RealizarBackupArquivoUpdateXml()
        {
            Logger.Info("=== INICIANDO BACKUP DO ARQUIVO UPDATE.XML ===");

            string caminhoOrigem = Path.Combine(caminhDoArquivoUpdateXml, nomeDoArquivoUpdateXml);
            LogarInformacoesBackup(caminhoOrigem, nomeDoArquivoUpdateXml, caminhoDoBackupDoUpdateXml);

            if (File.Exists(caminhoOrigem))
            {
                Logger.Info("✓ Arquivo Update.xml encontrado");
                RealizarCopiaArquivo(caminhoOrigem, caminhoDoBackupDoUpdateXml, nomeDoArquivoUpdateXml);
            }
            else
            {
                // Unlike the other two files, a missing Update.xml only logs this line, without
                // checking or listing its folder.
                Logger.Error($"✗ ARQUIVO UPDATE.XML NÃO ENCONTRADO: {caminhoOrigem}");
            }
        }

        #endregion

        #region Métodos Auxiliares de Backup

        private static void LogarInformacoesBackup(string caminhoOrigem, string nomeArquivo, string caminhoDestino)
        {
            Logger.Info($"Arquivo origem: {caminhoOrigem}");
            Logger.Info($"Nome do arquivo: {nomeArquivo}");
            Logger.Info($"Arquivo destino: {caminhoDestino}");
        }

        private static void RealizarCopiaArquivo(string caminhoOrigem, string caminhoDestino, string nomeArquivo)
        {
            try
            {
                FileInfo fileInfo = ObterInformacoesArquivo(caminhoOrigem);
                LogarInformacoesArquivo(fileInfo, "original");

                Logger.Info($"Iniciando cópia: '{nomeArquivo}' -> '{Path.GetFileName(caminhoDestino)}'");
                // Overwrite is on, so a file left over after a failed cleanup delete is replaced
                // rather than causing an exception.
                File.Copy(caminhoOrigem, caminhoDestino, true);

                VerificarCopiaRealizadaComSucesso(caminhoDestino, fileInfo);
            }
            catch (Exception ex)
            {
                Logger.Exception($"ERRO durante a cópia do arquivo '{nomeArquivo}'", ex);
                // Rethrown after logging so the failure reaches Execute, which exits the process.
                // For example, if the service config copy throws, Config.json and Update.xml are
                // never backed up.
                throw;
            }
        }

        private static FileInfo ObterInformacoesArquivo(string caminhoArquivo)
        {
            return new FileInfo(caminhoArquivo);
        }

        /// <summary>
        /// 'original' adds the last write time, 'backup' adds the creation time, and any other
        /// label logs only the size.
        /// </summary>
        private static void LogarInformacoesArquivo(FileInfo fileInfo, string tipoArquivo)
        {
            Logger.Info($"Tamanho do arquivo {tipoArquivo}: {fileInfo.Length} bytes");

            if (tipoArquivo == "original")
            {
                Logger.Info($"Data de modificação: {fileInfo.LastWriteTime}");
            }
            else if (tipoArquivo == "backup")
            {
                Logger.Info($"Arquivo de backup criado em: {fileInfo.CreationTime}");
            }
        }

        private static void VerificarCopiaRealizadaComSucesso(string caminhoBackup, FileInfo arquivoOriginal)
        {
            if (File.Exists(caminhoBackup))
            {
                FileInfo backupInfo = ObterInformacoesArquivo(caminhoBackup);
                Logger.Info($"✓ Cópia realizada com sucesso!");
                LogarInformacoesArquivo(backupInfo, "backup");

                // arquivoOriginal was created and its Length read before File.Copy, and FileInfo
                // keeps the values from its first read. The comparison therefore uses the source
                // size as it was before copying.
                VerificarIntegridadeBackup(arquivoOriginal, backupInfo);
            }
            else
            {
                Logger.Error($"✗ ERRO: Arquivo de backup não foi criado após a cópia");
            }
        }

        /// <summary>
        /// Compares only byte length: matching sizes are logged as a pass and a difference as an
        /// error, and neither case stops the backup.
        /// </summary>
        private static void VerificarIntegridadeBackup(FileInfo arquivoOriginal, FileInfo arquivoBackup)
        {
            if (arquivoOriginal.Length == arquivoBackup.Length)
            {
                Logger.Info($"✓ Verificação: Tamanhos dos arquivos coincidem");
            }
            else
            {
                Logger.Error($"⚠ ATENÇÃO: Tamanhos diferentes! Original: {arquivoOriginal.Length}, Backup: {arquivoBackup.Length}");
            }
        }

        /// <summary>
        /// Logs the missing path and whether its folder exists. If the folder does exist, its file
        /// names are written at DEBUG level to show what is there instead.
        /// </summary>
        private static void TratarArquivoNaoEncontrado(string caminhoArquivo, string diretorioOrigem, string tipoArquivo)
        {
            Logger.Error($"✗ ARQUIVO DE CONFIGURAÇÃO {tipoArquivo} NÃO ENCONTRADO: {caminhoArquivo}");
            Logger.Error($"Diretório de origem existe? {Directory.Exists(diretorioOrigem)}");

            if (Directory.Exists(diretorioOrigem))
            {
                ListarArquivosNoDiretorio(diretorioOrigem, tipoArquivo);
            }
        }

        private static void ListarArquivosNoDiretorio(string diretorio, string tipoArquivo)
        {
            // Top-level files only; subfolders are not searched.
            string[] arquivosEncontrados = Directory.GetFiles(diretorio);
            Logger.Debug($"Arquivos encontrados no diretório {tipoArquivo.ToLower()} ({arquivosEncontrados.Length}):");
            foreach (string arq in arquivosEncontrados)
            {
                Logger.Debug($"  - {Path.GetFileName(arq)}");
            }
        }

        #endregion

    }
}
