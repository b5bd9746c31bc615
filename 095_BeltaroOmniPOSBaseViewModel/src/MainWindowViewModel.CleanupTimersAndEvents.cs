/*
 * Housekeeping and event handling for the main window. Old log files are purged by the date
 * encoded in their names. The NFC-e printer's serial port is found through WMI and saved as a
 * parameter. SAT status is polled once a minute in an endless loop that drives blinking alert
 * timers, and the store's receipt header is built into FiscalFile.Default. Loaded reads the fiscal
 * file before it looks at the fiscal type, and Unloaded releases the monitor object. The online
 * payment handlers turn payment-module events into status text, message boxes and modal dialogs,
 * sharing the application's "ActiveWindow" and "EscapePressed" properties with the rest of the
 * program.
 */
namespace Beltaro.OmniPOS.Base.ViewModel
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.Base.View;
    using Beltaro.OmniPOS.Catalog.Business;
    using Beltaro.OmniPOS.FiscalPrinter;
    using Beltaro.OmniPOS.FiscalRegister.Business;
    using Beltaro.OmniPOS.Invoice;
    using Beltaro.OmniPOS.OnlinePayment;
    using Beltaro.OmniPOS.Request.Business;
    using Beltaro.OmniPOS.Sale.Business;
    using Beltaro.OmniPOS.VisualTools;
    using Beltaro.OmniPOS.WalletPayment.QRBeltaro;
    using Beltaro.OmniPOS.WalletPayment.QRBeltaro.View;
    using Telerik.Windows.Controls;
    using SQLite;

    /// <summary>
    /// ViewModel is the MainWindow.
    /// </summary>
    public partial class MainWindowViewModel : ViewModelBase
    {
        #region Constants

        #endregion

        #region Constructors

        #endregion

        #region Commands

        #endregion

        #region Methods

        /// <summary>
        /// Deletes files in the Promo and FastLog folders whose names give a day more than five
        /// days before today. A file dated six days back is deleted; one dated exactly five days
        /// back stays, because the comparison is strictly less than.
        /// </summary>
        private void ClearFilesLogPromo()
        {
            try
            {
                if (Directory.Exists(Environment.CurrentDirectory + @"\Promo\"))
                {
                    foreach (string fileLog in Directory.GetFiles(Environment.CurrentDirectory + @"\Promo\"))
                    {
                        // After the folder, "log_" and ".txt" are removed, the first eight
                        // characters are read as yyyyMMdd. A name shorter than eight characters
                        // makes Substring throw, and the catch below ends the whole cleanup.
                        string fileDate = fileLog.Replace(Environment.CurrentDirectory + @"\Promo\log_", "").Replace(".txt", "").ToString();
                        // When the composed text does not parse, fileInfoDate keeps
                        // DateTime.MinValue, which falls before the cutoff, so that file is
                        // deleted.
                        DateTime.TryParse(fileDate.Substring(0, 4) + "-" + fileDate.Substring(4, 2) + "-" + fileDate.Substring(6, 2), out DateTime fileInfoDate);
                        if (fileInfoDate.Date < DateTime.Now.AddDays(-5).Date)
                        {
                            File.Delete(fileLog);
                        }
                    }
                }

                // The FastLog folder follows the same five-day rule and the same name layout as
                // Promo.
                if (Directory.Exists(Environment.CurrentDirectory + @"\FastLog\"))
                {
                    foreach (string fileLog in Directory.GetFiles(Environment.CurrentDirectory + @"\FastLog\"))
                    {
                        string fileDate = fileLog.Replace(Environment.CurrentDirectory + @"\FastLog\log_", "").Replace(".txt", "").ToString();
                        DateTime.TryParse(fileDate.Substring(0, 4) + "-" + fileDate.Substring(4, 2) + "-" + fileDate.Substring(6, 2), out DateTime fileInfoDate);
                        if (fileInfoDate.Date < DateTime.Now.AddDays(-5).Date)
                        {
                            File.Delete(fileLog);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex);
            } 
        }

        /// <summary>
        /// Purges the Log folder, both its dated subfolders and the files directly inside it,
        /// against the retention count in NUM_DIAS_EXPURGO_LOG_PDV.
        /// </summary>
        private void ClearFilesOmni()
        {
            try
            {
                // The count is negated so AddDays moves back in time. With the default of 30,
                // files dated more than 30 days before today are deleted.
                int purgeDayNum = Parameter.GetParameter<int>("NUM_DIAS_EXPURGO_LOG_PDV", 30, true) * -1;

                if (Directory.Exists(Environment.CurrentDirectory + @"\Log\"))
                {
                    string[] dirLogFolders = Directory.GetDirectories(Environment.CurrentDirectory + @"\Log\");
                    string[] logFiles = Directory.GetFiles(Environment.CurrentDirectory + @"\Log\");
                    string hostName = Environment.MachineName.ToString();
                    foreach (string directory in dirLogFolders)
                    {
                        string fileDate = directory.Replace(Environment.CurrentDirectory + @"\Log\", "");
                        // The folder name's first six characters give the year and month, and
                        // today's day is appended. As a result, the folder's date falls before
                        // today only for an earlier month, or when the composed date does not
                        // parse and stays at MinValue.
                        DateTime.TryParse(fileDate.Substring(0, 4) + "-" + fileDate.Substring(4, 2) + "-" + DateTime.Today.Day.ToString(), out DateTime date);
                        logFiles = Directory.GetFiles(directory);
                        if (logFiles.Count() > 0)
                        {
                            hostName = Environment.MachineName.ToString();
                            foreach (string logFile in logFiles)
                            {
                                // Strips the "BeltaroLog-" prefix, the machine name, every '-' and
                                // ".zip", so the first eight characters remaining are read as
                                // yyyyMMdd.
                                string fileRef = logFile.Replace(Environment.CurrentDirectory + @"\Log\" + fileDate.ToString() + @"\BeltaroLog-", "").Replace(hostName, "").Replace("-", "").Replace(".zip", "").ToString();
                                // A name containing "Log.cfg" returns from the whole method, so
                                // later files and folders are not looked at in this run.
                                if (fileRef.Contains("Log.cfg"))
                                    return;
                                // Example: with 30 days kept, a file whose name reads 31 days back
                                // is deleted, while one 30 days back stays.
                                DateTime.TryParse(fileRef.Substring(0, 4) + "-" + fileRef.Substring(4, 2) + "-" + fileRef.Substring(6, 2), out DateTime fileInfoDate);
                                if (fileInfoDate.Date < DateTime.Now.AddDays(purgeDayNum).Date)
                                {
                                    File.Delete(logFile);
                                }
                            }
                        }

                        // A folder is removed only once its month is past and the purge above has
                        // left it empty. Any failure is ignored so the remaining folders are still
                        // visited.
                        try
                        {
                            if (date.Date < DateTime.Now.Date && Directory.GetFiles(directory).Count() == 0)
                                Directory.Delete(directory);
                        }
                        catch
                        {
                        }
                    }

                    // Files directly in Log are expected to be named "BeltaroLog-", then the
                    // machine name, then the date, and they are purged by the same cutoff.
                    logFiles = Directory.GetFiles(Environment.CurrentDirectory + @"\Log\");
                    hostName = Environment.MachineName.ToString();
                    foreach (string logFile in logFiles)
                    {
                        string fileRef = logFile.Replace(Environment.CurrentDirectory + @"\Log\BeltaroLog-", "").Replace(hostName, "").Replace("-", "").Replace(".zip", "").ToString();
                        if (fileRef.Contains("Log.cfg"))
                            return;
                        DateTime.TryParse(fileRef.Substring(0, 4) + "-" + fileRef.Substring(4, 2) + "-" + fileRef.Substring(6, 2), out DateTime fileInfoDate);
                        if (fileInfoDate.Date < DateTime.Now.AddDays(purgeDayNum).Date)
                        {
                            File.Delete(logFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex);
            }
        }

        /// <summary>
        /// Runs the service log purge on a lowest-priority STA thread so the caller is not held up.
        /// Because it is a background thread, it does not keep the process alive at exit.
        /// </summary>
        private void ClearLogFilesServiceThread()
        {
            System.Threading.Thread clearThread = new System.Threading.Thread(() => ClearLogFilesService());
            clearThread.SetApartmentState(System.Threading.ApartmentState.STA);
            clearThread.IsBackground = true;
            clearThread.Priority = System.Threading.ThreadPriority.Lowest;
            clearThread.Start();
        }

        /// <summary>
        /// Deletes the services' .llf log files dated before the cutoff taken from
        /// NUM_DIAS_EXPURGO_LOG_SERVICO, which defaults to 30 days.
        /// </summary>
        private void ClearLogFilesService()
        {
            try
            {
                int purgeDayNum = Parameter.GetParameter<int>("NUM_DIAS_EXPURGO_LOG_SERVICO", 30, true) * -1;
                DateTime cutLogDate = DateTime.Now.AddDays(purgeDayNum);

                string omniPOSServicesPath = @"C:\Program Files\Beltaro Sistemas\Beltaro OmniPOS Services\Log\";
                string omniPOSServicesPathx86 = @"C:\Program Files (x86)\Beltaro Sistemas\Beltaro OmniPOS Services\Log\";
                // On a 64-bit Windows the Program Files (x86) path is chosen; otherwise the plain
                // Program Files path is used.
                string omniPOSServicesPathFinal = Environment.Is64BitOperatingSystem ? omniPOSServicesPathx86 : omniPOSServicesPath;

                if (Directory.Exists(omniPOSServicesPathFinal))
                {
                    System.Collections.Generic.List<FileInfo> filesToDelete = new DirectoryInfo(omniPOSServicesPathFinal)
                            .GetFiles("*.llf")
                            .ToList();

                    if (filesToDelete != null && filesToDelete.Count > 0)
                    {
                        filesToDelete.ForEach(delegate(FileInfo fileInfo)
                        {
                            // Only names that split on '-' into exactly three parts are
                            // considered, with the middle part read as yyyyMMdd. Other names are
                            // skipped.
                            string[] fileNameSplited = fileInfo.Name.Split(new char[] { '-' });

                            if (fileNameSplited != null && fileNameSplited.Length == 3)
                            {
                                // ParseExact throws when the middle part is not a valid yyyyMMdd
                                // date. The exception leaves ForEach, so files after it wait for a
                                // later run, and only the message is logged.
                                DateTime logDate = DateTime.ParseExact(fileNameSplited[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                                if (logDate.Date < cutLogDate.Date)
                                {
                                    fileInfo.Delete();
                                }
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex.Message);
            }
        }

        /// <summary>
        /// The config no fiscal printer.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool ConfigNoFiscalPrinter()
        {
            // Returns false when the printer cannot be found or the WMI lookup fails. When the
            // port parameter is blank but a printer name is set, the port is read from Windows and
            // stored. Otherwise it returns true, including when no COM port turns up.
            Logging.LogEnter();

            var basePrinter = Parameter.GetParameter<string>("IMPRESSORA_NFCE");
            var printerPort = Parameter.GetParameter<string>("IMPRESSORA_NFCE_PORTA");

            PrintTools printTools = new PrintTools { BasePrinter = basePrinter, PortName = printerPort };

            if (!printTools.CheckPrinterExists())
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Impressora NFC-e/CF-e não encontrada. Verifique as configurações.", Buttons = MessageWindowButton.None, Image = MessageWindowImage.Warning });

                Logging.LogExit();
                return false;
            }

            //Se a porta não está configurada...
            if (string.IsNullOrWhiteSpace(printerPort) && !string.IsNullOrWhiteSpace(basePrinter))
            {
                StatusWindowViewModel.Display(string.Format("Testando a comunicação com a impressora {0}. Aguarde.", basePrinter));

                System.Management.ManagementObjectSearcher searcher = null;
                System.Management.ManagementObjectCollection printerCollection = null;

                try
                {
                    // Backslashes and single quotes are escaped for the WQL string literal. LIKE
                    // '%name' matches every printer whose name ends with the parameter, such as a
                    // shared printer listed with a server path in front.
                    string printerFilter = basePrinter.Replace("\\", "\\\\").Replace("'", "\\'");
                    searcher = new System.Management.ManagementObjectSearcher(string.Format("SELECT * from Win32_Printer WHERE Name LIKE '%{0}'", printerFilter));

                    //Busca os dados da impressora no windows na query do Win32_Printer. O parâmetro "IMPRESSORA_NFCE" contém o nome da impressora.
                    printerCollection = searcher.Get();

                    foreach (System.Management.ManagementBaseObject printer in printerCollection)
                    {
                        foreach (System.Management.PropertyData printerProp in ((System.Management.ManagementObject)printer).Properties)
                        {
                            //Busca a propriedade "PortName" que possui o dado da porta da impressora.
                            if (printerProp.Name == "PortName")
                            {
                                // A port without "COM" leaves printerPort unchanged. The break
                                // ends only this printer's property scan, so later printers in the
                                // collection are still checked.
                                if (!((string)printerProp.Value).Contains("COM"))
                                    break;

                                //Pega o valor retornado e deixa apenas a "COM[x]" que guarda o valor da porta.
                                printerPort = printerProp.Value.ToString().Substring(printerProp.Value.ToString().IndexOf("COM"), 5).Replace("_", "").Replace(":", "");
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logging.LogExit(ex.GetCompleteExceptionMessage(), true);
                    return false;
                }
                finally
                {
                    // Disposing in finally releases the WMI searcher and results on both success
                    // and failure.
                    if (searcher != null)
                        searcher.Dispose();

                    if (printerCollection != null)
                        printerCollection.Dispose();
                }

                // The parameter is written only when the value changed. If no COM port was found,
                // printerPort still holds the value read at the start, so nothing is written.
                if (printerPort != Parameter.GetParameter<string>("IMPRESSORA_NFCE_PORTA"))
                    Parameter.SetParameter("IMPRESSORA_NFCE_PORTA", printerPort);

                StatusWindowViewModel.Display(string.Empty);
            }

            Logging.LogExit();
            return true;
        }

        /// <summary>
        /// Reset timer e current pending alert.
        /// </summary>
        private void ResetSATPendingAlertBlinkTimer()
        {
            // Disabling stops further Elapsed calls before disposal. Clearing the field lets
            // ThreadVerifySAT create a fresh timer, and zero turns the indicator off. The timer
            // must not be null; ThreadVerifySAT checks this before each call.
            this._SATPendingAlertBlinkTimer.Enabled = false;
            this._SATPendingAlertBlinkTimer.Dispose();
            this._SATPendingAlertBlinkTimer = null;
            this.SATPendingAlert = 0;
        }

        /// <summary>
        /// Reset timer e current pending alert.
        /// </summary>
        private void ResetOMSPendingAlertBlinkTimer()
        {
            // Same stop-dispose-clear sequence as the SAT reset, applied to the OMS alert timer.
            this._OMSPendingAlertBlinkTimer.Enabled = false;
            this._OMSPendingAlertBlinkTimer.Dispose();
            this._OMSPendingAlertBlinkTimer = null;
            this.OMSPendingAlert = 0;
        }

        /// <summary>
        /// Reset timer e current pending alert.
        /// </summary>
        private void ResetOMSFaturamentoPendingAlertBlinkTimer()
        {
            // Same sequence again, for the OMS invoicing alert timer.
            this._OMSFaturamentoPendingAlertBlinkTimer.Enabled = false;
            this._OMSFaturamentoPendingAlertBlinkTimer.Dispose();
            this._OMSFaturamentoPendingAlertBlinkTimer = null;
            this.OMSFaturamentoPendingAlert = 0;
        }

        /// <summary>
        /// Reset timer e current pending alert.
        /// </summary>
        private void SATPendingBlinkTimer(short? satPendingAlertPriority)
        {
            // Elapsed handler: each tick flips the alert between 0 and the given priority, which
            // makes it blink. With priority 3, the property goes 3, 0, 3, 0. Because the timer has
            // no synchronizing object, this runs on a pool thread.
            this.SATPendingAlert = ((short?)this.SATPendingAlert) == 0 ? satPendingAlertPriority : (short?)0;
        }

        /// <summary>
        /// Reset timer e current pending alert.
        /// </summary>
        private void OMSPendingBlinkTimer(short? omsPendingAlertPriority)
        {
            // Same toggle between 0 and the priority, for the OMS alert.
            this.OMSPendingAlert = ((short?)this.OMSPendingAlert) == 0 ? omsPendingAlertPriority : (short?)0;
        }

        /// <summary>
        /// Reset timer e current pending alert.
        /// </summary>
        private void OMSFaturamentoPendingBlinkTimer(short? omsFaturamentoPendingAlertPriority)
        {
            // Same toggle, for the OMS invoicing alert.
            this.OMSFaturamentoPendingAlert = ((short?)this.OMSFaturamentoPendingAlert) == 0 ? omsFaturamentoPendingAlertPriority : (short?)0;
        }

        /// <summary>
        /// Método que verifica os status da SAT na mudança de view e agenda a nova verificação.
        /// </summary>
        public void ThreadVerifySAT()
        {
            // Holds the priority that last got a timer. Starting at 0 means the first nonzero
            // priority starts blinking.
            short? currentSATPendingAlert = 0;
           // The loop never ends and every path sleeps one minute, so this method has to run on a
           // thread of its own.
           while (true)
           {
                try
                {
                    StatusSAT = Beltaro.OmniPOS.Invoice.ConsultaStatusSAT.ConsultarStatus();

                    // The code "10000" is treated as online; any other code marks the SAT offline
                    // and stops the blinking.
                    if (StatusSAT.EEEEE == "10000")
                    {
                        this.SATOnLine = true;
                        FiscalFile.Default.SATOnline = this.SATOnLine;
                        
                        DateTime content = Convert.ToDateTime(StatusSAT.DH_CFE);
                        DateTime timeNow = DateTime.Now;
                        // The int cast truncates, so 2.9 days counts as 2. A DH_CFE later than now
                        // gives a negative count.
                        int diferenceDays = (int)timeNow.Subtract(content).TotalDays;
                        
                        if (StatusSAT.NrCFeInicial == "Não existe CF-e pendente.")
                        {
                            SATPendingAlert = 1; //Verde SAT Atualizada
                        }
                        else
                        {
                            // 2 days or fewer (including negative) gives 1, 3 to 5 gives 2, 6 or 7
                            // gives 3, and 8 or more gives 4. For example, 4 days gives 2.
                            SATPendingAlert = (short)(diferenceDays <= 2 ? 1 : //Verde
                                           (diferenceDays >= 3 && diferenceDays <= 5 ? 2 : //Amarelo
                                             (diferenceDays >= 6 && diferenceDays <= 7 ? 3 : 4)));//Laranja : Vermelho
                        }

                        short? satPendingAlertPriority = SATPendingAlert;

                        // Keeps the priority between 0 and 4 before it is used as the interval's
                        // divisor.
                        if (satPendingAlertPriority < 0)
                            satPendingAlertPriority = 0;
                        else if (satPendingAlertPriority > 4)
                            satPendingAlertPriority = 4;

                        // When the priority changed while a timer runs, the reset nulls the field
                        // so the next block builds a timer at the new rate. An unchanged priority
                        // leaves the running timer alone.
                        if (satPendingAlertPriority != 0 && (int?)satPendingAlertPriority != (int?)currentSATPendingAlert && _SATPendingAlertBlinkTimer != null)
                        {
                            this.ResetSATPendingAlertBlinkTimer();
                        }

                        if (satPendingAlertPriority != 0 && (int?)satPendingAlertPriority != (int?)currentSATPendingAlert && _SATPendingAlertBlinkTimer == null)
                        {
                            this._SATPendingAlertBlinkTimer = new System.Timers.Timer();
                            // The lambda captures the local declared in this pass, so each timer
                            // keeps the priority it was created for.
                            this._SATPendingAlertBlinkTimer.Elapsed += (sender, e) => SATPendingBlinkTimer(satPendingAlertPriority);
                            // Integer division speeds the blink with priority: 1 gives 500 ms, 2
                            // gives 250 ms, 3 gives 166 ms and 4 gives 125 ms.
                            this._SATPendingAlertBlinkTimer.Interval = 500 / satPendingAlertPriority.Value;
                            this._SATPendingAlertBlinkTimer.Enabled = true;
                        }
                        else if (satPendingAlertPriority.GetValueOrDefault() == 0 && _SATPendingAlertBlinkTimer != null)
                        {
                            this.ResetSATPendingAlertBlinkTimer();
                        }

                        // Recorded after the timer work so the next pass can compare against it.
                        currentSATPendingAlert = satPendingAlertPriority;

                        System.Threading.Thread.Sleep(new TimeSpan(0, 1, 0));
                    }
                    else
                    {
                        // Offline: any blinking stops before the SAT is marked offline.
                        if (_SATPendingAlertBlinkTimer != null)
                        {
                            this.ResetSATPendingAlertBlinkTimer();
                        }
                        this.SATOnLine = false;
                        FiscalFile.Default.SATOnline = this.SATOnLine;

                        System.Threading.Thread.Sleep(new TimeSpan(0, 1, 0));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including a DH_CFE that Convert.ToDateTime cannot read, is
                    // logged and the status is checked again after the usual interval.
                    Logging.Write(Logging.Event.Error, ex);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 1, 0));
                }
            }
        }

        /// <summary>
        /// Recebe um objeto com as informações da impressora no parâmetro "printerInfo"
        /// <para>e monta um cabeçalho para que seja usado na impressão do cupom.</para>
        /// </summary>
        /// <param name="printerInfo"></param>
        private static void ReceiptHeader(LjvEcf printerInfo)
        {
            // Width of the receipt line in characters, used both for wrapping and for centering.
            var receitLength = 40;
            string receitHeader = string.Empty;

            LjvLoja store =  printerInfo.LjvLojaRef;

            if (store != null)
            {
                var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");
                var terminal = ModelBase<LjvTerminalModel>.Query<LjvTerminal>(x => x.IdTerminal == idTerminal && x.IdLoja == store.IdLoja).FirstOrDefault();
                // The regex splits after every 40 characters, because \G anchors each split to the
                // end of the previous one. A 95-character line becomes parts of 40, 40 and 15
                // characters, each centered on its own line.
                var storePartition = System.Text.RegularExpressions.Regex.Split(store.CodLoja + " - " + store.NomeFantasiaApelido, $@"(?<=\G.{{{receitLength}}})");

                foreach (var part in storePartition)
                {
                    receitHeader = receitHeader + part.PadCenter(receitLength) + "\n";
                }

                var storePartition2 = System.Text.RegularExpressions.Regex.Split(store.Logradouro + " " + store.Numero, $@"(?<=\G.{{{receitLength}}})");

                foreach (var part in storePartition2)
                {
                    receitHeader = receitHeader + part.PadCenter(receitLength) + "\n";
                }

                receitHeader = receitHeader + (store.Cidade + " - " + store.DescUf).PadCenter(receitLength) + "\n";
                // The 14 zero placeholders keep leading zeros, so a 13-digit value is printed with
                // a leading 0. A CnpjCpf containing non-digits makes ToUInt64 throw, and nothing
                // in this method catches it.
                receitHeader = receitHeader + "CNPJ: " + Convert.ToUInt64(store.CnpjCpf).ToString(@"00\.000\.000\/0000\-00") + "\n";
                receitHeader = receitHeader + "IE: " + store.InscrEstadual + "\n";
                // The terminal line appears only when a terminal with ID_TERMINAL exists in this
                // store.
                if(terminal != null)
                    receitHeader = receitHeader + "Cód. Terminal: " + terminal.CodTerminal + "\n";

                receitHeader += "----------------------------------------\n";
            }
            
            // This is written even when the store is null, in which case the header becomes empty.
            FiscalFile.Default.ReceiptHeaderNFCe = receitHeader;
        }

        #region [não documentado ainda]

        /// <summary>The NFC-e/NF-e monitor the window holds while loaded; released by Unloaded.</summary>
        public Beltaro.OmniPOS.MonitorNfceNfe.Business.MonitorNfceNfeObj MonitorNfceNfeObj { get; set; }

        /// <summary>
        /// The loaded: the fiscal settings (Config\PAF-ECF.bin) are read, as the remote control's
        /// sale reads them, and the fiscal printer of the types that use one (the ECF, the NFC-e's
        /// monitor, as CreateECFObject's branches name them) is set up; when either cannot be, the
        /// system says so and closes.
        /// </summary>
        public void Loaded()
        {
            try
            {
                // If the fiscal file fails to load, the error is shown and the application shuts
                // down before any fiscal type is examined.
                FiscalFile.Default.LoadFiscalFile();
            }
            catch (Exception ex)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = ex.Message + "\n\nO sistema será encerrado.", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                Application.Current?.Shutdown();
                return;
            }
            FiscalFile.Default.FiscalTypeOriginal = FiscalFile.Default.FiscalType;
            // Only the ECF and MonitorNFCE types build the printer object. When CreateECFObject
            // reports false, shutdown follows with no message from this method.
            if ((FiscalFile.Default.FiscalType == FiscalTypeEnum.ECF || FiscalFile.Default.FiscalType == FiscalTypeEnum.MonitorNFCE) && !CreateECFObject())
                Application.Current?.Shutdown();
        }

        /// <summary>
        /// The unloaded.
        /// </summary>
        public void Unloaded()
        {
            // Destroy is followed by clearing the property, so a second Unloaded finds null and
            // does nothing.
            if (this.MonitorNfceNfeObj != null)
            {
                this.MonitorNfceNfeObj.Destroy();
            }
            this.MonitorNfceNfeObj = null;
        }

        /// <summary>
        /// The on line payment_ collect status.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnlinePayment_CollectStatus(object sender, CollectStatusEventArgs e)
        {
            // The flag is read and then cleared, so one Escape press cancels one collect. The
            // property must hold a bool, or the cast throws.
            e.Cancel = (bool)Application.Current.GetPropertyValue("EscapePressed");
            Application.Current.SetPropertyValue("EscapePressed", false);
        }

        /// <summary>
        /// The on line payment_ default value.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnlinePayment_DefaultValue(object sender, RequestDataEventArgs e)
        {
        }

        /// <summary>
        /// The on line payment_ display menu.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnlinePayment_DisplayMenu(object sender, DisplayMenuEventArgs e)
        {
            // The menu dialog is owned by the main window, and its view model receives the event
            // args.
            var dialog = new OnlinePaymentMenuView { Owner = MainWindow.Current };
            var dataContext = dialog.DataContext as OnlinePaymentMenuViewModel;

            dataContext.DisplayMenuArgs = e;

            // Remembers the window active before the dialog, falling back to MainWindow, so it can
            // be restored once the dialog closes.
            var window = Application.Current.GetPropertyValue("ActiveWindow") as Window;
            if (window == null) window = Application.Current.MainWindow;

            // While the dialog is open, code that reads "ActiveWindow" gets the dialog.
            Application.Current.SetPropertyValue("ActiveWindow", dialog);

            // Exceptions from ShowDialog are swallowed so the previous active window is still
            // restored below.
            try
            {
                dialog.ShowDialog();
            }
            catch
            {
            }

            StatusWindowViewModel.RequiresActivation = true;
            Application.Current.SetPropertyValue("ActiveWindow", window);

            e = dataContext.DisplayMenuArgs;
        }

        /// <summary>
        /// The on line payment_ display message.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnlinePayment_DisplayMessage(object sender, DisplayMessageEventArgs e)
        {
            StatusWindowViewModel.Display(e.Message);
        }

        private void OnlinePayment_DisplayError(object sender, DisplayErrorEventArgs e)
        {
            // Clears any waiting text before the modal message is shown.
            StatusWindowViewModel.Display(string.Empty);
            var messageWindow = new DisplayMessageWindowEventArgs()
            {
                Message = e.Message,
                Buttons = e.Buttons,
                Image = e.Image
            };
            DisplayMessage(messageWindow);
        }

        private void OnlinePayment_ConfirmInformation(object sender, ConfirmInfoEventArgs e)
        {
            // The button the operator picks is returned to the payment module through e.Return.
            e.Return = DisplayMessage(new DisplayMessageWindowEventArgs { Message = e.Message, Buttons = e.Buttons, Image = e.Image }).Result;
        }

        private void OnlinePayment_RequestData(object sender, RequestDataEventArgs e)
        {
            StatusWindowViewModel.Display(string.Empty);

            // A password request opens no data dialog. When SOLICITA_GERENTE_CANCELAMENTO is set,
            // a RequestOperator result of 0 or less sets Back.
            if (e.IsPassword)
            {
                if (Parameter.GetParameter<bool>("SOLICITA_GERENTE_CANCELAMENTO"))
                    e.Back = this.RequestOperator(OperatorTypeEnum.Manager) <= 0;

                return;
            }

            // Uses the same owner, active-window swap and restore pattern as the menu dialog.
            var dialog = new OnlinePaymentDataView { Owner = MainWindow.Current };
            var dataContext = dialog.DataContext as OnlinePaymentDataViewModel;

            dataContext.RequestArgs = e;

            // Falls back to MainWindow when no active window is recorded, so the restore below
            // always has a target.
            var window = Application.Current.GetPropertyValue("ActiveWindow") as Window;
            if (window == null) window = Application.Current.MainWindow;

            Application.Current.SetPropertyValue("ActiveWindow", dialog);

            try
            {
                dialog.ShowDialog();
            }
            catch
            {
            }

            StatusWindowViewModel.RequiresActivation = true;
            Application.Current.SetPropertyValue("ActiveWindow", window);

            e = dataContext.RequestArgs;
        }

        private void OnlinePayment_WaitWindow(object sender, WaitWindowEventArgs e)
        {
            StatusWindowViewModel.Display(e.Message);
        }

        private void OnlinePayment_ActiveServerChanged(object sender, ActiveServerChangedEventArgs e)
        {
            // The server the payment module reports as active is kept in the TEF_SERVIDOR
            // parameter.
            Parameter.SetParameter("TEF_SERVIDOR", e.ActiveServer);
        }

        private void OnlinePayment_DisplayQRCode(object sender, DisplayQRCodeEventArgs e)
        {
            System.Drawing.Bitmap qrCode = null;
            string qrCodeException = "";
            // A failed image build does not stop the display. The view gets a null image along
            // with the error text and the raw QR string.
            try
            {
                qrCode = QRBeltaroTools.GetQRCodeImageFromString(e.qrCodeImage, false);
            }
            catch (Exception ex)
            {
                qrCodeException = $"Erro criando a imagem do QRCode.\r\n\r\n{ex.GetCompleteExceptionMessage()}";
            }

            string title = "Aguardando a leitura do QRCode pelo cliente.\r\nPressione \"Esc\" para cancelar.";
            // The title tells the operator that Esc cancels while the customer scans the code.
            QRCodeBeltaroView.DisplayQrCode(qrCode, title, null, e.Title, true, false, false, qrCodeException, false, e.qrCodeImage);
        }

        private void OnlinePayment_DisplayQRCodeClose(object sender, DisplayQRCodeEventArgs e)
        {
            // Closes the QR code view opened by the DisplayQRCode handler.
            QRCodeBeltaroView.DisplayQrCodeClose();
        }

        private void OnlinePayment_DialupOperator(object sender, DialupOperatorEventArgs e)
        {
        }

        #endregion

        #endregion

    }
}
