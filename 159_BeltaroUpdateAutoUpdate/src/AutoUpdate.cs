/*
 * Installs one stored version list on the local terminal, picked by the numeric id passed as the
 * first argument. Execute loads the list from the local SQLite store, marks it as installing, and
 * runs its waiting items in SEQ_EXECUCAO order. For each item it copies the package into a
 * per-version deploy folder, unzips it into an Extract subfolder, and then either copies database
 * scripts, runs an uninstaller or launches an installer. Every step writes its status back to the
 * store. Any failure is logged and passed to SetErrorInstall, which counts retries and either
 * re-queues the list or marks it as failed for good.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ionic.Zip;
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.BV.WebAPI.DS.Client.Controllers;
using Beltaro.UpdateVersion.Service;
using Beltaro.UpdateVersion.SQLite;
using Beltaro.UpdateVersion.Tools;

namespace Beltaro.Update.AutoUpdate
{
    /// <summary>
    /// Instances hold per-run state in fields, so one instance should serve one Execute call; the
    /// path fields are rewritten for each item before the step methods read them.
    /// </summary>
    public class AutoUpdate
    {
        /// <summary>
        /// Created in Execute and used by every method afterwards, so no other method may run
        /// before Execute has set it.
        /// </summary>
        UpdateVersionSQLite _UpdateVersionSQLite;
        /// <summary>
        /// Passed by ref to the authentication call in SalvarStatusInstalacao, which can set it
        /// before the history post uses it.
        /// </summary>
        BeltaroUpdateVersionWebApi _WebApi;

        /// <summary>
        /// Source of DEPLOY_LOCATION, ID_TERMINAL and the UX connection settings read throughout
        /// the run.
        /// </summary>
        UpdateVersionConfig _UpdateVersionConfig = new UpdateVersionConfig();

        /// <summary>
        /// Folder of the running executable, set at the start of Execute.
        /// </summary>
        string _PathApp;
        /// <summary>
        /// Per-item folder DEPLOY_LOCATION\ID_VERSAO\SEQ_EXECUCAO that CopyFile creates; set in the
        /// item loop of Execute.
        /// </summary>
        string _PathTarget;
        /// <summary>
        /// Package path that UnzipArchive opens; CopyFile may repoint it to the URL file name.
        /// </summary>
        string _PathTargetFile;
        /// <summary>
        /// Folder the package is unzipped into, and the base for install commands and database
        /// scripts.
        /// </summary>
        string _PathTargetExtract;

        /// <summary>
        /// Parsed from args[0], or -1 when no arguments are given.
        /// </summary>
        long _IdListaVersao;

        /// <summary>
        /// Header row for the run; SetErrorInstall reads its retry counters and updates them.
        /// </summary>
        TbListaVersao _TbListaVersao;

        /// <summary>
        /// PONTO DE PARTIDA DO AUTOUPDATE
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool Execute(string[] args)
        {
            //Recupera o id da lista que se deseja instalar
            if (args != null && args.Count() > 0)
                _IdListaVersao = Convert.ToInt64(args[0]);
            else
                _IdListaVersao = -1;

            //Mantendo a pasta corrente da aplicação, será utilizamod mais tarde em outros métodos
            _PathApp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            //Inicializar o banco, criar caso não exista ou esteja faltando algum objeto...define a versão e atualiza ...
            _UpdateVersionSQLite = new UpdateVersionSQLite();

            //Selecionar o registro para executar
            _TbListaVersao = _UpdateVersionSQLite.SelecionarRegistroListaVersaoByID(_IdListaVersao);

            // Selecting the list happens before this try, so only errors from the status update
            // onward reach the catch that records the failure.
            try
            {
                // The in-memory status is set as well as the stored one, because the history
                // records below copy STATUS_INSTALACAO from this object.
                _TbListaVersao.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Instalando;
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.Instalando);

                //Obtem a lista de instalação contida no cabeçalho lista de versões
                List<TbListaVersaoItens> lstTbListaVersaoItens = _UpdateVersionSQLite.SelecionarRegistroListaVersaoItens(_TbListaVersao.ID_LISTA_VERSAO).OrderBy(qr => qr.SEQ_EXECUCAO).ToList();

                // A list with no items is marked as failed, and the history entry has ATUALIZAR_UX
                // set, since no UX post is made on this path.
                if (lstTbListaVersaoItens.Count() <= 0)
                {
                    _TbListaVersao.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.FalhaInstalacao;
                    _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.FalhaInstalacao);
                    _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico() { ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO, ID_TERMINAL = _UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"), ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO, ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.HistoricoFalhaAplicacaoNovaversaoMsg6, SUCESSO_EXECUCAO = false, DESCRICAO = $"Erro durante a instalação do aplicativo {_TbListaVersao.NOME_COMERCIAL}. Não existem comandos para serem executados.", STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD, STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO, ATUALIZAR_UX = true });
                }
                else
                {
                    // One record is both stored locally and posted directly to the UX, so
                    // ATUALIZAR_UX is false here; its STATUS_INSTALACAO is the installing value
                    // set above.
                    TbHistorico tbHistorico = new TbHistorico() { ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO, ID_TERMINAL = _UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"), ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO, ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.HistoricoSucessoAplicacaoNovaversaoMsg5, SUCESSO_EXECUCAO = false, DESCRICAO = $"Instalação do aplicativo {_TbListaVersao.NOME_COMERCIAL} inicializada com sucesso.", STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD, STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO, ATUALIZAR_UX = false };
                    //Registro no banco do PDV
                    _UpdateVersionSQLite.InserirRegistroHistorico(tbHistorico);
                    //Registro no UX
                    SalvarStatusInstalacao(tbHistorico);

                    // Items run in ascending SEQ_EXECUCAO order, and only those still waiting are
                    // processed. Items that finished in an earlier attempt are therefore skipped
                    // when the list is retried.
                    foreach (TbListaVersaoItens tbListaVersaoItens in lstTbListaVersaoItens)
                    {
                        if (tbListaVersaoItens.STATUS_INSTALACAO == (int)UpdateVersionEnum.StatusInstalacao.AguardandoInstalacao)
                        {
                            //Instalacao..

                            //Alterar os dois status(muito importante)
                            tbListaVersaoItens.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Instalando;
                            // The item is marked as installing before any file work, so a crash
                            // partway through leaves it out of the waiting state.
                            _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(tbListaVersaoItens.ID_LISTA_VERSAO_ITENS, UpdateVersionEnum.StatusInstalacao.Instalando);

                            //Montando o endereço para receber as instruções para instalação
                            string pathTarget = _UpdateVersionConfig.GetValueAppSettings("DEPLOY_LOCATION");
                            // Example: with DEPLOY_LOCATION C:\Deploy, ID_VERSAO 12, SEQ_EXECUCAO
                            // 1 and NOME_ARQUIVO pkg.zip, the three paths are C:\Deploy\12\1,
                            // C:\Deploy\12\1\pkg.zip and C:\Deploy\12\1\Extract.
                            _PathTarget = $"{pathTarget}\\{tbListaVersaoItens.ID_VERSAO}\\{tbListaVersaoItens.SEQ_EXECUCAO}";
                            _PathTargetFile = $"{pathTarget}\\{tbListaVersaoItens.ID_VERSAO}\\{tbListaVersaoItens.SEQ_EXECUCAO}\\{tbListaVersaoItens.NOME_ARQUIVO}";   //Incluido o nome do arquivo na localização do pacote
                            _PathTargetExtract = $"{pathTarget}\\{tbListaVersaoItens.ID_VERSAO}\\{tbListaVersaoItens.SEQ_EXECUCAO}\\Extract";

                            // The order matters: CopyFile fixes _PathTargetFile, UnzipArchive
                            // reads that file and fills the Extract folder, and the type-specific
                            // step then works from Extract.
                            try
                            {
                                // The step methods return true or throw, so a failure normally
                                // arrives at the catch below as an exception.
                                if (!CopyFile(tbListaVersaoItens))
                                    return false;

                                if (!UnzipArchive(tbListaVersaoItens))
                                    return false;

                                // The item type picks the action: database scripts are copied,
                                // uninstall items run an uninstaller, and every other type is
                                // treated as an installation.
                                if (tbListaVersaoItens.ID_VERSAO_ITEM_TIPO == (int)UpdateVersionEnum.TipoItem.ScriptDatabase)
                                {
                                    if (!CopyScriptDB(tbListaVersaoItens))
                                        return false;
                                }
                                else if (tbListaVersaoItens.ID_VERSAO_ITEM_TIPO == (int)UpdateVersionEnum.TipoItem.UnistallApplication)
                                {
                                    if (!UninstallApplication(tbListaVersaoItens))
                                        return false;
                                }
                                else
                                {
                                    // The list-level silent-install flag is passed to every
                                    // installer item of the list.
                                    if (!InstallApplication(tbListaVersaoItens, _TbListaVersao.INSTALACAO_SILENCIOSA))
                                        return false;
                                }
                                // Success is recorded per item straight after its action returns;
                                // for installers this means after launch, because
                                // InstallApplication does not wait for the process to exit.
                                tbListaVersaoItens.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.FinalizadoSucesso;
                                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(tbListaVersaoItens.ID_LISTA_VERSAO_ITENS, UpdateVersionEnum.StatusInstalacao.FinalizadoSucesso);
                            }
                            catch (Exception ex)
                            {
                                //Salvar o status de erro na lista de ITENs
                                tbListaVersaoItens.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.FalhaInstalacao;
                                // The item is stored as failed before rethrowing, so the reset in
                                // SetErrorInstall can find it and put it back to waiting.
                                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(tbListaVersaoItens.ID_LISTA_VERSAO_ITENS, UpdateVersionEnum.StatusInstalacao.FalhaInstalacao);
                                // Rethrows to the outer catch, which logs the error and applies
                                // the retry rules; the remaining items of this run are not
                                // attempted.
                                throw ex;
                            }
                        }
                    }
                }

                // Reached when every waiting item has succeeded, and also after the empty-list
                // branch.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is wrapped so the log and the history description carry the source
                // name and the full message chain.
                UpdateVersionException updateVersionException = new UpdateVersionException() { Source = "Execute", SourceData = DateTime.Now, SourceMessage = "Erro ao inicializar o AutoUpdate.", Exception = ex };
                UpdateVersionLog.SetLogError(updateVersionException);
                // Only the in-memory status is set here; SetErrorInstall decides which status is
                // stored.
                _TbListaVersao.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.FalhaInstalacao;
                // Handles retry counting and the final history entry; it uses fields already set
                // by this run.
                SetErrorInstall(updateVersionException);
                return false;
            }
        }

        /// <summary>
        /// Copia do diretório do pacote de instalação para o diretório do PDV
        /// </summary>
        /// <param name="tbListaVersaoItens"></param>
        /// <returns></returns>
        private bool CopyFile(TbListaVersaoItens tbListaVersaoItens)
        {
            // Errors here are rethrown with both paths in the message, so they reach the item
            // catch in Execute.
            try
            {
                //Diretório de destino, criação caso não exista...
                if (!Directory.Exists(_PathTarget))
                    Directory.CreateDirectory(_PathTarget);

                // A local package takes priority. Only when none exists is the URL pair
                // considered.
                if (File.Exists(tbListaVersaoItens.ARQUIVO_LOCAL))
                {
                    // Overwrites an earlier copy in the same version/sequence folder, so a retry
                    // replaces a stale package.
                    File.Copy(tbListaVersaoItens.ARQUIVO_LOCAL, _PathTargetFile, true);
                }
                else if (!string.IsNullOrEmpty(tbListaVersaoItens.URL) && !string.IsNullOrEmpty(tbListaVersaoItens.NOME_ARQUIVO_URL))
                {
                    // No file is copied on this path. _PathTargetFile is repointed to
                    // NOME_ARQUIVO_URL in the same target folder, and that is the file
                    // UnzipArchive will open.
                    string pathTarget = _UpdateVersionConfig.GetValueAppSettings("DEPLOY_LOCATION");
                    _PathTargetFile = $"{pathTarget}\\{tbListaVersaoItens.ID_VERSAO}\\{tbListaVersaoItens.SEQ_EXECUCAO}\\{tbListaVersaoItens.NOME_ARQUIVO_URL}";
                }
                else
                {
                    // Neither a local file nor a URL with a file name was given, so the item
                    // cannot proceed.
                    throw new Exception("Arquivo não encontrado...");
                }
                UpdateVersionLog.SetLogInformation("[CopyFile] - Processo concluído.");
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException() { Source = "CopyFile", SourceData = DateTime.Now, SourceMessage = $"Erro ao copiar o arquivo {tbListaVersaoItens.ARQUIVO_LOCAL} para {_PathTargetFile}", Exception = ex };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
            return true;
        }

        /// <summary>
        /// Extrai o arquivo do pacote de instalação para poder ler as instruções          
        /// </summary>
        /// <param name="tbListaVersaoItens"></param>
        /// <returns></returns>
        private bool UnzipArchive(TbListaVersaoItens tbListaVersaoItens)
        {
            try
            {
                // DotNetZip reads the package from _PathTargetFile and extracts every entry,
                // silently overwriting files left by an earlier attempt in the same Extract
                // folder.
                using (ZipFile zip = ZipFile.Read(_PathTargetFile))
                    zip.ExtractAll(_PathTargetExtract, ExtractExistingFileAction.OverwriteSilently);

                UpdateVersionLog.SetLogInformation("[UnzipArchive] - Processo concluído.");
            }
            catch (Exception ex)
            {
                // The message names both the archive and the extract folder; the wrapper is caught
                // by the item catch in Execute.
                UpdateVersionException updateVersionException = new UpdateVersionException() { Source = "UnzipArchive", SourceData = DateTime.Now, SourceMessage = $"Erro ao descompactar o arquivo: {_PathTargetFile} em {_PathTargetExtract}", Exception = ex };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
            return true;
        }

        /// <summary>
        /// Instalação da aplicação
        /// </summary>
        /// <param name="tbListaVersaoItens"></param>
        /// <returns></returns>
        private bool InstallApplication(TbListaVersaoItens tbListaVersaoItens, bool isInstalacaoSilenciosa)
        {
            try
            {
                // COMANDO_EXECUCAO has the form file|arguments. For example, setup.exe|/S gives
                // file setup.exe and param /S, and a command with no pipe gives empty arguments.
                string[] instalaAplicatico = tbListaVersaoItens.COMANDO_EXECUCAO.Split('|');
                string file = instalaAplicatico.Count() >= 1 ? instalaAplicatico[0].ToString() : string.Empty;
                string param = instalaAplicatico.Count() >= 2 ? instalaAplicatico[1].ToString() : string.Empty;

                // Passed by ref into Start, which receives process details through it.
                var pInfo = new UpdateVersionApplicationLoader.PROCESS_INFORMATION();

                // A file containing msiexe runs the system msiexec.exe with the given arguments;
                // any other file is taken relative to Extract. The working directory follows the
                // file's own folder, so bin\setup.exe runs in Extract\bin.
                using (UpdateVersionProcess updateVersionProcess = new UpdateVersionProcess()
                {
                    FileName = (file.Contains("msiexe") ? "msiexec.exe" : $"{_PathTargetExtract}\\{file}"),
                    Arguments = param,
                    WorkingDirectory = Path.GetDirectoryName($"{_PathTargetExtract}\\{file}"),
                    UseShellExecute = false,
                    WaitForExit = false
                })
                {
                    // WaitForExit is false, so Start returns once the installer is launched, and
                    // the silent flag decides how the process is started.
                    updateVersionProcess.Start(ref pInfo, isInstalacaoSilenciosa);
                }
                UpdateVersionLog.SetLogInformation("[InstallApplication] - Processo concluído.");
            }
            catch (Exception ex)
            {
                // The error is logged here as well as wrapped and rethrown, so it appears in the
                // log twice: once here and once in Execute.
                UpdateVersionException updateVersionException = new UpdateVersionException() { Source = "InstallApplication", SourceData = DateTime.Now, SourceMessage = $"Erro ao instalar o aplicativo {_PathTargetExtract}\\{tbListaVersaoItens.COMANDO_EXECUCAO}", Exception = ex };
                UpdateVersionLog.SetLogError(updateVersionException);
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
            return true;
        }

        /// <summary>
        /// Registra a falha na instalação e controla o numero de tentativas
        /// </summary>
        /// <param name="updateVersionException"></param>
        private void SetErrorInstall(UpdateVersionException updateVersionException)
        {
            // A zero retry limit leaves the counter unchanged. Otherwise the counter goes up by
            // one and the next start is moved INTERVALO_INSTALACAO minutes ahead, and both are
            // stored.
            if (_TbListaVersao.TENTATIVA_INSTALACAO > 0)
            {
                _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE = _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE + 1;
                _TbListaVersao.DATA_HORA_INICIO = DateTime.Now.AddMinutes(_TbListaVersao.INTERVALO_INSTALACAO);
                _UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeInstalacao(_TbListaVersao.ID_LISTA_VERSAO, _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE, _TbListaVersao.DATA_HORA_INICIO);  //Atualiza o controle que conta o numero de tentativas
            }

            // Example with a limit of 3: a counter of 1 becomes 2, which is below 3, so the list
            // is re-queued. The next failure makes it 3, so the list is marked failed for good.
            // With a limit of 0, any non-negative counter lands here at once.
            if (_TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE >= _TbListaVersao.TENTATIVA_INSTALACAO)
            {
                //Verificado que excedeu o numero de tentativas, então marca a lista de versão com falha na instalação ->> Mostrar mensagem.
                _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico() { ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO, ID_TERMINAL = _UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"), ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO, ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.HistoricoFalhaAplicacaoNovaversaoErroExcedeuTentativaMsg1, SUCESSO_EXECUCAO = false, DESCRICAO = $"[Tentativa: {_TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE} de {_TbListaVersao.TENTATIVA_INSTALACAO}] - Não foi possível realizar a instalação da aplicação {_TbListaVersao.NOME_COMERCIAL}, devido ao seguinte erro: {updateVersionException.GetExceptionCompleteMessage()}", STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD, STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.FalhaInstalacao, ATUALIZAR_UX = true });

                // The history row stores FalhaInstalacao explicitly, and the list status is stored
                // the same way, so the list is not picked up again.
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.FalhaInstalacao);
            }
            else
            {
                //Ainda há tentativas, a mensagem é mostrada sempre em caso de erro
                _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico() { ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO, ID_TERMINAL = _UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"), ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO, ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.HistoricoFalhaAplicacaoNovaversaoErroExcedeuTentativaMsg1, SUCESSO_EXECUCAO = false, DESCRICAO = $"[Tentativa: {_TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE} de {_TbListaVersao.TENTATIVA_INSTALACAO}] - Não foi possível realizar a instalação da aplicação {_TbListaVersao.NOME_COMERCIAL}, devido ao seguinte erro: {updateVersionException.GetExceptionCompleteMessage()}", STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD, STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO, ATUALIZAR_UX = true });
                // Puts the list back to waiting so another run can try it after the pushed-back
                // start time.
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.AguardandoInstalacao); //Reaativar || Mandar o pdv sempre tentar até atingir a quantidade de tentativas...
                // Called with the list id and the failed and waiting statuses. Items stored as
                // failed by Execute must return to waiting, because the item loop there skips
                // every other status.
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(_TbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.FalhaInstalacao, UpdateVersionEnum.StatusInstalacao.AguardandoInstalacao);
            }

        }

        /// <summary>
        /// Desistalar a aplicação
        /// </summary>
        /// <param name="tbListaVersaoItens"></param>
        /// <returns></returns>
        private bool UninstallApplication(TbListaVersaoItens tbListaVersaoItens)
        {
            try
            {
                // Same file|arguments split as InstallApplication, but without the msiexec
                // mapping; the file is always resolved inside Extract.
                string[] strUnistall = tbListaVersaoItens.COMANDO_EXECUCAO.Split('|');
                string file = strUnistall.Count() >= 1 ? strUnistall[0].ToString() : string.Empty;
                string param = strUnistall.Count() >= 2 ? strUnistall[1].ToString() : string.Empty;

                // WaitForExit is true here, so the uninstaller finishes before the next item in
                // the sequence starts.
                using (UpdateVersionProcess updateVersionProcess = new UpdateVersionProcess()
                {
                    FileName = $"{_PathTargetExtract}\\{file}",
                    Arguments = param,
                    WorkingDirectory = Path.GetDirectoryName($"{_PathTargetExtract}\\{file}"),
                    UseShellExecute = false,
                    WaitForExit = true
                })
                {
                    updateVersionProcess.Start();
                }
                UpdateVersionLog.SetLogInformation("[UninstallApplication] - Processo concluído.");
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException() { Source = "UninstallApplication", SourceData = DateTime.Now, SourceMessage = $"Erro ao desinstalar o aplicativo {_PathTargetExtract}\\{tbListaVersaoItens.COMANDO_EXECUCAO}", Exception = ex };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
            return true;
        }

        /// <summary>
        /// Copiar os arquivos de script para a pasta de scripts do banco da aplicação
        /// </summary>
        /// <param name="tbListaVersaoItens"></param>
        /// <returns></returns>
        private bool CopyScriptDB(TbListaVersaoItens tbListaVersaoItens)
        {
            try
            {
                // The three paths stay empty when NOME_TECNICO matches none of the known names.
                // The Directory.Exists check below is then false, and nothing is copied, yet the
                // method still reports success.
                string pathApplicationPdv = string.Empty;
                string pathDatabase = string.Empty;
                string pathDatabaseScripts = string.Empty;
                // The names are compared with case-sensitive Equals, so a name that differs only
                // in case matches nothing. A null NOME_TECNICO throws, and the exception is
                // wrapped by the catch below.
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.PDV)))
                {
                    POSConfig posConfig = new POSConfig();
                    pathApplicationPdv = posConfig.PathApplication;
                    pathDatabase = $"{posConfig.PathApplication}\\Database";
                    pathDatabaseScripts = $"{posConfig.PathApplication}\\Database\\Scripts";

                }
                // PDV and POS both read their application folder from POSConfig.
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.POS)))
                {
                    POSConfig posConfig = new POSConfig();
                    pathApplicationPdv = posConfig.PathApplication;
                    pathDatabase = $"{posConfig.PathApplication}\\Database";
                    pathDatabaseScripts = $"{posConfig.PathApplication}\\Database\\Scripts";
                }
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.POSSERVICE)))
                {
                    PosServicesConfig posServices = new PosServicesConfig();
                    pathApplicationPdv = posServices.PathApplication;
                    pathDatabase = $"{posServices.PathApplication}\\Database";
                    pathDatabaseScripts = $"{posServices.PathApplication}\\Database\\Scripts";
                }
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MIDE)))
                {
                    MideConfig mideConfig = new MideConfig();
                    pathApplicationPdv = mideConfig.PathApplication;
                    pathDatabase = $"{mideConfig.PathApplication}\\Database";
                    pathDatabaseScripts = $"{mideConfig.PathApplication}\\Database\\Scripts";
                }
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MICROTERMINAL)))
                {
                    MicroterminalConfig microterminalConfig = new MicroterminalConfig();
                    pathApplicationPdv = microterminalConfig.PathApplication;
                    pathDatabase = $"{microterminalConfig.PathApplication}\\Database";
                    pathDatabaseScripts = $"{microterminalConfig.PathApplication}\\Database\\Scripts";
                }

                // Scripts are copied only into an application folder that already exists; the
                // Database and Scripts subfolders are created on demand.
                if (Directory.Exists(pathApplicationPdv))
                {
                    //Criando os diretorios, caso não existam
                    if (!Directory.Exists(pathDatabase))
                        Directory.CreateDirectory(pathDatabase);

                    if (!Directory.Exists(pathDatabaseScripts))
                        Directory.CreateDirectory(pathDatabaseScripts);


                    // Only files directly inside Extract are taken, not its subfolders. Each one
                    // is copied by name into Database\Scripts, overwriting any existing file of
                    // the same name.
                    string[] lstArquivos = Directory.GetFiles(_PathTargetExtract);

                    foreach (string caminho in lstArquivos)
                    {
                        File.Copy(caminho, $"{pathDatabaseScripts}\\{Path.GetFileName(caminho)}", true);
                    }
                }
                UpdateVersionLog.SetLogInformation("[CopyScriptDB] - Processo concluido.");
            }
            catch (Exception ex)
            {
                // The wrapper is caught by the item catch in Execute, which marks this item as
                // failed.
                UpdateVersionException updateVersionException = new UpdateVersionException() { Source = "CopyScriptDB", SourceData = DateTime.Now, SourceMessage = $"Erro ao copiar o arquivo {tbListaVersaoItens.NOME_ARQUIVO}", Exception = ex };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
            return true;
        }

        /// <summary>
        /// Enviar para o UX os detalhes sobre o histórico do Distribuidor de Versões, e a versão da aplicação instalada.
        /// </summary>
        /// <param name="tbHistorico"></param>
        private void SalvarStatusInstalacao(TbHistorico tbHistorico)
        {
            try
            {
                // Authenticates against the UX service bus host and port using the configured
                // user, the decrypted password and the application id. The history is posted only
                // when this returns true.
                if (UpdateVersionAuthenticate.Autentication(Convert.ToString(_UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS")), Convert.ToString(_UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS_PORTA")), ref _WebApi, Convert.ToString(_UpdateVersionConfig.GetValueAppSettings("USERNAME")), UpdateVersionCryption.Decrypt(Convert.ToString(_UpdateVersionConfig.GetValueAppSettings("PASSWORD"))), Convert.ToString(_UpdateVersionConfig.GetValueAppSettings("UX_UPDATEVERSION_APPID"))))
                {
                    // The UX record takes ID_AGENDAMENTO as its IdVersao, and both statuses are
                    // narrowed to byte.
                    Beltaro.UpdateVersion.BV.WebApi.Historico beltaroUpdateVersionHistorico = new Beltaro.UpdateVersion.BV.WebApi.Historico() { IdTerminal = tbHistorico.ID_TERMINAL, IdVersao = tbHistorico.ID_AGENDAMENTO, Sucesso = tbHistorico.SUCESSO_EXECUCAO, Descricao = tbHistorico.DESCRICAO, IdStatusDownload = (byte)tbHistorico.STATUS_DOWNLOAD, IdStatusInstalacao = (byte)tbHistorico.STATUS_INSTALACAO };
                    _WebApi.PostInsereAgendamentoHistorico(beltaroUpdateVersionHistorico);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a UX outage never interrupts the installation that
                // called this method.
                UpdateVersionException updateVersionException = new UpdateVersionException() { Source = "SalvarStatusInstalacao", SourceData = DateTime.Now, SourceMessage = "Erro ao enviar para o UX o histórico do Distribuidor de Versões e a versão do Aplicativo", Exception = ex };
                UpdateVersionLog.SetLogError(updateVersionException);
            }
        }
    }
}
