/*
 * Installs scheduled version packages on a terminal and records every status change in a local
 * SQLite store and in a shared process-state object. For the start and successful end of a run, it
 * also posts the history to a remote web service. CheckStatusInstallation picks due entries and
 * checks each product's configuration. It then hands each entry to the self-update launcher, to an
 * alert program that waits for the user, or straight to ExecuteInstall. ExecuteInstall walks the
 * entry's items in SEQ_EXECUCAO order: copy, unzip, then a script copy, an uninstall, or an
 * install-verify-configure chain. Failures go to SetErrorInstall, which reschedules the entry or
 * marks it Erro once attempts run out. _TbListaVersao and the three path fields carry state
 * between these steps, so they must be set before any item step runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Configuration;
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.Service;
using Ionic.Zip;
using Beltaro.UpdateVersion.Tools;
using Beltaro.UpdateVersion.SQLite;
using Beltaro.UpdateVersion.BV.WebAPI.DS.Client.Controllers;
using Beltaro.UpdateVersion.BV.WebApi;
using static Beltaro.UpdateVersion.Tools.UpdateVersionApplicationLoader;
using static Beltaro.UpdateVersion.Tools.UpdateVersionEnum;

namespace Beltaro.UpdateVersion.Controllers
{
    /// <summary>
    /// Controller para acessar os metodos referente ao Install do Client - INSTALLER.
    /// </summary>
    public abstract class UpdateVersionInstallController : UpdateVersionController
    {
        /// <summary>
        /// Passed by ref to UpdateVersionAuthenticate.Autentication on every status post and used
        /// only when that call returns true. Its value between calls depends on what the
        /// authentication routine leaves in it.
        /// </summary>
        private BeltaroUpdateVersionWebApi _WebApi;

        /// <summary>
        /// Registro do Versionamento
        /// </summary>
        public TbListaVersao _TbListaVersao { get; set; }

        /// <summary>
        /// Registro do Versionamento
        /// </summary>
        public TbListaVersao _TbListaVarsaoInstalacao { get; set; }

        /// <summary>
        /// Classe de processamento da instalação
        /// </summary>
        public UpdateVersionProcessoInstalacao _UpdateVersionProcessoInstalacao = new UpdateVersionProcessoInstalacao();

        /// <summary>
        /// Paths de processamento
        /// </summary>
        private string _PathTarget = string.Empty;
        /// <summary>
        /// Full path of the package for the current item. ExecuteInstall rebuilds it for each item,
        /// and CopyFile may redirect it to the second candidate source. UnzipArchive reads
        /// whichever path it holds at that moment and, when extraction fails, deletes that same
        /// path.
        /// </summary>
        private string _PathTargetFile = string.Empty;
        /// <summary>
        /// The Extract subfolder of the current item's deploy folder. Install and uninstall
        /// programs, the working directory and the script files for CopyScriptDB are all resolved
        /// relative to it.
        /// </summary>
        private string _PathTargetExtract = string.Empty;

        /// <summary>
        /// Does nothing, so _TbListaVersao stays null until CheckStatusInstallation or
        /// SetErrorInstall(long, ...) assigns it. Callers must set it before calling
        /// ExecuteInstall, SetErrorUnzipArchive or SetErrorInstall(UpdateVersionException), because
        /// all of them read it without a null check.
        /// </summary>
        public UpdateVersionInstallController()
        {
        }

        /// <summary>
        /// Verificar se existe registros de execução do install.
        /// </summary>
        public void CheckStatusInstallation()
        {
            // Any exception from one entry ends the whole loop, because the catch below rethrows
            // it. Entries after the failing one wait for the next call.
            try
            {
                // Selects only entries in Pendente install status whose STATUS_DOWNLOAD is 3 or 5,
                // sorted by NOME_TECNICO in descending order. An entry named "B" is therefore
                // handled before "A". ToList fixes the set up front, so status changes made while
                // processing do not add or drop entries from this pass.
                List<TbListaVersao> listaExecucaoOrdenada = UpdateVersionSQLite.SelecionarRegistroListaVersao(StatusInstalacao.Pendente)
                                                                          .Where(qr => qr.STATUS_DOWNLOAD == 3 || qr.STATUS_DOWNLOAD == 5)
                                                                          .OrderByDescending(qr => qr.NOME_TECNICO).ToList();

                // _TbListaVersao is overwritten on each iteration. Every helper called inside the
                // loop (ExecuteInstall, SetErrorInstall, InvocarAlert) works on the current entry
                // through that field, not through a parameter.
                foreach (var item in listaExecucaoOrdenada)
                {
                    _TbListaVersao = item;

                    // Entries whose DATA_HORA_INICIO is still in the future are skipped without
                    // any record. The retry paths push this time forward. For example, a failure
                    // at 10:00 with INTERVALO_INSTALACAO 15 keeps the entry waiting until 10:15.
                    if (DateTime.Now >= _TbListaVersao.DATA_HORA_INICIO)
                    {
                        // The shared state is cleared first and then seeded with the error flag
                        // off and this entry's id and statuses. Any observer reading it therefore
                        // starts from this entry's values and none from the previous one. Clearing
                        // after seeding would discard them.
                        _UpdateVersionProcessoInstalacao.ClearProcessoInstalacao();
                        _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", false);
                        _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "ID_LISTA_VERSAO", _TbListaVersao.ID_LISTA_VERSAO);
                        _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_DOWNLOAD", _TbListaVersao.STATUS_DOWNLOAD);
                        _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);

                        // Returns the names of required configuration properties that are not
                        // valid for this entry's product. Products without a check return an empty
                        // list and pass.
                        List<string> verificaDisponibilidade = VerificaDisponibilidade(_TbListaVersao);

                        // With missing configuration, only a history record is written and the
                        // entry's status is left untouched. It stays Pendente, so every later call
                        // re-checks it and writes the same record again until the configuration is
                        // fixed.
                        if (verificaDisponibilidade.Count > 0)
                        {
                            // Registra o evento no Historico
                            UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                            {
                                ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                                ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                                ID_TIPO_MENSAGEM = 2,
                                SUCESSO_EXECUCAO = false,
                                DESCRICAO = $"Não foi possível executar a instalação do {_TbListaVersao.NOME_TECNICO} por falta da(s) seguinte(s) configuração(ões): {string.Join(",", verificaDisponibilidade)}",
                                STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                                STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO,
                                ATUALIZAR_UX = true
                            });
                        }
                        else
                        {
                            // Non-null only while the dispatch below runs, so readers of this
                            // public property can tell which entry is being installed.
                            _TbListaVarsaoInstalacao = item;
                            // Uses Contains rather than Equals, so any technical name that
                            // includes the self-update name goes to the auto-updater. That
                            // launcher runs detached, and the loop moves on at once. Other entries
                            // either wait for the user through InvocarAlert or, when
                            // INSTALACAO_SILENCIOSA is set, install straight away.
                            if (_TbListaVersao.NOME_TECNICO.Contains(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.UpdateVersion)))
                                InvocarAutoUpdate();
                            else
                            {
                                // atualiza aplicativos somente com comando silencioso
                                if (!_TbListaVersao.INSTALACAO_SILENCIOSA)
                                    InvocarAlert();
                                else { ExecuteInstall(); }
                            }
                            // Reached only when the dispatch returns normally. If ExecuteInstall
                            // throws, the exception leaves the loop and the field keeps pointing
                            // at the entry.
                            _TbListaVarsaoInstalacao = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Function para localizar e executar a instalação do versionamento
        /// </summary>
        public bool ExecuteInstall()
        {
            // Becomes false only when a step returns false. Thrown failures go through the outer
            // catch and are rethrown, so a returned false always means a step-level stop and never
            // a thrown exception.
            bool return_statusInstallation = true;

            try
            {
                // #001 - Atualizando o status da instalação
                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Executando;
                // The same status is written in three places: the in-memory record, the SQLite row
                // and the shared state. This pattern repeats throughout the class so all three
                // views agree.
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Executando);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
                
                // #002 - Localiza os arquivos do versionamento para processar a instalação
                List<TbListaVersaoItens> listaVersaoItens = UpdateVersionSQLite.SelecionarRegistroListaVersaoItens(_TbListaVersao.ID_LISTA_VERSAO).OrderBy(qr => qr.SEQ_EXECUCAO).ToList();

                // An entry without items is marked Erro directly instead of going through
                // SetErrorInstall. No retry is scheduled, and the entry leaves the pending query
                // for good.
                if (listaVersaoItens.Count() <= 0)
                {
                    // Atualizar o status da instalação, para não ficar inserindo o histórico de "nenhum registro" de tempos em tempos.
                    _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Erro;
                    // Uses the entry-level update keyed by ID_LISTA_VERSAO, unlike the item-level
                    // updates keyed by ID_LISTA_VERSAO_ITENS further down.
                    UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Erro);
                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);

                    // Registrar o erro no Historico
                    UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                    {
                        ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                        ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                        ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                        ID_TIPO_MENSAGEM = 11,
                        SUCESSO_EXECUCAO = false,
                        DESCRICAO = string.Format("Erro durante a instalação do aplicativo {0}. Não existem comandos para serem executados.", _TbListaVersao.NOME_COMERCIAL),
                        STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                        STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO,
                        ATUALIZAR_UX = true
                    });

                    // Returns before the start record is written and before anything is posted to
                    // the remote service.
                    return false;
                }

                // #003 - Registrar o inicio da execução no Historico
                TbHistorico tbHistorico = new TbHistorico
                {
                    ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = 12,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = string.Format("Instalação do aplicativo {0} inicializada com sucesso.", _TbListaVersao.NOME_COMERCIAL),
                    STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                    STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO,
                    ATUALIZAR_UX = false
                };
                // The start record (type 12, SUCESSO_EXECUCAO false) is stored locally and then
                // posted with isVersaoAmbienteVersaoAtual false. Only the history goes to the
                // service, not the installed version.
                UpdateVersionSQLite.InserirRegistroHistorico(tbHistorico);
                // Atualizar o status no service
                SalvarStatusInstalacao(tbHistorico, false);

                // #004 - Processar os registros
                int i = 0;
                // Items run in ascending SEQ_EXECUCAO order. A step that returns false breaks out,
                // and later items keep their current status.
                foreach (TbListaVersaoItens itemVersaoItem in listaVersaoItens)
                {
                    i++;
                    // Only Pendente items run, so on a retry the items that already reached
                    // Sucesso are skipped. SetErrorInstall turns Erro items back to Pendente.
                    // Example: with items 1, 2 and 3 and a failure in item 2, the retry skips item
                    // 1 and runs items 2 and 3.
                    if (itemVersaoItem.STATUS_INSTALACAO != (byte)StatusInstalacao.Pendente)
                        continue;

                    // #004-001: Atualizando o status no banco de dados (Instalando).
                    itemVersaoItem.STATUS_INSTALACAO = (byte)StatusInstalacao.Executando;

                    // #004-002: Carregando os dados necessários para o processo
                    UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(itemVersaoItem.ID_LISTA_VERSAO_ITENS, StatusInstalacao.Executando);
                    // Publishes the running item's id, command and type to the shared state, so a
                    // reader of that state sees which item is in progress.
                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO_ITENS", "ID_LISTA_VERSAO_ITENS", itemVersaoItem.ID_LISTA_VERSAO_ITENS);
                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO_ITENS", "COMANDO_EXECUCAO", itemVersaoItem.COMANDO_EXECUCAO);
                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO_ITENS", "ID_VERSAO_ITEM_TIPO", itemVersaoItem.ID_VERSAO_ITEM_TIPO);

                    // Example: DEPLOY_LOCATION C:\Deploy, ID_VERSAO 42, SEQ_EXECUCAO 3 and
                    // NOME_ARQUIVO pkg.zip give C:\Deploy\42\3 as the folder,
                    // C:\Deploy\42\3\pkg.zip as the file and C:\Deploy\42\3\Extract as the
                    // extraction folder.
                    string pathDeploy = UpdateVersionConfig.GetValueAppSettings("DEPLOY_LOCATION");
                    // All three paths are rebuilt for every item. A redirect that CopyFile made to
                    // _PathTargetFile for the previous item therefore never carries over.
                    _PathTarget = $"{pathDeploy}\\{itemVersaoItem.ID_VERSAO}\\{itemVersaoItem.SEQ_EXECUCAO}";
                    _PathTargetFile = $"{pathDeploy}\\{itemVersaoItem.ID_VERSAO}\\{itemVersaoItem.SEQ_EXECUCAO}\\{itemVersaoItem.NOME_ARQUIVO}";
                    _PathTargetExtract = $"{pathDeploy}\\{itemVersaoItem.ID_VERSAO}\\{itemVersaoItem.SEQ_EXECUCAO}\\Extract";                    

                    #region Execução de Processo de Instalação

                    // Any exception from a step marks the item Erro in SQLite and is then rethrown
                    // to the outer catch, which applies the entry-level retry rules.
                    try
                    {
                        #region CopyFile

                        // CopyFile returns false only when neither source file exists but a
                        // download URL is known. By then it has already set the item and the entry
                        // up for a new download, so the loop just stops.
                        if (!CopyFile(itemVersaoItem))
                        {
                            return_statusInstallation = false;
                            // The break skips the success update, leaving the item and the entry
                            // with whatever status the failing step wrote.
                            break;
                        }

                        #endregion CopyFile

                        #region UnzipArchive

                        // UnzipArchive never throws for extraction errors. It resets download and
                        // install state, reschedules both, and returns false.
                        if (!UnzipArchive(itemVersaoItem))
                        {
                            return_statusInstallation = false;
                            break;
                        }

                        #endregion UnzipArchive

                        #region Processo

                        // #004-003-003: Processar de cordo com o tipo de versão instalação
                        if (itemVersaoItem.ID_VERSAO_ITEM_TIPO == (byte)TipoVersaoItem.Script)
                        {
                            // Script items are only copied into the product's script folder.
                            // Nothing is executed against a database here.
                            if (!CopyScriptDB(itemVersaoItem))
                            {
                                return_statusInstallation = false;
                                break;
                            }
                        }
                        else if (itemVersaoItem.ID_VERSAO_ITEM_TIPO == (byte)TipoVersaoItem.Desinstalar)
                        {
                            // For uninstall items, success is measured by the version check below
                            // and not by the uninstaller itself.
                            if (!UninstallApplication(itemVersaoItem))
                            {
                                return_statusInstallation = false;
                                break;
                            }

                            // ::Validação para não reinstalar novamente versões anteriores
                            // Validar a versão do pacote de instalação x versao atual da instalação
                            ApplicationVersion applicationVersion = UpdateVersionRegistry.GetCurrentVersion(itemVersaoItem.NOME_TECNICO);
                            // If the registry still reports exactly the package's version after
                            // the uninstall, the run stops with false. The item and the entry keep
                            // Executando, because neither the success update nor SetErrorInstall
                            // runs on this path.
                            if (applicationVersion != null &&
                                applicationVersion.Version == _TbListaVersao.Version)
                            {
                                return_statusInstallation = false;
                                break;
                            }
                        }
                        else
                        {
                            // InstallApplication, CheckInstallApplication and ConfigureApplication
                            // each return true or throw. Their failures therefore arrive through
                            // the catch below, which marks the item Erro.
                            if (!InstallApplication(itemVersaoItem, _TbListaVersao.INSTALACAO_SILENCIOSA))
                            {
                                return_statusInstallation = false;
                                break;
                            }

                            if (!CheckInstallApplication(itemVersaoItem))
                            {
                                return_statusInstallation = false;
                                break;
                            }

                            if (!ConfigureApplication(itemVersaoItem))
                            {
                                return_statusInstallation = false;
                                break;
                            }
                        }
                        
                        #endregion Processo

                        // #004-004: Atualizando o status no banco de dados (Sucesso).
                        itemVersaoItem.STATUS_INSTALACAO = (byte)StatusInstalacao.Sucesso;
                        // Item success is written only to SQLite. The shared state keeps the last
                        // item id and the step statuses.
                        UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(itemVersaoItem.ID_LISTA_VERSAO_ITENS, StatusInstalacao.Sucesso);                        
                    }
                    catch (Exception ex)
                    {
                        // #004-005: Atualizando o status no banco de dados (Erro).
                        itemVersaoItem.STATUS_INSTALACAO = (byte)StatusInstalacao.Erro;
                        // Recording Erro before the rethrow lets SetErrorInstall's
                        // Erro-to-Pendente reset find this item, so the next attempt resumes here.
                        UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(itemVersaoItem.ID_LISTA_VERSAO_ITENS, StatusInstalacao.Erro);
                        throw ex;
                    };

                    #endregion Execução de Processo de Instalação
                }

                // Runs only when no step returned false. That covers the case where every item was
                // already Sucesso and skipped.
                if (return_statusInstallation)
                {
                    // #005 - Atualizando o status da instalação
                    _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Sucesso;
                    UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Sucesso);
                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);

                    // Registrar a conclusão da execução no Historico
                    tbHistorico = new TbHistorico
                    {
                        ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                        ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                        ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                        ID_TIPO_MENSAGEM = 4,
                        SUCESSO_EXECUCAO = true,
                        DESCRICAO = string.Format("Instalação do aplicativo {0} concluída com sucesso.", _TbListaVersao.NOME_COMERCIAL),
                        STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                        STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO,
                        ATUALIZAR_UX = false
                    };
                    // The completion record (type 4, SUCESSO_EXECUCAO true) is stored locally and
                    // then posted with true, so the remote service also receives the installed
                    // Version.
                    UpdateVersionSQLite.InserirRegistroHistorico(tbHistorico);
                    // Atualizar o status no service
                    SalvarStatusInstalacao(tbHistorico, true);
                }
            }
            catch (Exception ex)
            {
                // #005 - Atualizando o status da instalação
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "ExecuteInstall",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante a instalação.",
                    Exception = ex
                };
                // The error is logged before any status change, so the log entry exists even if
                // SetErrorInstall itself throws.
                UpdateVersionLog.SetLogError(updateVersionException);

                // Set only in memory. SetErrorInstall decides whether SQLite gets Erro or
                // Pendente. Its retry branch also copies this in-memory value into its history
                // record.
                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Erro;
                SetErrorInstall(updateVersionException);

                throw ex;
            }

            return return_statusInstallation;
        }

        /// <summary>
        /// Function para trabalhar na atualização do status quando errado a instalação
        /// </summary>
        /// <param name="idListaVersao">ID_LISTA_VERSAO</param>
        /// <param name="updateVersionException">updateVersionException</param>
        public void SetErrorInstall(long idListaVersao, UpdateVersionException updateVersionException)
        {
            // Replaces the current _TbListaVersao with the row loaded by id, then applies the same
            // retry rules. Any entry held by the instance before this call is no longer
            // referenced.
            _TbListaVersao = UpdateVersionSQLite.SelecionarRegistroListaVersaoByID(idListaVersao);
            SetErrorInstall(updateVersionException);
        }

        /// <summary>
        /// Function para trabalhar na atualização do status quando errado a instalação
        /// </summary>
        /// <param name="updateVersionException">updateVersionException</param>
        public void SetErrorInstall(UpdateVersionException updateVersionException)
        {
            #region Atualizando o status da instalação

            // TENTATIVA_INSTALACAO is the attempt limit and TENTATIVA_INSTALACAO_CONTROLE the
            // count so far. Example with limit 3: counter 0 becomes 1, and 1 < 3 gives Pendente.
            // Counter 2 becomes 3, and 3 >= 3 gives Erro. With limit 0, nothing is counted or
            // rescheduled, and any non-negative counter passes the check below, so the entry goes
            // straight to Erro.
            if (_TbListaVersao.TENTATIVA_INSTALACAO > 0)
            {
                _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE++;
                // The new start time and the counter are saved together. CheckStatusInstallation
                // skips the entry until that time. In the final-failure branch the time is saved
                // too, but status Erro already keeps the entry out of the pending query.
                _TbListaVersao.DATA_HORA_INICIO = DateTime.Now.AddMinutes(_TbListaVersao.INTERVALO_INSTALACAO);
                UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeInstalacao(_TbListaVersao.ID_LISTA_VERSAO,
                                                                                     _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE,
                                                                                     _TbListaVersao.DATA_HORA_INICIO);
            }

            // Final failure: history, entry status and shared state all record Erro, and the entry
            // is no longer picked up.
            if (_TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE >= _TbListaVersao.TENTATIVA_INSTALACAO)
            {
                // Atualizar o status da instalação
                UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                {
                    ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = 1,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = string.Format("[Tentativa: {1} de {2}] - Não foi possível realizar a instalação da aplicação {0}, devido ao seguinte erro: {3}",
                                              _TbListaVersao.NOME_COMERCIAL, _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE,
                                              _TbListaVersao.TENTATIVA_INSTALACAO, updateVersionException.GetExceptionCompleteMessage()),
                    STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                    STATUS_INSTALACAO = (byte)StatusInstalacao.Erro,
                    ATUALIZAR_UX = true
                });

                // Atualizar o status da instalação
                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Erro;
                // The items keep their own statuses here. Only the entry row moves to Erro.
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Erro);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
            }
            else
            {
                // Atualizar o status da instalação
                UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                {
                    ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = 1,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = string.Format("[Tentativa: {1} de {2}] - Não foi possível realizar a instalação da aplicação {0}, devido ao seguinte erro: {3}",
                                              _TbListaVersao.NOME_COMERCIAL, _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE,
                                              _TbListaVersao.TENTATIVA_INSTALACAO, updateVersionException.GetExceptionCompleteMessage()),
                    STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                    STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO,
                    ATUALIZAR_UX = true
                });

                // Atualizar o status da instalação
                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente;
                // Retry branch: the entry goes back to Pendente so the next due pass runs
                // ExecuteInstall again.
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Pendente);
                // Keyed by the entry id, with a from-status and a to-status. Only the entry's Erro
                // items become Pendente, and Sucesso items stay skipped.
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Erro, StatusInstalacao.Pendente);

                // The error flag is raised even though the entry will be retried, so the shared
                // state shows that the last attempt failed.
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
            }

            #endregion Atualizando o status da instalação
        }

        /// <summary>
        /// Function para reinicializar o download e a instalação quando houver erro na descompactação
        /// </summary>
        public void SetErrorUnzipArchive()
        {
            // Reinicializa a instalação
            _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente;
            // Unlike SetErrorInstall, no attempt is charged. The install counter restarts at 0,
            // and the next try waits INTERVALO_INSTALACAO minutes.
            _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE = 0;
            _TbListaVersao.DATA_HORA_INICIO = DateTime.Now.AddMinutes(_TbListaVersao.INTERVALO_INSTALACAO);
            UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeInstalacao(_TbListaVersao.ID_LISTA_VERSAO,
                                                                                 _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE,
                                                                                 _TbListaVersao.DATA_HORA_INICIO);
            UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Pendente);
            // Failed items return to Pendente. Items that already succeeded keep Sucesso.
            UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Erro, StatusInstalacao.Pendente);

            // Reinicializa o download
            _TbListaVersao.STATUS_DOWNLOAD = (byte)StatusDownload.Pendente;
            _TbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE = 0;
            // The download is rescheduled INTERVALO_DOWNLOAD minutes ahead with its counter
            // cleared, so the package is fetched again from scratch.
            _TbListaVersao.DATA_HORA_DOWNLOAD = DateTime.Now.AddMinutes(_TbListaVersao.INTERVALO_DOWNLOAD);
            UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeDownload(_TbListaVersao.ID_LISTA_VERSAO,
                                                                               _TbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE,
                                                                               _TbListaVersao.DATA_HORA_DOWNLOAD);
            UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusDownload.Pendente);
            // Moves every item of the entry that had a successful download back to Pendente. Every
            // package of the entry is downloaded again, not just the one that failed to unzip.
            UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(_TbListaVersao.ID_LISTA_VERSAO, StatusDownload.Sucesso, StatusDownload.Pendente);

            // Both the error flag and the new Pendente install status go to the shared state.
            _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
            _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
        }

        /// <summary>
        /// Executa o processo de cópia do arquivo
        /// </summary>
        /// <param name="tbListaVersaoItens">Registro do TbListaVersaoItens</param>
        /// <returns>Status do processo (true/false)</returns>
        private bool CopyFile(TbListaVersaoItens tbListaVersaoItens)
        {
            string descriptionError = string.Empty;

            // Stays true in both the found-locally and the found-on-the-second-path cases. Only
            // the download fallback sets it to false.
            bool resultProcess = true;

            try
            {
                // Step progress values come from ProcessoExecucao and move from Executando to
                // Sucesso or Erro.
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_COPIANDO_ARQUIVO", (int)ProcessoExecucao.Executando);

                // Criar o diretório da instalação, caso não exista
                if (!Directory.Exists(_PathTarget))
                {
                    // CreateDirectory also creates any missing parent folders. The folder must
                    // exist before File.Copy writes _PathTargetFile.
                    Directory.CreateDirectory(_PathTarget);
                }

                // Copiar o arquivo para a pasta alvo
                // Primeiro valido se existe o local
                string sourcefileLocal = tbListaVersaoItens.ARQUIVO_LOCAL;
                // The second candidate sits in the same DEPLOY_LOCATION tree but uses
                // NOME_ARQUIVO_URL as its name. Example: C:\Deploy\42\3\pkg_url.zip.
                string sourcefileNetwork = $"{UpdateVersionConfig.GetValueAppSettings("DEPLOY_LOCATION")}\\{tbListaVersaoItens.ID_VERSAO}\\{tbListaVersaoItens.SEQ_EXECUCAO}\\{tbListaVersaoItens.NOME_ARQUIVO_URL}";

                // ARQUIVO_LOCAL wins and is copied over any existing target file. The second
                // candidate is only checked when the local file is missing.
                if (File.Exists(sourcefileLocal))
                {
                    File.Copy(sourcefileLocal, _PathTargetFile, true);
                }
                else if (File.Exists(sourcefileNetwork))
                {
                    // The second candidate is used in place without copying, so UnzipArchive reads
                    // it at that path.
                    _PathTargetFile = sourcefileNetwork;
                }
                else
                {
                    // When neither file exists, the item is handed back to the download stage if a
                    // URL and a file name are known. Otherwise the "file not found" exception is
                    // wrapped by the catch below.
                    if (!string.IsNullOrEmpty(tbListaVersaoItens.URL) &&
                        !string.IsNullOrEmpty(tbListaVersaoItens.NOME_ARQUIVO_URL))
                    {
                        // The earlier download status is kept only to write a "from … to …" line
                        // in the history record.
                        int statusDownloadAntes = tbListaVersaoItens.STATUS_DOWNLOAD;

                        // Item and entry both become install Pendente and download Executando, in
                        // memory and in SQLite. The entry thus leaves the install query until the
                        // download stage changes it.
                        tbListaVersaoItens.STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente;
                        tbListaVersaoItens.STATUS_DOWNLOAD = (byte)StatusDownload.Executando;

                        UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(tbListaVersaoItens.ID_LISTA_VERSAO_ITENS, (StatusInstalacao)tbListaVersaoItens.STATUS_INSTALACAO);
                        UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(tbListaVersaoItens.ID_LISTA_VERSAO_ITENS, (StatusDownload)tbListaVersaoItens.STATUS_DOWNLOAD);

                        _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente;
                        _TbListaVersao.STATUS_DOWNLOAD = (byte)StatusDownload.Executando;

                        UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, (StatusInstalacao)_TbListaVersao.STATUS_INSTALACAO);
                        UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(_TbListaVersao.ID_LISTA_VERSAO, (StatusDownload)_TbListaVersao.STATUS_DOWNLOAD);

                        _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
                        _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_DOWNLOAD", _TbListaVersao.STATUS_DOWNLOAD);

                        // History type 8 records the change of download status, with the UI
                        // refresh flag set.
                        UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                        {
                            ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                            ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                            ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                            ID_TIPO_MENSAGEM = 8,
                            SUCESSO_EXECUCAO = false,
                            DESCRICAO = string.Format("Alteração no Status do Download. De: {0} para {1} ", UpdateVersionEnum.GetStatusDownload((UpdateVersionEnum.StatusDownload)statusDownloadAntes), UpdateVersionEnum.GetStatusDownload(UpdateVersionEnum.StatusDownload.Executando)),
                            STATUS_DOWNLOAD = (byte)StatusDownload.Executando,
                            STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO,
                            ATUALIZAR_UX = true
                        });

                        // Returning false stops ExecuteInstall without SetErrorInstall, so no
                        // install attempt is charged for a missing file.
                        resultProcess = false;
                    }
                    else
                        throw new Exception("Arquivo não encontrado...");
                }

                // Also reached on the download fallback, so the copy step shows Sucesso even when
                // the method returns false.
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_COPIANDO_ARQUIVO", (int)ProcessoExecucao.Sucesso);
                UpdateVersionLog.SetLogInformation("[CopyFile] - Processo concluído.");
            }
            catch (Exception ex)
            {
                #region Log

                // The message names ARQUIVO_LOCAL and the current target, even when the failure
                // came from the second candidate or the download branch.
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "CopyFile",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao copiar o arquivo {0} para {1}", tbListaVersaoItens.ARQUIVO_LOCAL, _PathTargetFile),
                    Exception = ex
                };

                #endregion Log

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_COPIANDO_ARQUIVO", (int)ProcessoExecucao.Erro);
                // Only the combined message text survives. The original exception type and stack
                // trace are not carried into the new exception.
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }

            return resultProcess;
        }

        /// <summary>
        /// Executa o processo de descompactação do arquivo físico
        /// </summary>
        /// <param name="tbListaVersaoItens">Registro do TbListaVersaoItens</param>
        /// <returns>Status do processo (true/false)</returns>
        private bool UnzipArchive(TbListaVersaoItens tbListaVersaoItens)
        {
            string descriptionError = string.Empty;

            try
            {
                // Extraction status moves from Executando to Sucesso, or to Erro in the catch.
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_DESCOMPACTANDO_ARQUIVO", (int)ProcessoExecucao.Executando);

                #region Descompacta o arquivo físico

                // Descompacta o arquivo da versão para a pasta alvo
                using (ZipFile zip = ZipFile.Read(_PathTargetFile))
                {
                    // OverwriteSilently replaces files left by an earlier attempt in the Extract
                    // folder. Files from earlier runs that are not in this archive stay in place.
                    zip.ExtractAll(_PathTargetExtract, ExtractExistingFileAction.OverwriteSilently);
                }

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_DESCOMPACTANDO_ARQUIVO", (int)ProcessoExecucao.Sucesso);
                UpdateVersionLog.SetLogInformation("[UnzipArchive] - Processo concluído.");

                #endregion
            }
            catch (Exception ex)
            {
                #region Log

                #region Limpando os dados da Versão Item

                // Excluindo o arquivo físico baixado
                try
                {
                    // A best-effort delete: any error is ignored so the reset below always runs,
                    // and the next download starts without the bad archive.
                    File.Delete(_PathTargetFile);
                }
                catch { }

                // Atualizando os registro para que o mesmo volte para o começo
                tbListaVersaoItens.STATUS_DOWNLOAD = (byte)StatusDownload.Pendente;
                // The item goes back to download Pendente and install Pendente, so after a new
                // download it runs again from the copy step.
                tbListaVersaoItens.STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente;
                UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens(tbListaVersaoItens.ID_LISTA_VERSAO_ITENS,
                                                                          StatusDownload.Pendente);
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens(tbListaVersaoItens.ID_LISTA_VERSAO_ITENS,
                                                                              StatusInstalacao.Pendente);

                // Atualiza a tabela TbListaVersao
                _TbListaVersao.STATUS_DOWNLOAD = (byte)StatusDownload.Pendente;
                // Both counters are cleared and both times are pushed forward by their intervals.
                // Extraction failures therefore cost no install or download attempt.
                _TbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE = 0;
                _TbListaVersao.DATA_HORA_DOWNLOAD = DateTime.Now.AddMinutes(_TbListaVersao.INTERVALO_DOWNLOAD);
                UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeDownload(_TbListaVersao.ID_LISTA_VERSAO,
                                                                                   _TbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE,
                                                                                   _TbListaVersao.DATA_HORA_DOWNLOAD);
                UpdateVersionSQLite.AtualizarStatusDownloadListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusDownload.Pendente);

                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente;
                _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE = 0;
                _TbListaVersao.DATA_HORA_INICIO = DateTime.Now.AddMinutes(_TbListaVersao.INTERVALO_INSTALACAO);
                UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeInstalacao(_TbListaVersao.ID_LISTA_VERSAO,
                                                                                     _TbListaVersao.TENTATIVA_INSTALACAO_CONTROLE,
                                                                                     _TbListaVersao.DATA_HORA_INICIO);
                // With the entry at install Pendente but download Pendente, the install query
                // skips it until the download stage sets STATUS_DOWNLOAD to 3 or 5 again.
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Pendente);

                #endregion Limpando os dados da Versão Item

                // Carries the archive path and the extraction folder into the log and the history
                // text.
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "UnzipArchive",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao descompactar o arquivo: {0} em {1}.", _PathTargetFile, _PathTargetExtract),
                    Exception = ex
                };

                // Registra no Historico o problema durante o processo
                UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                {
                    ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = 6,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = string.Format("Não foi possível realizar a instalação da aplicação {0}, devido ao seguinte erro: {3}. O Processo será reinicializado.", _TbListaVersao.NOME_COMERCIAL,
                                              _TbListaVersao.TENTATIVA_DOWNLOAD_CONTROLE, _TbListaVersao.TENTATIVA_DOWNLOAD,
                                              updateVersionException.GetExceptionCompleteMessage()),
                    STATUS_DOWNLOAD = (byte)StatusDownload.Pendente,
                    STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente,
                    ATUALIZAR_UX = true
                });

                #endregion Log

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_DESCOMPACTANDO_ARQUIVO", (int)ProcessoExecucao.Erro);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_DOWNLOAD", _TbListaVersao.STATUS_DOWNLOAD);
                // The log is written last, after the history record and the shared state are
                // updated.
                UpdateVersionLog.SetLogError(updateVersionException);

                // Returns false instead of throwing, so ExecuteInstall breaks without marking the
                // item Erro and without calling SetErrorInstall.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executa o processo de instalação da aplicação
        /// </summary>
        /// <param name="tbListaVersaoItens">Dados para Instalar a aplicação</param>
        /// <returns>Status do processo (true/false)</returns>
        private bool InstallApplication(TbListaVersaoItens tbListaVersaoItens, bool isInstalacaoSilenciosa)
        {
            string descriptionError = string.Empty;

            try
            {
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_INSTALANDO_APLICATIVO", (int)ProcessoExecucao.Executando);

                // COMANDO_EXECUCAO holds "program|arguments". For example, "setup.exe|/S" gives
                // application setup.exe and arguments /S. Without a pipe, the arguments are empty,
                // and any text after a second pipe is ignored.
                string[] tbListaVersaoItensAplication = tbListaVersaoItens.COMANDO_EXECUCAO.Split('|');
                string application = tbListaVersaoItensAplication.Length >= 1 ? tbListaVersaoItensAplication[0].ToString() : string.Empty;
                string arguments = tbListaVersaoItensAplication.Length >= 2 ? tbListaVersaoItensAplication[1].ToString() : string.Empty;

                // Kill do processo
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.OmniPOSClient)))
                {
                    // For either of the two matching technical names, the three listed processes
                    // are stopped before the installer runs. The helper is disposed as soon as the
                    // kills are done.
                    using (UpdateVersionProcess updateVersionProcessKill = new UpdateVersionProcess())
                    {
                        updateVersionProcessKill.Kill("Beltaro.OmniPOS.App");
                        updateVersionProcessKill.Kill("Beltaro.OmniPOSe.App");
                        updateVersionProcessKill.Kill("Beltaro.OmniPOS-e.App");
                    }
                }

                // Kill do processo
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.ManagerPOSClient)))
                {
                    using (UpdateVersionProcess updateVersionProcessKill = new UpdateVersionProcess())
                    {
                        updateVersionProcessKill.Kill("Beltaro.OmniPOS.App");
                        updateVersionProcessKill.Kill("Beltaro.OmniPOSe.App");
                        updateVersionProcessKill.Kill("Beltaro.OmniPOS-e.App");
                    }
                }

                // Validando a configuração do MID
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MidClient)))
                {
                    MideConfig mideConfig = new MideConfig();
                    // For this product, every "@cnpj" in the arguments is replaced with that
                    // product's CNPJ_CPF setting. For example, "/q ID=@cnpj" gets the configured
                    // value.
                    arguments = arguments.Replace("@cnpj", mideConfig.GetValueAppSettings("CNPJ_CPF"));
                }

                // Criar o script para rodar a instalação
                UpdateVersionProcess updateVersionProcess = new UpdateVersionProcess();
                // A command containing msiexec.exe runs the system msiexec by name, and any other
                // program is resolved inside Extract. For example, "msiexec.exe|/i pkg.msi /qn"
                // gets Extract as its working directory, so the relative pkg.msi is found there.
                updateVersionProcess.FileName = application.Contains("msiexec.exe") ? "msiexec.exe" : $"{_PathTargetExtract}\\{application}";
                updateVersionProcess.Arguments = arguments;
                updateVersionProcess.WorkingDirectory = Path.GetDirectoryName($"{_PathTargetExtract}\\{application}");
                updateVersionProcess.UseShellExecute = false;
                // Blocks until the installer exits. Whether it really installed is then confirmed
                // by CheckInstallApplication through the registry version.
                updateVersionProcess.WaitForExit = true;

                using (updateVersionProcess)
                {
                    PROCESS_INFORMATION pi = new PROCESS_INFORMATION();
                    // The silent flag comes from the entry's INSTALACAO_SILENCIOSA and is passed
                    // on to Start together with the PROCESS_INFORMATION structure.
                    updateVersionProcess.Start(ref pi, isInstalacaoSilenciosa);
                }

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_INSTALANDO_APLICATIVO", (int)ProcessoExecucao.Sucesso);
                UpdateVersionLog.SetLogInformation("[InstallApplication] - Processo concluído.");
            }
            catch (Exception ex)
            {
                #region Log

                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "InstallApplication",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao instalar o aplicativo {0}\\{1}", _PathTargetExtract,
                                                  tbListaVersaoItens.COMANDO_EXECUCAO),
                    Exception = ex
                };

                #endregion Log

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_INSTALANDO_APLICATIVO", (int)ProcessoExecucao.Erro);
                // The exception message combines the Extract folder and the raw command so the
                // failing installer can be identified.
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }

            return true;
        }

        /// <summary>
        /// Valida se a instalação foi feito corretamente comparando a versão do registro com a que veio na instalação
        /// </summary>
        /// <returns>Status do processo (true/false)</returns>
        private bool CheckInstallApplication(TbListaVersaoItens tbListaVersaoItens)
        {

            try
            {
                ApplicationVersion applicationVersion = UpdateVersionRegistry.GetCurrentVersion(tbListaVersaoItens.NOME_TECNICO);

                if (applicationVersion == null || applicationVersion.Version != _TbListaVersao.Version)
                    throw new Exception($"O Aplicativo {_TbListaVersao.NOME_TECNICO} - {_TbListaVersao.Version} não foi instalado, apesar do Setup não retornar erro durante a instalação. A versão que continua instalada é a {_TbListaVersao.NOME_TECNICO} - {(applicationVersion != null ? applicationVersion.Version : "0.0.0.0")}. Verifique se o setup apresenta algum erro, executando o mesmo diretamente no execute do Windows");
            }
            catch (Exception ex)
            {
                #region Log

                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "CheckInstallApplication",
                    SourceData = DateTime.Now,
                    SourceMessage = $"Erro ao validar se o aplicativo {_TbListaVersao.NOME_TECNICO} foi instalado.",
                    Exception = ex
                };

                #endregion Log

                // The install step status is set to Erro here, since this check counts as part of
                // the install step.
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_INSTALANDO_APLICATIVO", (int)ProcessoExecucao.Erro);
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }

            return true;
        }

        /// <summary>
        /// Executa o processo de desinstalação da aplicação
        /// </summary>
        /// <param name="tbListaVersaoItens">Dados para Desinstalar a aplicação</param>
        /// <returns>Status do processo (true/false)</returns>
        private bool UninstallApplication(TbListaVersaoItens tbListaVersaoItens)
        {
            string descriptionError = string.Empty;
            try
            {
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_DESINSTALANDO_APLICATIVO", (int)ProcessoExecucao.Executando);

                // Same "program|arguments" split as the install. The program is always taken from
                // Extract, and Start is called without a silent flag.
                string[] tbListaVersaoItensAplication = tbListaVersaoItens.COMANDO_EXECUCAO.Split('|');
                string aplication = tbListaVersaoItensAplication.Length >= 1 ? tbListaVersaoItensAplication[0].ToString() : string.Empty;
                string argument = tbListaVersaoItensAplication.Length >= 2 ? tbListaVersaoItensAplication[1].ToString() : string.Empty;

                // Criar o script para rodar a desinstalação
                UpdateVersionProcess updateVersionProcess = new UpdateVersionProcess();
                updateVersionProcess.FileName = $"{_PathTargetExtract}\\{aplication}";
                updateVersionProcess.Arguments = argument;
                updateVersionProcess.WorkingDirectory = Path.GetDirectoryName($"{_PathTargetExtract}\\{aplication}");
                updateVersionProcess.UseShellExecute = false;
                updateVersionProcess.WaitForExit = true;

                using (updateVersionProcess)
                {
                    // WaitForExit is true, so ExecuteInstall reaches the version check only after
                    // the uninstaller has finished.
                    updateVersionProcess.Start();
                }

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_DESINSTALANDO_APLICATIVO", (int)ProcessoExecucao.Sucesso);
                UpdateVersionLog.SetLogInformation("[UninstallApplication] - Processo concluído.");
            }
            catch (Exception ex)
            {
                #region Log

                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "UninstallApplication",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao desinstalar o aplicativo {0}\\{1}", _PathTargetExtract,
                                                  tbListaVersaoItens.COMANDO_EXECUCAO),
                    Exception = ex
                };

                #endregion Log

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_DESINSTALANDO_APLICATIVO", (int)ProcessoExecucao.Erro);
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }

            return true;
        }

        /// <summary>
        /// Executa o processo de configuração da aplicação
        /// </summary>
        /// <param name="tbListaVersaoItens">Dados do Processo</param>
        /// <returns>Status do processo (true/false)</returns>
        private bool ConfigureApplication(TbListaVersaoItens tbListaVersaoItens)
        {
            try
            {
                // Each condition tests a distinct technical name, so at most one configuration
                // routine runs. Products not listed get no configuration and still count as
                // success.
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_CONFIGURANDO_APLICATIVO", (int)ProcessoExecucao.Executando);

                #region Configurações Pós-Instalação

                // Validando a configuração do POS
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.OmniPOSClient)))
                {
                    SetConfigOmniPOS();
                }

                // Validando a configuração do POS
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.ManagerPOSClient)))
                {
                    SetConfigOmniPOS();
                }

                // Validando a configuração do Service PosServices
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.PosServicesServer)))
                {
                    SetConfigOmniPOSService();
                }

                // Validando a configuração do MID
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MidClient)))
                {
                    SetConfigMideClient();
                }

                // Validando a configuração do Service Microterminal
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MicroterminalServices)))
                {
                    SetConfigServiceMircroterminal();
                }

                // Validando a configuração do MobServicesConfig
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MobServicesServer)))
                {
                    SetConfigMobServiceServer();
                }

                // Validando a configuração do ManagerPOSServicesConfig
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.ManagerPOSServicesServer)))
                {
                    SetConfigManagerPOSServer();
                }

                #endregion Configurações Pós-Instalação

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_CONFIGURANDO_APLICATIVO", (int)ProcessoExecucao.Sucesso);
                UpdateVersionLog.SetLogInformation("[ConfigureApplication] - Processo concluido.");
            }
            catch (Exception ex)
            {
                #region Log

                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "ConfigureApplication",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao configurar o aplicativo {0}", tbListaVersaoItens.NOME_COMERCIAL),
                    Exception = ex
                };

                #endregion Log

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_CONFIGURANDO_APLICATIVO", (int)ProcessoExecucao.Erro);
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }

            return true;
        }

        /// <summary>
        /// Executa o processo de cópia dos scripts de banco de dados
        /// </summary>
        /// <param name="tbListaVersaoItens">Dados do Processo</param>
        /// <returns>Status do processo (true/false)</returns>
        private bool CopyScriptDB(TbListaVersaoItens tbListaVersaoItens)
        {
            string descriptionError = string.Empty;
            try
            {
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_COPIANDO_SCRIPT", (int)ProcessoExecucao.Executando);

                // These stay empty for products without a branch below. Directory.Exists returns
                // false for an empty string, so such items end in the "directory not found" error.
                string pathApplication = string.Empty;
                string pathDatabase = string.Empty;
                string pathScriptDB = string.Empty;

                #region Configurações Pré-Script

                #region POS

                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.OmniPOSClient)))
                {
                    POSConfig posConfig = new POSConfig();
                    pathApplication = posConfig.PathApplication;
                    pathDatabase = posConfig.PathDatabase;
                    pathScriptDB = posConfig.PathScriptDB;
                }

                // Validando a configuração do POS
                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.ManagerPOSClient)))
                {
                    POSConfig posConfig = new POSConfig();
                    pathApplication = posConfig.PathApplication;
                    pathDatabase = posConfig.PathDatabase;
                    pathScriptDB = posConfig.PathScriptDB;
                }

                #endregion POS

                #region Service POS

                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.PosServicesServer)))
                {
                    PosServicesConfig posServicesConfig = new PosServicesConfig();
                    pathApplication = posServicesConfig.PathApplication;
                    pathDatabase = posServicesConfig.PathDatabase;
                    pathScriptDB = posServicesConfig.PathScriptDB;
                }

                #endregion Service POS

                #region MID

                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MidClient)))
                {
                    MideConfig mideConfig = new MideConfig();
                    pathApplication = mideConfig.PathApplication;
                    pathDatabase = mideConfig.PathDatabase;
                    pathScriptDB = mideConfig.PathScriptDB;
                }

                #endregion MID

                #region Service Microterminal

                if (tbListaVersaoItens.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MicroterminalServices)))
                {
                    MicroterminalConfig mideConfig = new MicroterminalConfig();
                    pathApplication = mideConfig.PathApplication;
                    pathDatabase = mideConfig.PathDatabase;
                    pathScriptDB = mideConfig.PathScriptDB;
                }

                #endregion Service Microterminal

                #endregion Configurações Pré-Script

                #region Copia os Scripts para a pasta

                // Verifica se as pastas existem.
                // Caso existam o registro é atualizado, caso contrario será ignora e registrado o erro.
                if (Directory.Exists(pathApplication))
                {
                    // The database and script folders are created only when the application folder
                    // already exists, which shows the product is installed.
                    if (!Directory.Exists(pathDatabase)) Directory.CreateDirectory(pathDatabase);
                    if (!Directory.Exists(pathScriptDB)) Directory.CreateDirectory(pathScriptDB);

                    // GetFiles returns only the files at the top of Extract, so subfolders are
                    // ignored. Each file keeps its name: for example, Extract\001.sql becomes
                    // pathScriptDB\001.sql, overwriting any file of that name.
                    string[] scriptsDeploy = Directory.GetFiles(_PathTargetExtract);
                    foreach (string scriptDeploy in scriptsDeploy)
                        File.Copy(scriptDeploy, $"{pathScriptDB}\\{scriptDeploy.Split('\\').Last().ToString()}", true);

                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_COPIANDO_SCRIPT", (int)ProcessoExecucao.Sucesso);
                    UpdateVersionLog.SetLogInformation("[CopyScriptDB] - Processo concluido.");
                }
                else
                {
                    #region Log

                    UpdateVersionException updateVersionException = new UpdateVersionException
                    {
                        Source = "CopyScriptDB",
                        SourceData = DateTime.Now,
                        SourceMessage = string.Format("Erro ao copiar o arquivo {0}. Diretório {1} não existe.", tbListaVersaoItens.NOME_ARQUIVO,
                                                      pathApplication),
                        Exception = null
                    };

                    #endregion Log

                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                    _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_COPIANDO_SCRIPT", (int)ProcessoExecucao.Erro);
                    // This throw sits inside the try, so the catch below wraps it again. The final
                    // message contains both the missing-directory text and the generic copy text.
                    throw new Exception(updateVersionException.GetExceptionCompleteMessage());
                }

                #endregion Copia os Scripts para a pasta
            }
            catch (Exception ex)
            {
                #region Log

                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "CopyScriptDB",
                    SourceData = DateTime.Now,
                    SourceMessage = string.Format("Erro ao copiar o arquivo {0}", tbListaVersaoItens.NOME_ARQUIVO),
                    Exception = ex
                };

                #endregion Log

                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("FORM", "ERROR_PROCESSO", true);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("STATUS", "STATUS_COPIANDO_SCRIPT", (int)ProcessoExecucao.Erro);
                // Script errors reach ExecuteInstall as a plain Exception, which marks the item
                // Erro.
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }

            return true;
        }

        /// <summary>
        /// Processo que envia o status da instalação para o service
        /// </summary>
        /// <param name="tbHistorico"></param>
        /// <param name="isVersaoAmbienteVersaoAtual">Se a versão instalada é a versão atualizada</param>
        private void SalvarStatusInstalacao(TbHistorico tbHistorico, bool isVersaoAmbienteVersaoAtual)
        {
            try
            {
                // Authenticates again on every call with the service address, port, user,
                // decrypted password and app id read from configuration.
                bool isAuthenticate = UpdateVersionAuthenticate.Autentication(
                    Convert.ToString(UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS")),
                    Convert.ToString(UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS_PORTA")),
                    ref _WebApi,
                    Convert.ToString(UpdateVersionConfig.GetValueAppSettings("USERNAME")),
                    UpdateVersionCryption.Decrypt(Convert.ToString(UpdateVersionConfig.GetValueAppSettings("PASSWORD"))),
                    Convert.ToString(UpdateVersionConfig.GetValueAppSettings("UX_UPDATEVERSION_APPID")));

                // If authentication fails, nothing is sent and nothing is logged. The local
                // history row is the only record.
                if (isAuthenticate)
                {
                    // Salvando o status do processo
                    Historico Historico = new Historico
                    {
                        IdTerminal = tbHistorico.ID_TERMINAL,
                        IdVersao = tbHistorico.ID_AGENDAMENTO,
                        Sucesso = tbHistorico.SUCESSO_EXECUCAO,
                        Descricao = tbHistorico.DESCRICAO,
                        IdStatusDownload = (byte)tbHistorico.STATUS_DOWNLOAD,
                        IdStatusInstalacao = (byte)tbHistorico.STATUS_INSTALACAO
                    };
                    _WebApi.PostInsereAgendamentoHistorico(Historico);

                    // Salvando a versão do sistema instalado
                    if (isVersaoAmbienteVersaoAtual)
                    {
                        // Sent only on completion. It links the entry's ID_VERSAO and the terminal
                        // to the Version text that was installed.
                        VersaoAmbienteVersaoAtual versaoAmbienteVersaoAtual = new VersaoAmbienteVersaoAtual
                        {
                            IdAplicativoVersao = _TbListaVersao.ID_VERSAO,
                            IdTerminalAmbiente = tbHistorico.ID_TERMINAL,
                            VersaoCliente = _TbListaVersao.Version.ToString()
                        };
                        _WebApi.PostInsereVersaoAmbienteVersaoAtual(versaoAmbienteVersaoAtual);
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "SalvarStatusInstalacao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Erro ao enviar para o UX o histórico do Distribuidor de Versões e a versão do Aplicativo",
                    Exception = ex
                };
                // Errors are only logged and never rethrown, so a failing remote service cannot
                // fail or roll back an installation.
                UpdateVersionLog.SetLogError(updateVersionException);
            }
        }

        /// <summary>
        /// Processo de configuração do OmniPOS.exe.config
        /// </summary>
        private void SetConfigOmniPOS()
        {
            // Created outside the try, so an exception from the constructor reaches
            // ConfigureApplication without being wrapped here.
            POSConfig posConfig = new POSConfig();
            try
            {
                posConfig.SaveAppWebConfig();
                UpdateVersionLog.SetLogInformation($"Processo de configuração {posConfig.DescricaoNomeTecnico} concluido.");
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "SetConfigOmniPOS",
                    SourceData = DateTime.Now,
                    SourceMessage = $"Erro ao configurar o arquivo {posConfig.DescricaoNomeTecnico}",
                    Exception = ex
                };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
        }

        /// <summary>
        /// Processo de configuração do serviço PosServices
        /// </summary>
        private void SetConfigOmniPOSService()
        {
            PosServicesConfig posServicesConfig = new PosServicesConfig();
            try
            {
                // Writes a reset flag of "1" and the current time as day/month/year with 24-hour
                // time into the service's settings. The settings are saved, and then the whole
                // configuration is saved in Modified mode.
                posServicesConfig.SetValueAppSettings("UX_POS_RESET", "1");
                posServicesConfig.SetValueAppSettings("UX_POS_RESET_DATA", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                posServicesConfig.SaveAppSettings();
                posServicesConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                UpdateVersionLog.SetLogInformation($"Processo de configuração {posServicesConfig.DescricaoNomeTecnico} concluido.");
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "SetConfigOmniPOSService",
                    SourceData = DateTime.Now,
                    SourceMessage = $"Erro ao configurar o arquivo {posServicesConfig.DescricaoNomeTecnico}",
                    Exception = ex
                };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
        }

        /// <summary>
        /// Função para Configurar o Beltaro.UpdateVersion.MIDE.Client.Host.exe.config
        /// </summary>
        private void SetConfigMideClient()
        {
            try
            {
                // Unlike the other routines, a failed result or an exception only produces a
                // warning. This step never stops the install.
                MideClientServices.FiscalConfigResponse fiscalConfigResponse = MideClientServices.ConfiguradorMID();

                if (fiscalConfigResponse.result)
                    UpdateVersionLog.SetLogInformation(fiscalConfigResponse.Message);
                else
                    UpdateVersionLog.SetLogWarning(fiscalConfigResponse.Message);
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogWarning($"Ocorreu um erro ao tentar configurar o Fiscal Flow Client.\r\n{ex}");
            }
        }

        /// <summary>
        /// Processo de configuração do Beltaro.UpdateVersion.MicroterminalServices.exe.config
        /// </summary>
        private void SetConfigServiceMircroterminal()
        {
            var microterminalConfig = new MicroterminalConfig();
            try
            {
                // The settings are saved before the full configuration, the same order as the
                // other service routines.
                microterminalConfig.SaveAppSettings();
                microterminalConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);

                UpdateVersionLog.SetLogInformation($"Processo de configuração {microterminalConfig.DescricaoNomeTecnico} concluido.");
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "SetConfigServiceMircroterminal",
                    SourceData = DateTime.Now,
                    SourceMessage = $"Erro ao configurar o arquivo {microterminalConfig.DescricaoNomeTecnico}",
                    Exception = ex
                };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
        }

        /// <summary>
        /// Processo de configuração do Beltaro.UpdateVersion.MobServices.exe.config
        /// </summary>
        private void SetConfigMobServiceServer()
        {
            MobServicesConfig config = new MobServicesConfig();
            try
            {
                // The connectors are copied first. If that throws, the reset flags below are never
                // written.
                config.CopyConectores();

                config.SetValueAppSettings("UX_MOB_RESET", "1");
                config.SetValueAppSettings("UX_MOB_RESET_DATA", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                config.SaveAppSettings();

                config.SaveAppWebConfig(ConfigurationSaveMode.Modified);

                UpdateVersionLog.SetLogInformation($"Processo de configuração {config.DescricaoNomeTecnico} concluido.");
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "SetConfigMobServiceServer",
                    SourceData = DateTime.Now,
                    SourceMessage = $"Erro ao configurar o arquivo {config.DescricaoNomeTecnico}",
                    Exception = ex
                };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
        }

        /// <summary>
        /// Processo de configuração do Beltaro.UpdateVersion.ManagerPOSServices.exe.config
        /// </summary>
        private void SetConfigManagerPOSServer()
        {
            ManagerPOSServicesConfig config = new ManagerPOSServicesConfig();
            try
            {
                // Same reset-flag pattern as the other service routines, using UX_MNG_RESET and
                // UX_MNG_RESET_DATA.
                config.SetValueAppSettings("UX_MNG_RESET", "1");
                config.SetValueAppSettings("UX_MNG_RESET_DATA", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                config.SaveAppSettings();

                config.SaveAppWebConfig(ConfigurationSaveMode.Modified);

                UpdateVersionLog.SetLogInformation($"Processo de configuração {config.DescricaoNomeTecnico} concluido.");
            }
            catch (Exception ex)
            {
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Source = "SetConfigManagerPOSServer",
                    SourceData = DateTime.Now,
                    SourceMessage = $"Erro ao configurar o arquivo {config.DescricaoNomeTecnico}",
                    Exception = ex
                };
                throw new Exception(updateVersionException.GetExceptionCompleteMessage());
            }
        }

        /// <summary>
        /// Verifica se o processo já existe.
        /// Caso exista retorna a lista de validações que não estão OK, caso contrário retorna uma lista vazia
        /// </summary>
        /// <param name="item">Processo a ser validado</param>
        /// <returns>Lista de validações que falharam</returns>
        internal List<string> VerificaDisponibilidade(TbListaVersao item)
        {
            // Each matching branch replaces the list. The names differ, so at most one applies,
            // and any other product returns an empty list.
            List<string> returnProcess = new List<string>();

            if (item.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.PosServicesServer)))
            {
                PosServicesConfig posServicesConfig = new PosServicesConfig();
                returnProcess = posServicesConfig.GetPropertiesNotValid();
            }

            if (item.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MidClient)))
            {
                MideConfig mideConfig = new MideConfig();
                returnProcess = mideConfig.GetPropertiesNotValid();
            }

            // Validando a configuração do POS
            if (item.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.OmniPOSClient)))
            {
                POSConfig posConfig = new POSConfig();
                returnProcess = posConfig.GetPropertiesNotValid();
            }

            // Validando a configuração do POS
            if (item.NOME_TECNICO.Equals(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.ManagerPOSClient)))
            {
                POSConfig posConfig = new POSConfig();
                returnProcess = posConfig.GetPropertiesNotValid();
            }

            return returnProcess;
        }

        /// <summary>
        /// Carrega o Beltaro.UpdateVersion.Alert.exe para exibição e chamada do processo de instalação pelo usuário via interface.
        /// </summary>
        internal void InvocarAlert()
        {
            try
            {
                // The alert program is expected in the same folder as the running assembly.
                string _local = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                #region Atualizar o status da instalação para "Instalação Manual"

                // Atualizando o status da execução
                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Manual;
                // Manual status is written before the launch, so the pending query in
                // CheckStatusInstallation no longer selects this entry while it waits for the
                // user.
                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO,
                                                                         StatusInstalacao.Manual);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO",
                                                                       _TbListaVersao.STATUS_INSTALACAO);

                // Registrar no Historico que o processo aguarda ação do usuário
                UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                {
                    ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = 12,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = string.Format("Aguardando ação do usuário para a instalação do aplicativo {0}.",
                                              _TbListaVersao.NOME_COMERCIAL),
                    STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                    STATUS_INSTALACAO = _TbListaVersao.STATUS_INSTALACAO,
                    ATUALIZAR_UX = true
                });

                #endregion Atualizar o status da instalação para "Instalação Manual"

                UpdateVersionProcess updateVersionProcess = new UpdateVersionProcess();
                updateVersionProcess.FileName = $"{_local}\\Beltaro.UpdateVersion.Alert.exe";
                // The only argument is the entry id. WaitForExit is false, so Start returns at
                // once and the loop below does the waiting.
                updateVersionProcess.Arguments = $"{_TbListaVersao.ID_LISTA_VERSAO}";
                updateVersionProcess.WorkingDirectory = Path.GetDirectoryName($"{_local}\\Beltaro.UpdateVersion.Alert.exe");
                updateVersionProcess.UseShellExecute = false;
                updateVersionProcess.WaitForExit = false;
                updateVersionProcess.WindowStyle = ProcessWindowStyle.Normal;

                using (updateVersionProcess)
                {
                    PROCESS_INFORMATION pi = new PROCESS_INFORMATION();
                    // The process is looked up by the id returned from Start. If it has already
                    // exited, GetProcessById throws, and the catch below counts that as a failed
                    // attempt.
                    if (updateVersionProcess.Start(ref pi, false))
                    {
                        Process processAlert = Process.GetProcessById((int)pi.dwProcessId);
                        // The last write time of the shared-state file is the signal: a change
                        // means something, such as the alert program, updated the state.
                        FileInfo fileInfoWatcherFile = new FileInfo(_UpdateVersionProcessoInstalacao.FILE_NAME);
                        DateTime dateLastWriteTime = fileInfoWatcherFile.LastWriteTime;

                        try
                        {
                            // Polls the file and the process until the alert program exits.
                            while (!processAlert.HasExited)
                            {
                                fileInfoWatcherFile.Refresh();
                                processAlert.Refresh();

                                // On each change, the state is reloaded. If it reads Executando,
                                // ExecuteInstall runs on this thread, and its exceptions are
                                // dropped because ExecuteInstall has already recorded them.
                                // ExecuteInstall's own writes change the file too, so the next
                                // pass reloads again. It reruns only if the state still reads
                                // Executando.
                                if (dateLastWriteTime != fileInfoWatcherFile.LastWriteTime)
                                {
                                    dateLastWriteTime = fileInfoWatcherFile.LastWriteTime;
                                    _UpdateVersionProcessoInstalacao.GetProcessoInstalacao();
                                    if (_UpdateVersionProcessoInstalacao.STATUS_INSTALACAO == (byte)StatusInstalacao.Executando)
                                    {
                                        try { ExecuteInstall(); } catch { }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // After the alert program exits, a state still at Manual means no
                            // install was started. The entry returns to Pendente and is offered
                            // again on the next pass.
                            _UpdateVersionProcessoInstalacao.GetProcessoInstalacao();
                            if (_UpdateVersionProcessoInstalacao.STATUS_INSTALACAO == (byte)StatusInstalacao.Manual)
                            {
                                #region [Encerramento por cancelamento do usuário] - Atualizar o status da instalação para "Pendente"

                                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Pendente;
                                UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, StatusInstalacao.Pendente);
                                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);

                                #endregion [Encerramento por cancelamento do usuário] - Atualizar o status da instalação para "Pendente"
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                #region [Erro ao executar o Beltaro.UpdateVersion.Alert.exe] - Atualizar o status da instalação para "Erro"

                // A failure to launch or monitor the alert program counts as an install attempt
                // through SetErrorInstall.
                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Exception = ex,
                    Source = "InvocarAlert",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu o seguinte erro ao executar o Beltaro.UpdateVersion.Alert.exe"
                };

                // Atualizando o status da instalação
                UpdateVersionLog.SetLogError(updateVersionException);
                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Erro;
                SetErrorInstall(updateVersionException);

                #endregion [Erro ao executar o Beltaro.UpdateVersion.Alert.exe] - Atualizar o status da instalação para "Erro"
            }
        }

        /// <summary>
        /// Carrega o Beltaro.Update.AutoUpdate.exe para chamada do processo de atualização do UpdateVersion.
        /// </summary>
        internal void InvocarAutoUpdate()
        {
            try
            {
                string _local = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // Assigns a new UpdateVersionConfig instance to the inherited member before the
                // auto-updater is launched.
                UpdateVersionConfig = new UpdateVersionConfig();

                // Launches the auto-updater detached with the entry id and does not wait. No
                // status is changed here, so the entry stays Pendente in SQLite unless the
                // launched program updates it.
                using (UpdateVersionProcess updateVersionProcess = new UpdateVersionProcess
                {
                    FileName = $"{_local}\\Beltaro.Update.AutoUpdate.exe",
                    Arguments = $"{_TbListaVersao.ID_LISTA_VERSAO}",
                    WorkingDirectory = Path.GetDirectoryName($"{_local}\\Beltaro.Update.AutoUpdate.exe"),
                    UseShellExecute = false,
                    WaitForExit = false
                })
                {
                    updateVersionProcess.Start();
                }
            }
            catch (Exception ex)
            {
                #region [Erro ao executar o Beltaro.Update.AutoUpdate.exe.] - Atualizar o status da instalação para "Erro"

                UpdateVersionException updateVersionException = new UpdateVersionException
                {
                    Exception = ex,
                    Source = "InvocarAutoUpdate",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu o seguinte erro ao executar o Beltaro.Update.AutoUpdate.exe."
                };

                // Atualizando o status da instalação
                UpdateVersionLog.SetLogError(updateVersionException);
                _TbListaVersao.STATUS_INSTALACAO = (byte)StatusInstalacao.Erro;
                // A launch failure goes through the same attempt counting and rescheduling as an
                // install failure.
                SetErrorInstall(updateVersionException);

                #endregion [Erro ao executar o Beltaro.Update.AutoUpdate.exe.] - Atualizar o status da instalação para "Erro"
            }
        }
    }
}
