/*
 * Shows a prompt for one pending install from the SQLite version list and lets the user install it
 * now or postpone it. The record is found by the id in the first argument. Both the OK button and
 * the optional automatic timer call DoAutomaticProcess, which runs ExecuteInstall on a separate
 * thread. An immediate install goes through DoWork: it sets status 1, then polls the shared
 * process file until that status changes, redrawing the progress tree through
 * AtualizaProcessoInstalacao. A postponement goes through AtualizaQuantidadeProrrogacao instead.
 * _TbListaVersao and _UpdateVersionProcessoInstalacao hold the state these methods share, and
 * _IsApplicationExit decides whether closing the window exits or only hides it to the tray.
 */
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.Controllers;
using Beltaro.UpdateVersion.SQLite;
using Beltaro.UpdateVersion.Tools;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Beltaro.UpdateVersion.Alert
{
    public partial class frmAlert : Form
    {
        private string _PathApp;
        /// <summary>
        /// Id of the version-list record to handle, taken from args[0], or -1 when the program
        /// starts without arguments.
        /// </summary>
        private long _IdListaVersao;
        private UpdateVersionConfig _UpdateVersionConfig = new UpdateVersionConfig();
        private MideConfig _MideConfig = new MideConfig();
        private TbListaVersao _TbListaVersao;
        private UpdateVersionSQLite _UpdateVersionSQLite;
        private UpdateVersionProcessoInstalacao _UpdateVersionProcessoInstalacao = new UpdateVersionProcessoInstalacao();
        private UpdateVersionInstall _UpdateVersionInstall = new UpdateVersionInstall();
        /// <summary>
        /// Set only by ApplicationExit; frmAlert_FormClosing reads it to tell a real exit from the
        /// user closing the window.
        /// </summary>
        private bool _IsApplicationExit;

        /// <summary>
        /// Fills the labels from the record and offers the three postponement options only while
        /// CONTROLE_PRORROGACAO is below QUANTIDADE_PRORROGACAO. For example, 2 used of 3 allowed
        /// leaves them enabled, while 3 of 3 leaves only Imediato. Any failure is logged, the
        /// record is marked status 4 in SQLite, the process file and the install error record, and
        /// the error is rethrown as ApplicationException.
        /// </summary>
        public frmAlert(string[] args)
        {
            try
            {
                this.ShowInTaskbar = true;
                this.TopMost = true;
                InitializeComponent();
                if (args != null && args.Count() > 0)
                {
                    // A non-numeric first argument makes Convert.ToInt64 throw, which sends
                    // construction into the catch block below.
                    _IdListaVersao = Convert.ToInt64(args[0]);
                }
                else
                {
                    _IdListaVersao = -1;
                }
                _PathApp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                _UpdateVersionSQLite = new UpdateVersionSQLite();
                _TbListaVersao = _UpdateVersionSQLite.SelecionarRegistroListaVersaoByID(_IdListaVersao);
                txtAplicativo.Text = _TbListaVersao.NOME_COMERCIAL;
                txtAgendamento.Text = _TbListaVersao.DATA_HORA_INICIO.ToString("dd/MM/yyyy HH:mm:ss");
                rdbImediato.Checked = true;
                rdbTrintaMinutos.Enabled = _TbListaVersao.CONTROLE_PRORROGACAO < _TbListaVersao.QUANTIDADE_PRORROGACAO;
                rdbUmaHora.Enabled = _TbListaVersao.CONTROLE_PRORROGACAO < _TbListaVersao.QUANTIDADE_PRORROGACAO;
                rdbQuatroHoras.Enabled = _TbListaVersao.CONTROLE_PRORROGACAO < _TbListaVersao.QUANTIDADE_PRORROGACAO;
                if (_TbListaVersao.TEMPO_AUTOMATICO > 0)
                {
                    // TEMPO_AUTOMATICO is in minutes and is converted to timer milliseconds, so 5
                    // becomes 300000. When it is 0 or less the timer stays disabled, so the
                    // install waits for the OK button.
                    TimeSpan ts = new TimeSpan(0, _TbListaVersao.TEMPO_AUTOMATICO, 0);
                    tmAutomaticProcess.Interval = Convert.ToInt32(Math.Truncate(ts.TotalMilliseconds));
                    tmAutomaticProcess.Enabled = true;
                }
                Notifycation();
            }
            catch (Exception ex)
            {
                UpdateVersionException erro = new UpdateVersionException { Source = "Alert Load", SourceData = DateTime.Now, SourceMessage = "Erro ao inicializar o formulário de alerta.", Exception = ex };
                UpdateVersionLog.SetLogError(erro);
                _TbListaVersao.STATUS_INSTALACAO = 4;
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, (UpdateVersionEnum.StatusInstalacao)_TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionInstall.SetErrorInstall(_TbListaVersao.ID_LISTA_VERSAO, erro);
                throw new ApplicationException(erro.GetExceptionCompleteMessage());
            }
            finally
            {
                // Runs whether or not loading failed, so the label always starts with the short
                // three-part version.
                SetVersao(false);
            }
        }

        /// <summary>
        /// Unless ApplicationExit asked for the close, the close is cancelled and the form is
        /// hidden to the tray icon with a fresh balloon, keeping the process alive.
        /// </summary>
        private void frmAlert_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_IsApplicationExit)
            {
                e.Cancel = true;
                this.Hide();
                notifyIcon.Visible = true;
                notifyIcon.ContextMenuStrip = this.contextMenuStrip;
                Notifycation();
            }
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {
            RestaurarApp();
        }

        /// <summary>
        /// Wired to the form's Click event, so clicking the form surface restores it to the normal
        /// window state.
        /// </summary>
        private void mniRestaurar_Click(object sender, EventArgs e)
        {
            RestaurarApp();
        }

        private void mniMostrarBalao_Click(object sender, EventArgs e)
        {
            Notifycation();
        }

        /// <summary>
        /// Shows the balloon again and brings the hidden form back.
        /// </summary>
        private void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            Notifycation();
            RestaurarApp();
        }

        /// <summary>
        /// Disables the automatic timer first so a later tick cannot start a second install thread
        /// after the user has already chosen.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            tmAutomaticProcess.Enabled = false;
            DoAutomaticProcess();
        }

        /// <summary>
        /// Hides the tray icon while the form is visible; frmAlert_FormClosing makes it visible
        /// again the next time the window is closed.
        /// </summary>
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            RestaurarApp();
            notifyIcon.Visible = false;
        }

        /// <summary>
        /// Hovering shows all four version parts; leaving the label goes back to three.
        /// </summary>
        private void lblVersao_MouseHover(object sender, EventArgs e)
        {
            SetVersao(true);
        }

        private void lblVersao_MouseLeave(object sender, EventArgs e)
        {
            SetVersao(false);
        }

        /// <summary>
        /// Started by DoWork after a successful install. It fires once, 30 seconds later, and exits
        /// the application unless the APPLICATION_ERROR setting is true, in which case the form
        /// stays open.
        /// </summary>
        private void tmClose_Tick(object sender, EventArgs e)
        {
            tmClose.Enabled = false;
            if (!_UpdateVersionConfig.GetValueAppSettings<bool>("APPLICATION_ERROR"))
            {
                ApplicationExit();
            }
        }

        /// <summary>
        /// Disabled on its first tick so the automatic install starts only once.
        /// </summary>
        private void tmAutomaticProcess_Tick(object sender, EventArgs e)
        {
            tmAutomaticProcess.Enabled = false;
            DoAutomaticProcess();
        }

        /// <summary>
        /// The flag must be set before Application.Exit so that frmAlert_FormClosing lets the close
        /// go through instead of hiding the form.
        /// </summary>
        private void ApplicationExit()
        {
            try
            {
                _IsApplicationExit = true;
                Application.Exit();
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException { Source = "ApplicationExit", SourceData = DateTime.Now, SourceMessage = "Erro durante a instalação", Exception = ex });
            }
        }

        /// <summary>
        /// Shows a 10-second balloon naming the application. Removing the handler before adding it
        /// keeps exactly one subscription, even though this runs from the constructor, from closing
        /// and from clicks.
        /// </summary>
        private void Notifycation()
        {
            notifyIcon.ShowBalloonTip(10000, "Alerta Beltaro Update", $"O terminal tem uma nova atualização para a aplicação {_TbListaVersao.NOME_COMERCIAL}", ToolTipIcon.Info);
            notifyIcon.BalloonTipClicked -= new EventHandler(notifyIcon_BalloonTipClicked);
            notifyIcon.BalloonTipClicked += new EventHandler(notifyIcon_BalloonTipClicked);
        }

        private void RestaurarApp()
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Runs on the thread started by DoAutomaticProcess. Either choice ends with
        /// ApplicationExit: Imediato installs now, and any other option postpones.
        /// </summary>
        public void ExecuteInstall()
        {
            if (rdbImediato.Checked)
            {
                DoWork();
                ApplicationExit();
            }
            else
            {
                // Maps the checked option to minutes: 30 for Trinta, 60 for UmaHora, and 240
                // otherwise, which is the QuatroHoras option.
                AtualizaQuantidadeProrrogacao(rdbTrintaMinutos.Checked ? 30 : rdbUmaHora.Checked ? 60 : 240);
                ApplicationExit();
            }
        }

        /// <summary>
        /// Locks the option panel and marks the record status 1 in SQLite and in the process file.
        /// It then spins while the file's STATUS_INSTALACAO stays 1, reloading and redrawing only
        /// when the file's LastWriteTime changes. Afterwards ERROR_PROCESSO leads to an error
        /// message if APPLICATION_ERROR is set; otherwise status 2 shows a success message and
        /// starts tmClose, and any other status exits.
        /// </summary>
        public void DoWork()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                pnlAcaoInstalacao.Enabled = false;
                this.Refresh();
                // Loads the current process file before writing status 1 back to it, so
                // SetProcessoInstalacao works on its present contents.
                _UpdateVersionProcessoInstalacao.GetProcessoInstalacao();
                _TbListaVersao.STATUS_INSTALACAO = 1; //Em Execução
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, (UpdateVersionEnum.StatusInstalacao)_TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
                FileInfo fileInfo = new FileInfo(_UpdateVersionProcessoInstalacao.FILE_NAME);
                DateTime _LastWriteTime = fileInfo.LastWriteTime;
                // Resets the tree's item marker to 0. Since AtualizaProcessoInstalacao returns
                // early on item id 0, the first real item always differs from the marker and
                // clears the tree.
                lstProcessoInstalacao.Tag = 0;
                AtualizaProcessoInstalacao();
                while (_UpdateVersionProcessoInstalacao.STATUS_INSTALACAO == 1)
                {
                    try
                    {
                        // A read or refresh that throws is ignored, and the next pass simply tries
                        // again.
                        fileInfo.Refresh();
                        if (_LastWriteTime != fileInfo.LastWriteTime)
                        {
                            _LastWriteTime = fileInfo.LastWriteTime;
                            _UpdateVersionProcessoInstalacao.GetProcessoInstalacao();
                            AtualizaProcessoInstalacao();
                        }
                    }
                    catch (Exception) { }
                }
                if (_UpdateVersionProcessoInstalacao.ERROR_PROCESSO)
                {
                    if (_UpdateVersionConfig.GetValueAppSettings<bool>("APPLICATION_ERROR"))
                    {
                        // TopMost is dropped around each message box so the dialog is not hidden
                        // behind this always-on-top form, then restored.
                        this.TopMost = false;
                        MessageBox.Show("Ocorreu um erro durante a execução. Verifique o log de erros.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.TopMost = true;
                    }
                }
                else
                {
                    if (_UpdateVersionProcessoInstalacao.STATUS_INSTALACAO == 2) //Sucesso
                    {
                        tmClose.Enabled = true;
                        this.TopMost = false;
                        MessageBox.Show("Instalação efetuada com sucesso.", "Informativo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.TopMost = true;
                    }
                    else
                    {
                        ApplicationExit();
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException erro = new UpdateVersionException { Source = "DoWork", SourceData = DateTime.Now, SourceMessage = "Ocorreu um erro durante a instalação.", Exception = ex };
                UpdateVersionLog.SetLogError(erro);
                // On failure the status 4 error is written to SQLite, the process file and the
                // install error record, mirroring the constructor's catch block.
                _TbListaVersao.STATUS_INSTALACAO = 4; //Erro
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, (UpdateVersionEnum.StatusInstalacao)_TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionInstall.SetErrorInstall(_TbListaVersao.ID_LISTA_VERSAO, erro);
                if (_UpdateVersionConfig.GetValueAppSettings<bool>("APPLICATION_ERROR"))
                {
                    this.TopMost = false;
                    MessageBox.Show(erro.GetExceptionCompleteMessage(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.TopMost = true;
                }
            }
            finally
            {
                // Runs after success or error, so the cursor and option panel are always restored.
                this.Cursor = Cursors.Default;
                pnlAcaoInstalacao.Enabled = true;
                this.Refresh();
            }
        }

        /// <summary>
        /// Each call starts a new lowest-priority thread, which keeps the polling loop in DoWork
        /// off the UI thread.
        /// </summary>
        private void DoAutomaticProcess()
        {
            Thread threadInstall = new Thread(ExecuteInstall) { Priority = ThreadPriority.Lowest, Name = "ExecuteInstall" };
            threadInstall.Start();
        }

        private void SetVersao(bool isAllVersion)
        {
            Version version = Assembly.GetEntryAssembly().GetName().Version;
            string[] versao = version.ToString().Split('.');
            if (isAllVersion)
            {
                lblVersao.Text = $"Versão:{version.ToString()}";
            }
            else
            {
                lblVersao.Text = $"Versão: {versao[0]}.{versao[1]}.{versao[2]}";
            }
        }

        /// <summary>
        /// Records one postponement. It adds one to CONTROLE_PRORROGACAO and sets DATA_HORA_INICIO
        /// to now plus the minutes, so a count of 1 with 60 minutes becomes count 2 starting an
        /// hour from now. It then resets the status to Pendente in SQLite and the process file and
        /// inserts a history row. Errors mark the record status 4.
        /// </summary>
        private void AtualizaQuantidadeProrrogacao(int minutos)
        {
            try
            {
                if (_TbListaVersao.DATA_HORA_INICIO < DateTime.Now)
                {
                    _TbListaVersao.DATA_HORA_INICIO = DateTime.Now;
                }
                _TbListaVersao.CONTROLE_PRORROGACAO = _TbListaVersao.CONTROLE_PRORROGACAO + 1;
                _TbListaVersao.DATA_HORA_INICIO = DateTime.Now.AddMinutes(minutos);
                _UpdateVersionSQLite.AtualizarRegistroListaVersaoQuantidadeProrrogacao(_TbListaVersao.ID_LISTA_VERSAO, _TbListaVersao.CONTROLE_PRORROGACAO, _TbListaVersao.DATA_HORA_INICIO);
                // The status goes back to Pendente so the record is picked up again at its new
                // start time.
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.Pendente);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", (int)UpdateVersionEnum.StatusInstalacao.Pendente);
                _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                {
                    ID_LISTA_VERSAO = _TbListaVersao.ID_LISTA_VERSAO,
                    ID_TERMINAL = _UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                    ID_AGENDAMENTO = _TbListaVersao.ID_AGENDAMENTO,
                    ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.Modificado,
                    SUCESSO_EXECUCAO = false,
                    DESCRICAO = $"Instalação do aplicativo {_TbListaVersao.NOME_COMERCIAL} foi prorrogada {_TbListaVersao.CONTROLE_PRORROGACAO} vez(es) para {_TbListaVersao.DATA_HORA_INICIO}.",
                    STATUS_DOWNLOAD = _TbListaVersao.STATUS_DOWNLOAD,
                    STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Pendente,
                    ATUALIZAR_UX = true
                });
            }
            catch (Exception ex)
            {
                UpdateVersionException erro = new UpdateVersionException { Source = "AtualizaQuantidadeProrrogacao", SourceData = DateTime.Now, SourceMessage = "Ocorreu um erro durante a instalação.", Exception = ex };
                UpdateVersionLog.SetLogError(erro);
                _TbListaVersao.STATUS_INSTALACAO = 4; //Erro
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(_TbListaVersao.ID_LISTA_VERSAO, (UpdateVersionEnum.StatusInstalacao)_TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionProcessoInstalacao.SetProcessoInstalacao("LISTA_VERSAO", "STATUS_INSTALACAO", _TbListaVersao.STATUS_INSTALACAO);
                _UpdateVersionInstall.SetErrorInstall(_TbListaVersao.ID_LISTA_VERSAO, erro);
            }
        }

        /// <summary>
        /// Redraws the progress tree from the loaded process file and returns early while no item
        /// or item type is set. Work on the control is marshalled with Invoke because DoWork runs
        /// on the install thread.
        /// </summary>
        private void AtualizaProcessoInstalacao()
        {
            try
            {
                if (_UpdateVersionProcessoInstalacao.ID_LISTA_VERSAO_ITENS == 0 || _UpdateVersionProcessoInstalacao.ID_VERSAO_ITEM_TIPO == 0)
                {
                    return;
                }
                lstProcessoInstalacao.Invoke((MethodInvoker)delegate
                {
                    // The tree's Tag holds the item id last drawn. A new item id clears the nodes
                    // and updates the command label, and type 5 shows a fixed text instead of
                    // COMANDO_EXECUCAO.
                    if (Convert.ToInt32(lstProcessoInstalacao.Tag) != _UpdateVersionProcessoInstalacao.ID_LISTA_VERSAO_ITENS)
                    {
                        lstProcessoInstalacao.Tag = _UpdateVersionProcessoInstalacao.ID_LISTA_VERSAO_ITENS;
                        lstProcessoInstalacao.Nodes.Clear();
                        lstProcessoInstalacao.Refresh();
                        if (_UpdateVersionProcessoInstalacao.ID_VERSAO_ITEM_TIPO == 5)
                        {
                            txtComando.Text = "Copiando Script de Banco";
                        }
                        else
                        {
                            txtComando.Text = _UpdateVersionProcessoInstalacao.COMANDO_EXECUCAO;
                        }
                        txtComando.Refresh();
                    }
                });
                // Nodes are keyed "1" to "4", and each status value is used directly as an index
                // into imageList. Type 5 adds a script step, type 4 an uninstall step, and every
                // other type an install step (type 1) or update step, followed by a configure
                // step.
                Action<string, string, int> action = AddTreeNode;
                lstProcessoInstalacao.Invoke(action, "1", "Copiando Arquivo...", _UpdateVersionProcessoInstalacao.STATUS_COPIANDO_ARQUIVO);
                lstProcessoInstalacao.Invoke(action, "2", "Descompactando Arquivo...", _UpdateVersionProcessoInstalacao.STATUS_DESCOMPACTANDO_ARQUIVO);
                if (_UpdateVersionProcessoInstalacao.ID_VERSAO_ITEM_TIPO == 5)
                {
                    lstProcessoInstalacao.Invoke(action, "3", "Copiando Script de Banco...", _UpdateVersionProcessoInstalacao.STATUS_COPIANDO_SCRIPT);
                }
                else if (_UpdateVersionProcessoInstalacao.ID_VERSAO_ITEM_TIPO == 4)
                {
                    lstProcessoInstalacao.Invoke(action, "3", "Desinstalando Aplicativo...", _UpdateVersionProcessoInstalacao.STATUS_DESINSTALANDO_APLICATIVO);
                }
                else
                {
                    if(_UpdateVersionProcessoInstalacao.ID_VERSAO_ITEM_TIPO == 1)
                    {
                        lstProcessoInstalacao.Invoke(action, "3", "Instalando Aplicativo...", _UpdateVersionProcessoInstalacao.STATUS_INSTALANDO_APLICATIVO);
                    }
                    else
                    {
                        lstProcessoInstalacao.Invoke(action, "3", "Atualizando Aplicativo...", _UpdateVersionProcessoInstalacao.STATUS_INSTALANDO_APLICATIVO);
                    }
                    lstProcessoInstalacao.Invoke(action, "4", "Configurando Aplicativo...", _UpdateVersionProcessoInstalacao.STATUS_CONFIGURANDO_APLICATIVO);
                }
                this.Refresh();
            }
            catch (Exception ex)
            {
                new UpdateVersionException
                {
                    Source = "AtualizaProcessoInstalacao",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante a instalação.",
                    Exception = ex
                };
            }
        }

        /// <summary>
        /// Looks up the node by its key: a missing key adds a new node, and an existing one only
        /// has its image changed. Repeated polls therefore update rows in place instead of adding
        /// duplicates.
        /// </summary>
        internal void AddTreeNode(string treeNodeIndex, string text, int imageIndex)
        {
            if (lstProcessoInstalacao.Nodes[treeNodeIndex] == null)
            {
                lstProcessoInstalacao.Nodes.Add(treeNodeIndex, text, imageIndex);
            }
            else
            {
                SetTreeNode(treeNodeIndex, imageIndex, false);
            }
            lstProcessoInstalacao.Refresh();
        }

        /// <summary>
        /// Sets both the normal and selected image index so a selected row still shows its status
        /// icon.
        /// </summary>
        internal void SetTreeNode(string treeNodeIndex, int imageIndex, bool checkedNode)
        {
            TreeNode tn = lstProcessoInstalacao.Nodes[treeNodeIndex];
            tn.ImageIndex = imageIndex;
            tn.SelectedImageIndex = imageIndex;
            tn.Checked = checkedNode;
            lstProcessoInstalacao.Refresh();
        }
    }
}
