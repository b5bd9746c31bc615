/*
 * Writes the update service's application settings, either through a dialog or as a step with no
 * window, and then ends the application. The constructor first reads an optional XML setup file
 * from the folder above the assembly. It checks the file's first row and saves its values, with
 * the password encrypted, and that row's SETUPVISIBLE value decides whether a window appears. The
 * fields are then filled from the stored settings. When SETUPVISIBLE is not true, the save handler
 * runs at once with no window; otherwise the dialog stays open until Save is clicked. Saving stops
 * the service if it is running, writes the non-empty fields, stores this machine's terminal data
 * fetched through the web API, restarts the service and exits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.BV.WebApi;
using Beltaro.UpdateVersion.BV.WebAPI.DS.Client.Controllers;
using Beltaro.UpdateVersion.Tools;
using Beltaro.UpdateVersion.Service;
using Beltaro.UpdateVersion.SQLite;

namespace Beltaro.UpdateVersion.Config
{
    public class Config : Form
    {
        /// <summary>
        /// Folder of the executing assembly; the Download folder and the setup file path are both
        /// derived from it.
        /// </summary>
        private string _PathFileService = string.Empty;
        private string _PathFileXml = string.Empty;
        /// <summary>
        /// Reads and writes the application settings; created in the constructor before the XML
        /// step, which uses it.
        /// </summary>
        private UpdateVersionConfig _UpdateVersionConfig;
        private UpdateVersionSQLite _UpdateVersionSQLite = new UpdateVersionSQLite();
        /// <summary>
        /// Passed by ref into the authentication call in SelecionarTerminal, which may assign it
        /// before the terminal lookup uses it.
        /// </summary>
        private BeltaroUpdateVersionWebApi _WebApi;
        /// <summary>
        /// True only when the setup file passed validation and its SETUPVISIBLE value parsed as
        /// true; it stays false in every other case, including a missing file.
        /// </summary>
        private bool _SetupVisible;

        public Config(bool restartService)
        {
            try
            {
                InitializeComponent();
                // Assigned before any other work, so the save handler, which may run from the
                // finally block below, already sees the caller's choice.
                RestartService = restartService;

                HOSTNAME.ReadOnly = true;

                _PathFileService = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The setup file sits one folder above the assembly. For an assembly in
                // D:\App\Config the file is D:\App\BeltaroUpdateVersion.xml.
                _PathFileXml = string.Format("{0}\\BeltaroUpdateVersion.xml", Directory.GetParent(_PathFileService).FullName);
                // If this or any later step throws, the catch logs the error and _SetupVisible
                // keeps its default of false, so the finally block takes the no-window save path.
                _UpdateVersionSQLite.CreateDatabase();

                _UpdateVersionConfig = new UpdateVersionConfig();

                // Runs before the fields are filled, so the reads below happen after any values
                // from the XML file have been saved.
                ProcessamentoXML(_PathFileXml);

                UX_SERVICE_BUS.Text = _UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS");
                UX_SERVICE_BUS_PORTA.Text = _UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS_PORTA");
                TEMPO_ITERACAO_SERVICO.Text = _UpdateVersionConfig.GetValueAppSettings("TEMPO_ITERACAO_SERVICO");
                // Not read from settings: the folder is rebuilt on every run, e.g. an assembly in
                // D:\App\Config gives D:\App\Config\Download, and the save handler then stores it.
                DEPLOY_LOCATION.Text = string.Format("{0}\\Download", _PathFileService);
                USERNAME.Text = _UpdateVersionConfig.GetValueAppSettings("USERNAME");
                // The stored password is encrypted, so the box holds plain text; the save handler
                // encrypts it again before writing.
                PASSWORD.Text = UpdateVersionCryption.Decrypt(_UpdateVersionConfig.GetValueAppSettings("PASSWORD"));
                UX_UPDATEVERSION_APPID.Text = _UpdateVersionConfig.GetValueAppSettings("UX_UPDATEVERSION_APPID");

                HOSTNAME.Text = Environment.MachineName;

                if (Directory.Exists(string.Format("{0}\\Download", _PathFileService)) == false)
                {
                    Directory.CreateDirectory(string.Format("{0}\\Download", _PathFileService));
                }
            }
            catch (Exception e)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException
                {
                    Source = "Config",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante o processo de configuração",
                    Exception = e
                });
            }
            finally
            {
                // The finally block runs even after a logged failure, so one of these two paths is
                // always taken.
                if (MostraInterfaceGrafica() == false)
                {
                    // Runs the save with null sender and args; the handler ends in
                    // Application.Exit, so a run with no window saves once and stops.
                    btnSalvarConfiguracoes_Click(null, null);
                    // If a caller still shows this instance, the form closes as soon as it loads,
                    // so no window appears.
                    Load += (s, e) => { Close(); };
                }
                else
                {
                    // Modal, so the constructor does not return until the dialog closes, which the
                    // save handler forces through Application.Exit.
                    ShowDialog();
                }
            }
        }

        /// <summary>
        /// Click Botão para salvar as configurações.
        /// </summary>
        /// <param name="sender">Parametro default 'sender'</param>
        /// <param name="e">Parametro default 'e'</param>
        private void btnSalvarConfiguracoes_Click(object sender, EventArgs e)
        {
            // Set only when this call stopped the service, so the catch restarts only a service it
            // stopped itself.
            bool servicoParado = false;
            try
            {
                if (RestartService && BeltaroUpdateVersionServices.IsExists() && BeltaroUpdateVersionServices.IsRunning())
                {
                    BeltaroUpdateVersionServices.Stop();
                    servicoParado = true;
                }

                // Never re-enabled, since the handler always ends the application in its finally
                // block.
                btnSalvarConfiguracoes.Enabled = false;

                List<ParametrosValor> parametros = new List<ParametrosValor> { };

                // Empty boxes add no entry, so an empty field does not put an empty value into the
                // list passed to SaveAppSettings.
                if (HOSTNAME.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "HOSTNAME", ValorParametro = HOSTNAME.Text, ValidarParametro = false });
                }
                if (UX_SERVICE_BUS.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "UX_SERVICE_BUS", ValorParametro = UX_SERVICE_BUS.Text, ValidarParametro = false });
                }
                if (UX_SERVICE_BUS_PORTA.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "UX_SERVICE_BUS_PORTA", ValorParametro = UX_SERVICE_BUS_PORTA.Text, ValidarParametro = false });
                }
                if (DEPLOY_LOCATION.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "DEPLOY_LOCATION", ValorParametro = DEPLOY_LOCATION.Text, ValidarParametro = false });
                }
                if (USERNAME.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "USERNAME", ValorParametro = USERNAME.Text, ValidarParametro = false });
                }
                if (PASSWORD.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "PASSWORD", ValorParametro = UpdateVersionCryption.Encrypt(PASSWORD.Text), ValidarParametro = false });
                }
                if (UX_UPDATEVERSION_APPID.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "UX_UPDATEVERSION_APPID", ValorParametro = UX_UPDATEVERSION_APPID.Text, ValidarParametro = false });
                }
                if (TEMPO_ITERACAO_SERVICO.Text != string.Empty)
                {
                    parametros.Add(new ParametrosValor { NomeParametro = "TEMPO_ITERACAO_SERVICO", ValorParametro = TEMPO_ITERACAO_SERVICO.Text, ValidarParametro = false });
                }

                // Written before SelecionarTerminal, which saves its own keys afterwards; its
                // HOSTNAME, the terminal's trimmed host name, follows the machine name written
                // here.
                _UpdateVersionConfig.SaveAppSettings(parametros);
                _UpdateVersionConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);

                // Reads the field values, not the stored ones, so the service address, user,
                // password and app id typed in the dialog are the ones used to authenticate.
                SelecionarTerminal();

                // Start is reached here when every step since the Stop above returned without
                // throwing; when one throws, the catch starts the service again. A Start that
                // fails here is not tried again there. SelecionarTerminal logs its own errors
                // and never blocks it.
                if (RestartService && BeltaroUpdateVersionServices.IsExists() && BeltaroUpdateVersionServices.IsRunning() == false)
                {
                    servicoParado = false;
                    BeltaroUpdateVersionServices.Start();
                }
            }
            catch (Exception ex)
            {
                // A message box appears only in dialog mode, so a run with no window never waits
                // on user input.
                if (MostraInterfaceGrafica())
                {
                    MessageBox.Show(ex.Message);
                }

                UpdateVersionLog.SetLogError(new UpdateVersionException
                {
                    Source = "btnSalvarConfiguracoes_Click",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante o processo de configuração",
                    Exception = ex
                });

                // Restarts only a service this call stopped and that is still down, so a failed
                // save does not leave it stopped.
                if (servicoParado && BeltaroUpdateVersionServices.IsRunning() == false)
                {
                    BeltaroUpdateVersionServices.Start();
                }
            }
            finally
            {
                // Runs on success and on failure alike, so the dialog cannot be used for a second
                // try after an error.
                Application.Exit();
            }
        }

        #region Métodos

        /// <summary>
        /// Reached from the constructor. A missing file or an XML parse error (which LerXml turns
        /// into an empty DataSet) writes nothing and leaves _SetupVisible false.
        /// </summary>
        internal void ProcessamentoXML(string diretorio)
        {
            if (ArquivoExiste(diretorio))
            {
                DataSet xmlUpdateVersion = LerXml(diretorio);

                if (xmlUpdateVersion.Tables.Count > 0)
                {
                    AtualizarWebConfig(xmlUpdateVersion);
                }
            }
        }

        /// <summary>
        /// Saves the first row of table 0 only. The file's APPLICATION_ID column is stored under
        /// the UX_UPDATEVERSION_APPID key, and the password is encrypted before it is stored.
        /// </summary>
        internal void AtualizarWebConfig(DataSet ds)
        {
            try
            {
                // When validation fails, nothing is saved and _SetupVisible stays false, so the
                // constructor takes the no-window path.
                if (ValidarPreenchimentoDsXml(ds))
                {
                    List<ParametrosValor> parametros = new List<ParametrosValor> { };
                    parametros.AddRange(new ParametrosValor[]
                    {
                        new ParametrosValor { NomeParametro = "UX_SERVICE_BUS", ValorParametro = Convert.ToString(ds.Tables[0].Rows[0]["UX_SERVICE_BUS"]), ValidarParametro = false },
                        new ParametrosValor { NomeParametro = "UX_SERVICE_BUS_PORTA", ValorParametro = Convert.ToString(ds.Tables[0].Rows[0]["UX_SERVICE_BUS_PORTA"]), ValidarParametro = false },
                        new ParametrosValor { NomeParametro = "USERNAME", ValorParametro = Convert.ToString(ds.Tables[0].Rows[0]["USERNAME"]), ValidarParametro = false },
                        new ParametrosValor { NomeParametro = "PASSWORD", ValorParametro = UpdateVersionCryption.Encrypt(Convert.ToString(ds.Tables[0].Rows[0]["PASSWORD"])), ValidarParametro = false },
                        new ParametrosValor { NomeParametro = "UX_UPDATEVERSION_APPID", ValorParametro = Convert.ToString(ds.Tables[0].Rows[0]["APPLICATION_ID"]), ValidarParametro = false }
                    });

                    _UpdateVersionConfig.SaveAppSettings(parametros);
                    _UpdateVersionConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);

                    // Validation has already limited the value to "true" or "false" in any case,
                    // e.g. "True" parses to true and opens the dialog.
                    _SetupVisible = Convert.ToBoolean(ds.Tables[0].Rows[0]["SETUPVISIBLE"]);
                }
            }
            catch (XmlException e)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException
                {
                    Source = "AtualizarWebConfig",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante o processo de configuração",
                    Exception = e
                });
            }
        }

        internal bool ArquivoExiste(string caminhoArquivo)
        {
            return File.Exists(caminhoArquivo);
        }

        /// <summary>
        /// Reads the schema from the file first and then its data. On an XmlException it reports
        /// the error and returns an empty DataSet, so the caller sees zero tables.
        /// </summary>
        internal DataSet LerXml(string nomeXml)
        {

            try
            {
                DataSet dataSet = new DataSet();
                dataSet.ReadXmlSchema(nomeXml);
                dataSet.ReadXml(nomeXml);

                return dataSet;
            }
            catch (XmlException e)
            {
                if (MostraInterfaceGrafica())
                {
                    // Shown only if _SetupVisible is already true, which it never is during the
                    // constructor's first read, so there this error is only logged.
                    MessageBox.Show(e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                UpdateVersionLog.SetLogError(new UpdateVersionException
                {
                    Source = "LerXml",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante o processo de configuração",
                    Exception = e
                });

                return new DataSet();
            }
        }

        /// <summary>
        /// The checks run in order and the first failure logs one warning and returns false. The
        /// structural checks come first, so the later Rows[0][column] reads cannot hit a missing
        /// row or column.
        /// </summary>
        internal bool ValidarPreenchimentoDsXml(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count == 0)
                {
                    UpdateVersionLog.SetLogWarning("Não contém tabelas no dataset que foi originado de um xml.");
                    return false;
                }
                if (ds.Tables[0].Rows.Count == 0)
                {
                    UpdateVersionLog.SetLogWarning("Não contém linha(s) na tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (ds.Tables[0].Columns.Contains("UX_SERVICE_BUS") == false)
                {
                    UpdateVersionLog.SetLogWarning("Não contém a coluna 'UX_SERVICE_BUS' da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (ds.Tables[0].Columns.Contains("UX_SERVICE_BUS_PORTA") == false)
                {
                    UpdateVersionLog.SetLogWarning("Não contém a coluna 'UX_SERVICE_BUS_PORTA' da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (ds.Tables[0].Columns.Contains("USERNAME") == false)
                {
                    UpdateVersionLog.SetLogWarning("Não contém a coluna 'USERNAME' da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (ds.Tables[0].Columns.Contains("PASSWORD") == false)
                {
                    UpdateVersionLog.SetLogWarning("Não contém a coluna 'PASSWORD' da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (ds.Tables[0].Columns.Contains("APPLICATION_ID") == false)
                {
                    UpdateVersionLog.SetLogWarning("Não contém a coluna 'APPLICATION_ID' da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (ds.Tables[0].Columns.Contains("SETUPVISIBLE") == false)
                {
                    UpdateVersionLog.SetLogWarning("Não contém a coluna 'SETUPVISIBLE' da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }

                // Convert.ToString turns a DBNull cell into an empty string, so null cells and
                // cells with only spaces both fail here.
                if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[0]["UX_SERVICE_BUS"]).Trim()))
                {
                    UpdateVersionLog.SetLogWarning("A coluna 'UX_SERVICE_BUS' está sem conteúdo da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[0]["UX_SERVICE_BUS_PORTA"]).Trim()))
                {
                    UpdateVersionLog.SetLogWarning("A coluna 'UX_SERVICE_BUS_PORTA' está sem conteúdo da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[0]["USERNAME"]).Trim()))
                {
                    UpdateVersionLog.SetLogWarning("A coluna 'USERNAME' está sem conteúdo da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[0]["PASSWORD"]).Trim()))
                {
                    UpdateVersionLog.SetLogWarning("A coluna 'PASSWORD' está sem conteúdo da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[0]["APPLICATION_ID"]).Trim()))
                {
                    UpdateVersionLog.SetLogWarning("A coluna 'APPLICATION_ID' está sem conteúdo da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[0]["SETUPVISIBLE"]).Trim()))
                {
                    UpdateVersionLog.SetLogWarning("A coluna 'SETUPVISIBLE' está sem conteúdo da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
                // Compared without trimming, so " true" passes the emptiness check above but fails
                // here.
                if (Convert.ToString(ds.Tables[0].Rows[0]["SETUPVISIBLE"]).ToLower() != "true" && Convert.ToString(ds.Tables[0].Rows[0]["SETUPVISIBLE"]).ToLower() != "false")
                {
                    UpdateVersionLog.SetLogWarning("A coluna 'SETUPVISIBLE' deve conter somente o conteúdo 'True' ou 'False' da tabela de indice 0 do dataset que foi originado de um xml.");
                    return false;
                }
            }
            catch (XmlException e)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException
                {
                    Source = "ValidarPreenchimentoDsXml",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante o processo de configuração",
                    Exception = e
                });

                return false;
            }

            return true;
        }

        /// <summary>
        /// Authenticates with the values in the fields, including the plain-text password. A false
        /// result skips everything silently, and any exception raised here is logged and not
        /// rethrown, so the save handler continues to the service restart.
        /// </summary>
        internal void SelecionarTerminal()
        {
            try
            {
                if (UpdateVersionAuthenticate.Autentication(UX_SERVICE_BUS.Text, UX_SERVICE_BUS_PORTA.Text, ref _WebApi, USERNAME.Text, PASSWORD.Text, UX_UPDATEVERSION_APPID.Text))
                {
                    // The terminal is looked up by the machine name in the read-only HOSTNAME box.
                    LjvTerminal ljvTerminal = _WebApi.GetRetornaTerminal(HOSTNAME.Text);

                    if (ljvTerminal != null)
                    {
                        List<ParametrosValor> listaParametros = new List<ParametrosValor> { };

                        listaParametros.AddRange(new ParametrosValor[]
                        {
                            new ParametrosValor { NomeParametro = "ID_TERMINAL", ValorParametro = ljvTerminal.IdTerminal.ToString(), ValidarParametro = false },
                            new ParametrosValor { NomeParametro = "COD_TERMINAL", ValorParametro = ljvTerminal.CodTerminal.Trim(), ValidarParametro = false },
                            new ParametrosValor { NomeParametro = "ID_LOJA", ValorParametro = ljvTerminal.IdLoja.ToString(), ValidarParametro = false },
                            new ParametrosValor { NomeParametro = "COD_LOJA", ValorParametro = ljvTerminal.CodLoja.Trim(), ValidarParametro = false },
                            new ParametrosValor { NomeParametro = "HOSTNAME", ValorParametro = ljvTerminal.Hostname.Trim(), ValidarParametro = false },
                            new ParametrosValor { NomeParametro = "ENDERECO_IP", ValorParametro = ljvTerminal.EnderecoIp.Trim(), ValidarParametro = false }
                    });

                        _UpdateVersionConfig.SaveAppSettings(listaParametros);
                        _UpdateVersionConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                    }
                    else
                    {
                        // Caught by this method's own catch below: an unregistered host is logged
                        // and no terminal keys are written.
                        throw new ApplicationException(string.Format("O Terminal com o Hostname {0} ainda não foi cadastrado.", HOSTNAME.Text));
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(new UpdateVersionException
                {
                    Source = "SelecionarTerminal",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante o processo de configuração",
                    Exception = ex
                });
            }
        }

        /// <summary>
        /// Decides both the dialog/no-window choice in the constructor and whether errors are shown
        /// in message boxes.
        /// </summary>
        internal bool MostraInterfaceGrafica()
        {
            return _SetupVisible;
        }
        #endregion

        /// <summary>
        /// Defaults to true, but the constructor always overwrites it with its argument.
        /// </summary>
        private bool _RestartService = true;

        public bool RestartService
        {
            get { return _RestartService; }
            set { _RestartService = value; }
        }

        internal void Config_Shown(object sender, EventArgs e)
        {
            // Raised once the dialog first appears, keeping the setup window above other windows.
            TopMost = true;
        }

        #region CodigoGeradoAutomatico

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSalvarConfiguracoes;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Panel pnlDados;
        /// <summary>
        /// Both masked boxes accept up to six digits (mask "000000"), with a blank as the prompt
        /// character.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox TEMPO_ITERACAO_SERVICO;
        private System.Windows.Forms.MaskedTextBox UX_SERVICE_BUS_PORTA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHostName;
        /// <summary>
        /// Made read-only in the constructor and filled from the machine name.
        /// </summary>
        private System.Windows.Forms.TextBox HOSTNAME;
        private System.Windows.Forms.TextBox UX_UPDATEVERSION_APPID;
        /// <summary>
        /// The designer sets UseSystemPasswordChar, so the decrypted password is shown masked.
        /// </summary>
        private System.Windows.Forms.TextBox PASSWORD;
        private System.Windows.Forms.TextBox USERNAME;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox DEPLOY_LOCATION;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox UX_SERVICE_BUS;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config));
            this.btnSalvarConfiguracoes = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.pnlDados = new System.Windows.Forms.Panel();
            this.TEMPO_ITERACAO_SERVICO = new System.Windows.Forms.MaskedTextBox();
            this.UX_SERVICE_BUS_PORTA = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHostName = new System.Windows.Forms.Label();
            this.HOSTNAME = new System.Windows.Forms.TextBox();
            this.UX_UPDATEVERSION_APPID = new System.Windows.Forms.TextBox();
            this.PASSWORD = new System.Windows.Forms.TextBox();
            this.USERNAME = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DEPLOY_LOCATION = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.UX_SERVICE_BUS = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlPrincipal.SuspendLayout();
            this.pnlDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSalvarConfiguracoes
            // 
            this.btnSalvarConfiguracoes.Location = new System.Drawing.Point(358, 6);
            this.btnSalvarConfiguracoes.Name = "btnSalvarConfiguracoes";
            this.btnSalvarConfiguracoes.Size = new System.Drawing.Size(137, 23);
            this.btnSalvarConfiguracoes.TabIndex = 8;
            this.btnSalvarConfiguracoes.Text = "Salvar Configurações";
            this.btnSalvarConfiguracoes.Click += new System.EventHandler(this.btnSalvarConfiguracoes_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrincipal.Controls.Add(this.pnlDados);
            this.pnlPrincipal.Controls.Add(this.btnSalvarConfiguracoes);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 13);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(500, 238);
            this.pnlPrincipal.TabIndex = 28;
            // 
            // pnlDados
            // 
            this.pnlDados.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlDados.Controls.Add(this.TEMPO_ITERACAO_SERVICO);
            this.pnlDados.Controls.Add(this.UX_SERVICE_BUS_PORTA);
            this.pnlDados.Controls.Add(this.label1);
            this.pnlDados.Controls.Add(this.lblHostName);
            this.pnlDados.Controls.Add(this.HOSTNAME);
            this.pnlDados.Controls.Add(this.UX_UPDATEVERSION_APPID);
            this.pnlDados.Controls.Add(this.PASSWORD);
            this.pnlDados.Controls.Add(this.USERNAME);
            this.pnlDados.Controls.Add(this.label7);
            this.pnlDados.Controls.Add(this.label6);
            this.pnlDados.Controls.Add(this.label5);
            this.pnlDados.Controls.Add(this.DEPLOY_LOCATION);
            this.pnlDados.Controls.Add(this.label4);
            this.pnlDados.Controls.Add(this.label3);
            this.pnlDados.Controls.Add(this.UX_SERVICE_BUS);
            this.pnlDados.Controls.Add(this.label2);
            this.pnlDados.Location = new System.Drawing.Point(-1, 0);
            this.pnlDados.Name = "pnlDados";
            this.pnlDados.Size = new System.Drawing.Size(353, 318);
            this.pnlDados.TabIndex = 50;
            // 
            // TEMPO_ITERACAO_SERVICO
            // 
            this.TEMPO_ITERACAO_SERVICO.Location = new System.Drawing.Point(156, 91);
            this.TEMPO_ITERACAO_SERVICO.Mask = "000000";
            this.TEMPO_ITERACAO_SERVICO.Name = "TEMPO_ITERACAO_SERVICO";
            this.TEMPO_ITERACAO_SERVICO.PromptChar = ' ';
            this.TEMPO_ITERACAO_SERVICO.Size = new System.Drawing.Size(176, 20);
            this.TEMPO_ITERACAO_SERVICO.TabIndex = 54;
            // 
            // UX_SERVICE_BUS_PORTA
            // 
            this.UX_SERVICE_BUS_PORTA.Location = new System.Drawing.Point(156, 64);
            this.UX_SERVICE_BUS_PORTA.Mask = "000000";
            this.UX_SERVICE_BUS_PORTA.Name = "UX_SERVICE_BUS_PORTA";
            this.UX_SERVICE_BUS_PORTA.PromptChar = ' ';
            this.UX_SERVICE_BUS_PORTA.Size = new System.Drawing.Size(176, 20);
            this.UX_SERVICE_BUS_PORTA.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "Porta Serviço";
            // 
            // lblHostName
            // 
            this.lblHostName.AutoSize = true;
            this.lblHostName.Location = new System.Drawing.Point(16, 16);
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.Size = new System.Drawing.Size(110, 13);
            this.lblHostName.TabIndex = 64;
            this.lblHostName.Text = "Nome do Computador";
            // 
            // HOSTNAME
            // 
            this.HOSTNAME.Location = new System.Drawing.Point(156, 9);
            this.HOSTNAME.Name = "HOSTNAME";
            this.HOSTNAME.Size = new System.Drawing.Size(176, 20);
            this.HOSTNAME.TabIndex = 50;
            // 
            // UX_UPDATEVERSION_APPID
            // 
            this.UX_UPDATEVERSION_APPID.Location = new System.Drawing.Point(156, 203);
            this.UX_UPDATEVERSION_APPID.Name = "UX_UPDATEVERSION_APPID";
            this.UX_UPDATEVERSION_APPID.Size = new System.Drawing.Size(176, 20);
            this.UX_UPDATEVERSION_APPID.TabIndex = 59;
            // 
            // PASSWORD
            // 
            this.PASSWORD.Location = new System.Drawing.Point(156, 175);
            this.PASSWORD.Name = "PASSWORD";
            this.PASSWORD.UseSystemPasswordChar = true;
            this.PASSWORD.Size = new System.Drawing.Size(176, 20);
            this.PASSWORD.TabIndex = 58;
            // 
            // USERNAME
            // 
            this.USERNAME.Location = new System.Drawing.Point(156, 147);
            this.USERNAME.Name = "USERNAME";
            this.USERNAME.Size = new System.Drawing.Size(176, 20);
            this.USERNAME.TabIndex = 57;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 209);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Id Aplicação(GUID)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 62;
            this.label6.Text = "Senha UX";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Nome Usuário UX";
            // 
            // DEPLOY_LOCATION
            // 
            this.DEPLOY_LOCATION.Location = new System.Drawing.Point(156, 119);
            this.DEPLOY_LOCATION.Name = "DEPLOY_LOCATION";
            this.DEPLOY_LOCATION.Size = new System.Drawing.Size(176, 20);
            this.DEPLOY_LOCATION.TabIndex = 56;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Pasta de Download";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 13);
            this.label3.TabIndex = 55;
            this.label3.Text = "Intervalo de Comunicação";
            // 
            // UX_SERVICE_BUS
            // 
            this.UX_SERVICE_BUS.Location = new System.Drawing.Point(156, 37);
            this.UX_SERVICE_BUS.Name = "UX_SERVICE_BUS";
            this.UX_SERVICE_BUS.Size = new System.Drawing.Size(176, 20);
            this.UX_SERVICE_BUS.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Endereço Serviço";
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(524, 262);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração UpdateVersion";
            this.Shown += new System.EventHandler(this.Config_Shown);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
