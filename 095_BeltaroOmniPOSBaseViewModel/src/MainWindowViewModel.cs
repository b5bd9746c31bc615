/*
 * Starts and configures the fiscal printer (ECF) for the main window and keeps the companion
 * application that sends Z reports and stock files to the tax authority running and watched.
 * CreateECFObject builds the printer object and resolves its serial port and speed, by discovery
 * or from parameters. It then opens the printer with retries, syncs its records in the database
 * and handles pending Z reports. When sending is enabled, it calls VerifyZReportStockApp to start
 * the companion app and VerifyZReportStockPendencies to set the lock flags. Last, it starts
 * ZReportStockSendVerifyThreadFunc, which refreshes the pending counts and the send button brushes
 * every 500 ms. Messages raised by the companion library come back through
 * CtrlSendZReportStockBase_DisplayMessageStatic.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.FiscalFiles;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.OnlinePayment;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// Classe de controle da interface do menu principal
    /// </summary>
    public partial class MainWindowViewModel : ViewModelBase
    {
        #region "Métodos"

        /// <summary>
        /// Cria o objeto de controle do ECF
        /// </summary>
        public bool CreateECFObject()
        {
            // Returns true when startup may go on and false when the caller should stop. True is
            // also returned when the printer can't be opened but the terminal is MonitorNFCE, or
            // falls back to NFC-e with FiscalPrinter set to null, so later code must allow a null
            // printer. The steps run in a fixed order: create the object, resolve the port, open
            // it, check the clock, sync database records, handle the companion app and Z report
            // state, then start background checks.
            Logging.LogEnter();

            StatusWindowViewModel.Display("Iniciando comunicação com o ECF.", "", true);

            // A null result means the configured printer name could not be turned into a printer
            // object, and startup ends here.
            this.FiscalPrinter = Beltaro.OmniPOS.FiscalPrinter.FiscalPrinterBase.GetNewObject(FiscalFile.Default.PrinterName);
            if (this.FiscalPrinter == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Não foi possível configurar a impressora fiscal \"{0}\".\n\nO sistema será encerrado.", FiscalFile.Default.PrinterName), Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                Logging.LogExit();
                return false;
            }
            this.FiscalPrinter.HabilitaLogPrinter = Parameter.GetParameter<bool>("HABILITA_LOG_ECF", false, true);

            // Obtém a porta e a velocidade da impressora fiscal
            string portName = Parameter.GetParameter<string>("ECF_PORTA");
            int baudRate = Parameter.GetParameter<int>("ECF_VELOCIDADE");

            bool found = false;
            Tuple<bool, string, int> search;

            // Automatic discovery runs only when AutoConfig is set and ExpirationDate is not yet
            // past. If the user declines the search, the method returns false and the system does
            // not continue.
            if (FiscalFile.Default.AutoConfig && FiscalFile.Default.ExpirationDate >= DateTime.Now)
            {
                if (DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Confirma a busca automática do ECF {0}?", FiscalFile.Default.PrinterName), Image = MessageWindowImage.Question, Buttons = MessageWindowButton.YesNo }).Result == MessageWindowReturn.No)
                    return false;

                // The tuple returned by discovery is read as Item1 = found, Item2 = port name,
                // Item3 = baud rate. The search starts from the stored port.
                search = DiscoveryFiscalPrinter(portName);
                if (search.Item1)
                {
                    portName = search.Item2;
                    baudRate = search.Item3;
                    // After a successful discovery, the grand total and serial number read from
                    // the printer are stored in FiscalFile.
                    FiscalFile.Default.UpdateData(this.FiscalPrinter.GrandTotal, this.FiscalPrinter.SerialNumber);
                    found = true;
                }

                if (!found)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Não foi possível encontrar o ECF \"{0}\".\n\nO sistema será encerrado.", FiscalFile.Default.PrinterName), Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                    Logging.LogExit();
                    return false;
                }

                // The discovered port and speed are saved as parameters, so the next start can use
                // them without searching again.
                Parameter.SetParameter("ECF_PORTA", portName);
                Parameter.SetParameter("ECF_VELOCIDADE", baudRate);
            }

            // These fallbacks apply after any discovery. For example, an empty ECF_PORTA with
            // ECF_VELOCIDADE 0 gives COM1 at the printer's DefaultBaudRate.
            if (string.IsNullOrEmpty(portName))
                portName = "COM1";
            if (baudRate == 0)
                baudRate = this.FiscalPrinter.DefaultBaudRate;

            this.FiscalPrinter.PortName = portName;
            this.FiscalPrinter.BaudRate = baudRate;

            // -1 marks "not configured". A value that can't be read shows a message and also ends
            // at -1. Values 0 to 3 map to the four Handshake members listed below, and anything
            // else leaves ConfigHandshake null, so no handshake is set from here.
            int protocoloControleSerial = -1;
            try
            {
                protocoloControleSerial = Parameter.GetParameter<int>("PROTOCOLO_CONTROLE_SERIAL", -1, true);
            }
            catch
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Parâmetro com valor inválido.\r\nParâmetro: PROTOCOLO_CONTROLE_SERIAL" });
                protocoloControleSerial = -1;
            }
            switch (protocoloControleSerial)
            {
                case 0:
                    this.FiscalPrinter.ConfigHandshake = Handshake.None;
                    break;
                case 1:
                    this.FiscalPrinter.ConfigHandshake = Handshake.XOnXOff;
                    break;
                case 2:
                    this.FiscalPrinter.ConfigHandshake = Handshake.RequestToSend;
                    break;
                case 3:
                    this.FiscalPrinter.ConfigHandshake = Handshake.RequestToSendXOnXOff;
                    break;
                default:
                    this.FiscalPrinter.ConfigHandshake = null;
                    break;
            }

            // Printer events are attached before any open attempt below.
            SetFiscalPrinterEvents();

            // A MonitorNFCE terminal tries to open the printer only once. Failure is not fatal:
            // only pre-service cancellations are lost, and the method returns true and skips the
            // clock, database and Z report steps that follow.
            if (FiscalFile.Default.FiscalType == FiscalTypeEnum.MonitorNFCE)
            {
                this.FiscalPrinter.IgnoreDisplayError = true;

                if (!this.FiscalPrinter.OpenPrinter())
                {
                    this.FiscalPrinter.IgnoreDisplayError = false;

                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não é possível utilizar a impressora fiscal.\n\nOs cancelamentos de pré atendimentos não serão possíveis nesse terminal.", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                    Logging.LogExit();
                    return true;
                }
            }
            else
            {
                // Other modes retry the open with display errors ignored. After each failed open,
                // discovery runs. A hit saves the new port and speed and leaves the loop as found;
                // otherwise the user chooses whether to try again, and No leaves the loop as not
                // found.
                this.FiscalPrinter.IgnoreDisplayError = true;
                found = true;
                while (!this.FiscalPrinter.OpenPrinter())
                {
                    search = DiscoveryFiscalPrinter(portName);
                    if (search.Item1)
                    {
                        portName = search.Item2;
                        baudRate = search.Item3;
                        Parameter.SetParameter("ECF_PORTA", portName);
                        Parameter.SetParameter("ECF_VELOCIDADE", baudRate);
                        found = true;
                        break;
                    }

                    if (DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A impressora não pôde ser encontrada. Deseja tentar novamente?", Image = MessageWindowImage.Question, Buttons = MessageWindowButton.YesNo }).Result == MessageWindowReturn.No)
                    {
                        found = false;
                        break;
                    }
                }

                // Display errors are no longer ignored. When the loop ended as not found, one last
                // open is tried so that any display error can surface.
                this.FiscalPrinter.IgnoreDisplayError = false;
                if (!found && !this.FiscalPrinter.OpenPrinter())
                {
                    // With _ForceNFe, both the current and the original fiscal type become NFCE.
                    // The NFCE branch then drops the printer object and returns true, so emission
                    // goes the NF-e way.
                    if (_ForceNFe)
                    {
                        FiscalFile.Default.FiscalType = FiscalTypeEnum.NFCE;
                        FiscalFile.Default.FiscalTypeOriginal = FiscalFile.Default.FiscalType;
                    }
                    if (FiscalFile.Default.FiscalType == FiscalTypeEnum.NFCE)
                    {
                        // Sem impressora na máquina, porém é configurado como NFC-e. Segue o caminho de emissão por NF-e
                        this.FiscalPrinter = null;
                        Logging.LogExit("Alterado ambiente para NF-e.");
                        return true;
                    }

                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não é possível utilizar a impressora fiscal.\n\nO sistema será encerrado.", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                    Logging.LogExit("", true);
                    return false;
                }
            }
            this.FiscalPrinter.IgnoreDisplayError = false;

            // Sincroniza a configuração da impressora
            this.FiscalPrinter.DisablePrinterBuffer = Parameter.GetParameter<bool>("TEF_SEM_BUFFER_IMPRESSAO");

            // The daylight time check runs before VerifyPrinterTime. A failed time check ends
            // startup with false.
            this.CheckDaylightTime();

            StatusWindowViewModel.Display("Verificando horário do ECF.", "", true);
            if (!this.FiscalPrinter.VerifyPrinterTime())
                return false;

            // Atualiza o Ljv_Ecf e o Ljv_Ecf_Config se eles não existirem
            DateTime dataHoraUltimaAlteracao = this.FiscalPrinter.FirmwareDateTime;
            // The printer's database record is found by serial number. A missing record is created
            // with the store id, serial and model name, and a failed save ends startup.
            LjvEcf fiscalPrinterInfo = LjvEcfModel.Query<LjvEcf>(it => it.NumeroSerie == this.FiscalPrinter.SerialNumber).FirstOrDefault();
            if (fiscalPrinterInfo == null)
            {
                fiscalPrinterInfo = new LjvEcf
                {
                    IdLoja = Parameter.GetParameter<int>("ID_LOJA"),
                    NumeroSerie = this.FiscalPrinter.SerialNumber,
                    Modelo = FiscalFile.Default.PrinterName
                };
                if (!fiscalPrinterInfo.Save())
                    return false;
            }
            // A configuration row is added only when the printer has none. It always uses
            // IdEcfConfig 1, and the counters are cast to short. DataHoraSb takes the firmware
            // date when the value read earlier is above MinValue and now otherwise; any exception
            // also falls back to now. DataHoraUsuario falls back to now the same way.
            if (fiscalPrinterInfo.LjvEcfConfigList.Count == 0)
            {
                DateTime dataHoraSb = DateTime.MinValue;
                try
                {
                    dataHoraSb = dataHoraUltimaAlteracao > DateTime.MinValue ? this.FiscalPrinter.FirmwareDateTime : DateTime.Now;
                }
                catch
                {
                    dataHoraSb = DateTime.Now;
                }

                fiscalPrinterInfo.LjvEcfConfigList.Add(new LjvEcfConfig
                {
                    IdEcfConfig = 1,
                    CroUsuario = (short)this.FiscalPrinter.UserRestartCounter,
                    DataHoraSb = dataHoraSb,
                    DataHoraUsuario = this.FiscalPrinter.UserDateTime > DateTime.MinValue ? this.FiscalPrinter.UserDateTime : DateTime.Now,
                    EstadoOperacao = 0,
                    GtUsuario = this.FiscalPrinter.UserGrandTotal,
                    NumeroUsuario = (short)this.FiscalPrinter.UserNumber,
                    VersaoBiblioteca = this.FiscalPrinter.LibraryVersion,
                    VersaoSb = this.FiscalPrinter.FirmwareVersion
                });
                if (!fiscalPrinterInfo.Save())
                    return false;
            }

            // Obtém as unidades da federação atendidas pelo convênio ICMS 25/16 que devem usar o ICMS 20%
            FiscalFile.Default.UfAderenteConvIcms2516 = Parameter.GetParameter<string>("UF_ADERENTE_CONV_ICMS_25_16", "", true).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(it => it == fiscalPrinterInfo.LjvLojaRef.DescUf).Count() > 0;

            // Grava o nome da impressora em uso
            Parameter.SetParameter("ECF_NOME", FiscalFile.Default.PrinterName);

            // Encerra o relatorio gerencial se ele estiver aberto
            if (this.FiscalPrinter.ReceiptOpen == TriStateReturn.True)
                this.FiscalPrinter.CloseManagementReport();

            // Abre a aplicação de controle de envio de arquivos
            if (FiscalFile.Default.EnviaReducaoZ || FiscalFile.Default.EnviaEstoque)
            {
                // The companion app is handled only for ECF terminals in the main application. A
                // running instance is given up to 10 seconds to end. If it is still running after
                // that, it is stopped, there is a 500 ms pause, and VerifyZReportStockApp starts
                // it again.
                if (EnvironmentBase.AppBeltaroOmniPOS && FiscalFile.Default.FiscalType == FiscalTypeEnum.ECF)
                {
                    DateTime from = DateTime.Now;
                    bool timeout = false;
                    if (Beltaro.OmniPOS.CtrlSendZReportStock.Tools.VerifyApplication("CtrlSendZReportStock.App"))
                        DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Aguardando a finalização da aplicação de envio de arquivos à SEFAZ." });
                    while (Beltaro.OmniPOS.CtrlSendZReportStock.Tools.VerifyApplication("CtrlSendZReportStock.App"))
                    {
                        // The elapsed time is shown as hh:mm:ss; for example, after 3.5 seconds
                        // the bottom line reads (00:00:03). The loop polls without sleeping until
                        // the app ends or 10 seconds pass.
                        DisplayStatus(this, new DisplayMessageWindowEventArgs { BottomMessage = string.Format("({0:hh\\:mm\\:ss})", new TimeSpan(0, 0, 0, 0, (int)(DateTime.Now - from).TotalMilliseconds)) });
                        if ((DateTime.Now - from).TotalSeconds >= 10D)
                        {
                            timeout = true;
                            break;
                        }
                    }
                    // Empty arguments clear the status display.
                    DisplayStatus(this, new DisplayMessageWindowEventArgs());
                    if (timeout)
                    {
                        Beltaro.OmniPOS.CtrlSendZReportStock.Tools.StopApplication("CtrlSendZReportStock.App");
                        Thread.Sleep(500);
                    }
                    this.VerifyZReportStockApp();
                    // The main window and the message handler are registered with the companion
                    // library only on this path, so its messages reach DisplayMessageStatic from
                    // here on.
                    Beltaro.OmniPOS.CtrlSendZReportStock.CtrlSendZReportStockBase.MainWindowView = Application.Current.MainWindow;
                    Beltaro.OmniPOS.CtrlSendZReportStock.CtrlSendZReportStockBase.DisplayMessageStatic += this.CtrlSendZReportStockBase_DisplayMessageStatic;
                }
            }

            // Trata outras situações da impressora que impossibilitam o prosseguimento normal da aplicação
            bool zReportIssued = false;
            // When a Z report is pending and the user accepts, CloseFiscal issues it, and the
            // check for failed fiscal record generation below is skipped.
            if (this.FiscalPrinter.PrinterState == PrinterStatus.OnRZ)
            {
                if (DisplayMessage(new DisplayMessageWindowEventArgs { Message = "É necessária a emissão do documento de redução Z.\nDeseja efetuar a emissão agora?", Image = MessageWindowImage.Question, Buttons = MessageWindowButton.YesNo }).Result == MessageWindowReturn.Yes)
                {
                    this.CloseFiscal(true, false);
                    zReportIssued = true;
                }
            }

            if (!zReportIssued)
            {
                // A registry marker dated today means fiscal records failed after a Z report, and
                // the user is offered to generate them. If the user answers No, the marker stays
                // and the same question comes back at the next start that day. A marker that is
                // older or can't be parsed is deleted.
                if (DateTime.TryParse(RegistryTools.CurrentUserReadValue("GenerateFiscalRegisterFail", "Date"), out DateTime GenerateFiscalRegisterFail) && GenerateFiscalRegisterFail.Date == DateTime.Now.Date)
                {
                    if (DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Os registros fiscais não foram gerados apos a redução Z.\nDeseja gera-los agora?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result == MessageWindowReturn.Yes)
                        this.GenerateFiscalFilesAfterZReport();
                }
                else
                    RegistryTools.CurrentUserDeleteKey("GenerateFiscalRegisterFail");
            }

            DateTime lastZReportDateTime = MainWindowViewModel.Current.FiscalPrinter.LastZReportDateTime;
            DateTime lastDocumentDateTime = MainWindowViewModel.Current.FiscalPrinter.LastDocumentDateTime;
            // Tax rates and non-fiscal types are programmed only when no Z report has been
            // recorded, or when the last Z report time equals the last document time.
            if (lastZReportDateTime == DateTime.MinValue || lastZReportDateTime == lastDocumentDateTime)
            {
                ProgramarAliquotas();
                ProgramarTiposNaoFiscais();
            }

            // Atualiza a impressora no gerador de terminal
            this.TerminalManager.FiscalPrinter = this.FiscalPrinter;

            // Verifica a presença de erro de display na impressora
            VerifyFiscalPrinter(false);

            // Z report recovery and UX monitoring are skipped while a Z report is still pending,
            // for example when the user declined it above.
            if (this.FiscalPrinter.PrinterState != PrinterStatus.OnRZ)
            {
                // Verificar se necessita executar a rotina de correção de sequencia de redução Z quebrada
                if (Parameter.GetParameter<bool>("HABILITA_RECUPERACAO_RZ", false, true))
                    CheckLostZReduction(false, null, null, 0);

                if (Parameter.GetParameter<bool>("HABILITA_MONITORAMENTO_UX", false, true))
                    MonitoramentoUXOnLine();
            }

            // Abre a aplicação de controle de envio de arquivos ao fisco e procura as pendências a serem enviadas: Verificação acelerada
            if (FiscalFile.Default.EnviaReducaoZ || FiscalFile.Default.EnviaEstoque)
            {
                // The check mode follows the enabled types: no argument when both Z reports and
                // stock are sent, otherwise the single enabled type is passed.
                if (EnvironmentBase.AppBeltaroOmniPOS && FiscalFile.Default.FiscalType == FiscalTypeEnum.ECF)
                {
                    if (FiscalFile.Default.EnviaReducaoZ && FiscalFile.Default.EnviaEstoque)
                        Beltaro.OmniPOS.CtrlSendZReportStock.CtrlSendZReportStockBase.InitVerifyBeltaroOmniPOSOkMessages();
                    else if (FiscalFile.Default.EnviaReducaoZ)
                        Beltaro.OmniPOS.CtrlSendZReportStock.CtrlSendZReportStockBase.InitVerifyBeltaroOmniPOSOkMessages(ZReportStockTypeEnum.ReducaoZ);
                    else
                        Beltaro.OmniPOS.CtrlSendZReportStock.CtrlSendZReportStockBase.InitVerifyBeltaroOmniPOSOkMessages(ZReportStockTypeEnum.Estoque);
                    // justUnlock keeps its default of false here, so this call can both set and
                    // clear the lock flags.
                    VerifyZReportStockPendencies(showMessage: true);
                    // The watcher runs as a background thread at the lowest priority, so it does
                    // not keep the process alive on exit.
                    var ZReportStockSendVerifyThread = new Thread(() => this.ZReportStockSendVerifyThreadFunc());
                    ZReportStockSendVerifyThread.Name = "ZReportStockSendVerifyThread";
                    ZReportStockSendVerifyThread.IsBackground = true;
                    ZReportStockSendVerifyThread.Priority = ThreadPriority.Lowest;
                    ZReportStockSendVerifyThread.Start();
                }
            }

            Logging.LogExit();
            return true;
        }

        /// <summary>
        /// The four brushes are fixed: green and light green mean nothing is pending, red and light
        /// pink mean at least one file is pending.
        /// </summary>
        public Brush ZReportStockSendButtonStrokeOk { get => Brushes.Green; }

        public Brush ZReportStockSendButtonFillOk { get => Brushes.LightGreen; }

        public Brush ZReportStockSendButtonStrokeNotOk { get => Brushes.Red; }

        public Brush ZReportStockSendButtonFillNotOk { get => Brushes.LightPink; }

        /// <summary>
        /// Runs without end. Every 500 ms it counts the enabled types' files that are generated,
        /// sent but not received, received but not processed, or failed to send, and publishes the
        /// counts and the matching brushes. Any exception in a pass is swallowed.
        /// </summary>
        private void ZReportStockSendVerifyThreadFunc()
        {
            while (true)
            {
                try
                {
                int _ZReportSendPendenciesCount = 0;
                int _StockSendPendenciesCount = 0;
                if (FiscalFile.Default.EnviaReducaoZ)
                    _ZReportSendPendenciesCount = CtrlSendZReportStockBase.GetZReportStockFileStatusCount(null, ZReportStockTypeEnum.ReducaoZ, new List<ZReportStockStatusEnum> { ZReportStockStatusEnum.GeradoSucesso, ZReportStockStatusEnum.EnviadoNaoRecebido, ZReportStockStatusEnum.EnviadoRecebidoNaoProcessado, ZReportStockStatusEnum.ErroAoEnviar });
                if (FiscalFile.Default.EnviaEstoque)
                    _StockSendPendenciesCount = CtrlSendZReportStockBase.GetZReportStockFileStatusCount(null, ZReportStockTypeEnum.Estoque, new List<ZReportStockStatusEnum> { ZReportStockStatusEnum.GeradoSucesso, ZReportStockStatusEnum.EnviadoNaoRecebido, ZReportStockStatusEnum.EnviadoRecebidoNaoProcessado, ZReportStockStatusEnum.ErroAoEnviar });
                // Any pending file of either type turns the button red. For example, 0 Z report
                // files and 2 stock files give the NotOk stroke and fill.
                ZReportStockSendButtonStroke = (_ZReportSendPendenciesCount > 0 || _StockSendPendenciesCount > 0) ? ZReportStockSendButtonStrokeNotOk : ZReportStockSendButtonStrokeOk;
                ZReportStockSendButtonFill = (_ZReportSendPendenciesCount > 0 || _StockSendPendenciesCount > 0) ? ZReportStockSendButtonFillNotOk : ZReportStockSendButtonFillOk;
                this.ZReportSendPendenciesCount = _ZReportSendPendenciesCount;
                this.StockSendPendenciesCount = _StockSendPendenciesCount;

                // Only the master terminal generates the monthly stock XML files.
                if (Parameter.GetParameter<bool>("INDICA_TERMINAL_MESTRE"))
                {
                    // The check interval is in seconds and defaults to 600 when the parameter is
                    // missing or invalid.
                    int blocoX_Estoque_Intervalo_Verificar = 600;
                    try
                    {
                        blocoX_Estoque_Intervalo_Verificar = Parameter.GetParameter<int>("BLOCO_X_ESTOQUE_INTERVALO_VERIFICAR", 600, true);
                    }
                    catch
                    {
                        blocoX_Estoque_Intervalo_Verificar = 600;
                    }
                    // Runs when no refresh time is recorded, or when at least the interval has
                    // passed since it. For example, with an interval of 600, a refresh 700 seconds
                    // ago triggers a run.
                    if (!_RefreshStockXmlFileDateTime.HasValue || (DateTime.Now - (_RefreshStockXmlFileDateTime ?? DateTime.MinValue)).TotalSeconds >= blocoX_Estoque_Intervalo_Verificar)
                    {
                        // Each unprocessed monthly stock header of this store gets its XML file
                        // generated. Only a successful generation marks the header as processed
                        // and saves it, so a failed one is tried again in a later run.
                        DatabaseModel.Connection.CreateCommand(string.Format("Select * From Ljv_Blocox_Estoque_Mensal_Cabecalho Where Id_Loja = {0} And Processado = 0", Parameter.GetParameter<int>("ID_LOJA"))).ExecuteQuery<LjvBlocoxEstoqueMensalCabecalho>().ToList()?.ForEach(
                            new Action<LjvBlocoxEstoqueMensalCabecalho>(blocoxEstoqueMensalCabecalho =>
                            {
                                if (StockXmlFileTools.GenerateStockXmlFile(blocoxEstoqueMensalCabecalho.IdLoja, blocoxEstoqueMensalCabecalho.DataReferencia, false))
                                {
                                    blocoxEstoqueMensalCabecalho.Processado = true;
                                    blocoxEstoqueMensalCabecalho.Save();
                                }
                            })
                        );
                    }
                }
                }
                catch
                {
                    // A failed pass is tried again after the pause below.
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Does anything only when the companion app is not running. Bad SEFAZ addresses set
        /// ZReportStocSEFAZUrlNotConfig, and this method never clears that flag, so later calls on
        /// the same instance skip starting the app. Exceptions are swallowed.
        /// </summary>
        public void VerifyZReportStockApp(bool showMessage = true)
        {
            if (!Beltaro.OmniPOS.CtrlSendZReportStock.Tools.VerifyApplication("CtrlSendZReportStock.App"))
            {
                // Inicia o aplicativo de envio de arquivos ao fisco
                DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Iniciando a aplicação de envio de arquivos ao fisco." });
                try
                {
                    // Faz as checagens anetes de iniciar o aplicativo
                    string nfceUrlEntregaArqsRZ = Parameter.GetParameter<string>("SEFAZ_URL_ENTREGA_ARQS_RZ");
                    string nfceUrlEntregaArqsStock = Parameter.GetParameter<string>("SEFAZ_URL_ENTREGA_ARQS_STOCK");
                    string verifyMessage = CtrlSendZReportStockBase.VerifyUriAddresses(nfceUrlEntregaArqsRZ, nfceUrlEntregaArqsStock);
                    if (!string.IsNullOrWhiteSpace(verifyMessage))
                    {
                        if (showMessage)
                            this.DisplayMessage(new DisplayMessageWindowEventArgs { Message = verifyMessage, Image = MessageWindowImage.Error });
                        ZReportStocSEFAZUrlNotConfig = true;
                    }
                    if (!this.ZReportStocSEFAZUrlNotConfig)
                    {
                        // If the app's config file is missing, it is written with assembly probing
                        // paths Custom, Servicepack and Application. An existing file is left as
                        // it is.
                        string fileName = $"{AppDomain.CurrentDomain.BaseDirectory.AddBS()}CtrlSendZReportStock.App.exe.config";

                        if (!File.Exists(fileName))
                        {
                            string content = $"<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<configuration>\r\n    <runtime>\r\n      <assemblyBinding xmlns=\"urn:schemas-microsoft-com:asm.v1\">\r\n        <probing privatePath=\"Custom;Servicepack;Application\"/>\r\n      </assemblyBinding>\r\n    </runtime>\r\n</configuration>";
                            File.WriteAllText(fileName, content);
                        }

                        // With messages on, a failed start is retried. The check against iCountMax
                        // comes before the increment, so the app is started up to five times, with
                        // about a second between tries. With messages off, it is started only
                        // once.
                        int iCount = 0;
                        int iCountMax = 3;

                        while (true)
                        {
                            Beltaro.OmniPOS.CtrlSendZReportStock.Tools.StartApplication("CtrlSendZReportStock.App", new string[] { nfceUrlEntregaArqsRZ, nfceUrlEntregaArqsStock });
                            Thread.Sleep(500);
                            // The app counts as blocked when it is still not running 500 ms after
                            // the start call.
                            ZReportStockAppOffSystemBlocked = !Beltaro.OmniPOS.CtrlSendZReportStock.Tools.VerifyApplication("CtrlSendZReportStock.App");
                            if (ZReportStockAppOffSystemBlocked && showMessage)
                            {
                                if (iCount > iCountMax)
                                    break;

                                Thread.Sleep(500);
                                iCount += 1;
                                continue;
                            }
                            break;
                        }
                        if (ZReportStockAppOffSystemBlocked && showMessage)
                        {
                            string str = $"Não foi possível iniciar a aplicacão de controle de envio de arquivos ao fisco.\n\n{$"{EnvironmentBase.CurrentDirectory.AddBS()}Application\\CtrlSendZReportStock.App.exe"}\n\nPor favor, verifque.";
                            this.DisplayMessage(new DisplayMessageWindowEventArgs { Message = str, Image = MessageWindowImage.Error });
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets ZReportSystemLocked and StockSystemLocked from pending files; a null type checks
        /// both. A type locks only when it is enabled, its pending check fails and its block flag
        /// is on. With justUnlock, a lock can be cleared but never set. For example, if the system
        /// is locked and files are still pending, it stays locked; if none are pending, it is
        /// unlocked.
        /// </summary>
        public void VerifyZReportStockPendencies(bool justUnlock = false, bool showMessage = true, ZReportStockTypeEnum? zReportStockType = null)
        {
            // The library's last displayed message is cleared before the checks run.
            CtrlSendZReportStockBase.DisplayedMessage = "";
            bool ZReportSystemLocked_ = false, StockSystemLocked_ = false;
            if (zReportStockType == null || zReportStockType == ZReportStockTypeEnum.ReducaoZ)
            {
                if (FiscalFile.Default.EnviaReducaoZ)
                    ZReportSystemLocked_ = (!CtrlSendZReportStockBase.VerifyPendencies(ZReportStockTypeEnum.ReducaoZ, FiscalFile.Default.BloqueiaPorPendenciasDeReducaoZ, showMessage, null, Parameter.GetParameter<bool>("SEFAZ_ENTREGA_ARQS_BLOQUER_ATE_ENVIAR_TUDO", false, true)) && FiscalFile.Default.BloqueiaPorPendenciasDeReducaoZ);
                if (justUnlock && !ZReportSystemLocked_)
                    ZReportSystemLocked = ZReportSystemLocked_;
                else if (!justUnlock)
                    ZReportSystemLocked = ZReportSystemLocked_;
            }

            // Stock follows the same rules as Z reports above, using the stock block flag.
            if (zReportStockType == null || zReportStockType == ZReportStockTypeEnum.Estoque)
            {
                if (FiscalFile.Default.EnviaEstoque)
                    StockSystemLocked_ = (!CtrlSendZReportStockBase.VerifyPendencies(ZReportStockTypeEnum.Estoque, FiscalFile.Default.BloqueiaPorPendenciasDeEstoque, showMessage, null, Parameter.GetParameter<bool>("SEFAZ_ENTREGA_ARQS_BLOQUER_ATE_ENVIAR_TUDO", false, true)) && FiscalFile.Default.BloqueiaPorPendenciasDeEstoque);
                if (justUnlock && !StockSystemLocked_)
                    StockSystemLocked = StockSystemLocked_;
                else if (!justUnlock)
                    StockSystemLocked = StockSystemLocked_;
            }
        }

        /// <summary>
        /// Turns the library's message into a message window. The image is cast by its numeric
        /// value.
        /// </summary>
        private void CtrlSendZReportStockBase_DisplayMessageStatic(object sender, Beltaro.OmniPOS.CtrlSendZReportStock.CtrlSendZReportStockBase.DisplayMessageEventArgs e)
        {
            DisplayMessageWindowEventArgs messageArgs = new DisplayMessageWindowEventArgs
            {
                Message = e.Message,
                Image = (MessageWindowImage)e.Image
            };
            // Messages raised from another thread are queued to the WPF dispatcher with
            // BeginInvoke, so the window is shown on the UI thread without blocking the sender.
            if (e.InSeparatedThread)
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.DisplayMessage(messageArgs);
                }));
            else
                this.DisplayMessage(messageArgs);
        }

        #endregion
    }
}
