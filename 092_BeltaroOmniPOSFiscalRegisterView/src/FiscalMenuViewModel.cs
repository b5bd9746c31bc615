/*
 * View model of the fiscal menu: it builds one command per menu option and handles the dialogs
 * some of them open. Options 02 and 04 share FiscalMemoryParameterView and are told apart by the
 * Type that their DialogCreated handlers set (2 or 4) before the shared FiscalMenuOptions fills in
 * defaults; their DialogClosing handlers then read the fiscal printer into files and sign some of
 * them. Options 06 and 09 generate files through FiscalFileBase classes from a validated date
 * range. FiscalMenuArqMFCommand and FiscalMenuEnvioFiscoCmd receive this instance and call back
 * into DisplayMessage and CopyFileToFiscalMenuDirectory. Every printer access here goes through
 * MainWindowViewModel.Current.FiscalPrinter.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.FiscalFiles;
using Beltaro.OmniPOS.FiscalRegister.View;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel
{
    public class FiscalMenuViewModel : ViewModelBase
    {
        #region Construtor

        public FiscalMenuViewModel()
        {
            // In the designer the constructor stops here, so every command property stays null
            // there.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;

            FiscalMenuOption01 = new Command.FiscalMenuOption01Command(this);

            // Options 02 and 04 open the same view; only the handlers subscribed to them tell them
            // apart.
            FiscalMenuOption02 = new ShowDialogWindowCommand(this, typeof(FiscalMemoryParameterView), true);
            FiscalMenuOption02.DialogCreated += FiscalMenuOption02_DialogCreated;
            FiscalMenuOption02.DialogClosing += FiscalMenuOption02_DialogClosing;

            FiscalMenuOption03 = new Command.FiscalMenuArqMFCommand(this);

            FiscalMenuOption04 = new ShowDialogWindowCommand(this, typeof(FiscalMemoryParameterView), true);
            FiscalMenuOption04.DialogCreated += FiscalMenuOption04_DialogCreated;
            FiscalMenuOption04.DialogClosing += FiscalMenuOption04_DialogClosing;

            FiscalMenuOption05 = new Command.FiscalMenuOption05Command(this);

            FiscalMenuOption06 = new ShowDialogWindowCommand(this, typeof(FiscalSaleView), true);
            FiscalMenuOption06.DialogCreated += FiscalMenuOption06_DialogCreated;
            FiscalMenuOption06.DialogClosing += FiscalMenuOption06_DialogClosing;

            FiscalMenuOption07 = new Command.FiscalMenuOption07Command(this);

            FiscalMenuOption08 = new Command.FiscalMenuOption08Command(this);

            FiscalMenuOption09 = new ShowDialogWindowCommand(this, typeof(FiscalRegisterView), true);
            FiscalMenuOption09.DialogCreated += FiscalMenuOption09_DialogCreated;
            FiscalMenuOption09.DialogClosing += FiscalMenuOption09_DialogClosing;

            // PAF menu commands, exposed in the region below, where option 03 doubles as
            // FiscalMenuArqMF.
            FiscalMenuEnvioFisco = new Command.FiscalMenuEnvioFiscoCmd(this);
            FiscalMenuIdPafEcf = new Command.FiscalMenuIdPafEcfCommand(this);
            FiscalMenuLX = new Command.FiscalMenuLXCommand(this);
        }

        #endregion

        #region Propriedades

        public ICommand FiscalMenuOption01 { get; set; }
        /// <summary>
        /// Dialog options are typed as ShowDialogWindowCommand so the constructor can subscribe to
        /// their DialogCreated and DialogClosing events.
        /// </summary>
        public ShowDialogWindowCommand FiscalMenuOption02 { get; set; }
        public ICommand FiscalMenuOption03 { get; set; }
        public ICommand FiscalMenuOption04_NoFilters { get; set; }
        public ShowDialogWindowCommand FiscalMenuOption04 { get; set; }
        public ICommand FiscalMenuOption05 { get; set; }
        public ShowDialogWindowCommand FiscalMenuOption06 { get; set; }
        public ICommand FiscalMenuOption07 { get; set; }
        public ICommand FiscalMenuOption08 { get; set; }
        public ShowDialogWindowCommand FiscalMenuOption09 { get; set; }

        #endregion

        #region Eventos

        private void FiscalMenuOption02_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            (e.ViewModel as FiscalMemoryParameterViewModel).Type = 2;

            // Type must already be set here, because FiscalMenuOptions reads it to choose its
            // defaults and the counter source.
            FiscalMenuOptions(sender, e);
        }

        private void FiscalMenuOption02_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            // A dialog closed without confirmation does nothing.
            if (!e.DialogResult)
                return;


            // Invalid dates set Cancel, which keeps the dialog open so the user can correct them.
            if (!(e.ViewModel as FiscalMemoryParameterViewModel).VerifyDates())
            {
                e.Cancel = true;
                return;
            }

            StatusWindowViewModel.Display("Gerando informações. Aguarde.", "", true);

            // The default name is LMFS or LMFC depending on Summary, then today as yyyyMMdd and
            // .txt; type 4 replaces it with the same MFD_ serial-number name that option 04 uses.
            var fileName = (EnvironmentBase.CurrentDirectory + ((e.ViewModel as FiscalMemoryParameterViewModel).Summary ? "LMFS" : "LMFC") + DateTime.Today.ToString("yyyyMMdd") + ".txt");
            if ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 4)
                fileName = EnvironmentBase.CurrentDirectory + "MFD_" + MainWindowViewModel.Current.FiscalPrinter.SerialNumber.Trim() + "_" + DateTime.Today.ToString("yyyyMMdd") + ".mfd";

            // Seven paths. With UseDateTime the date range is read: type 2 with SendToFile reads
            // the fiscal memory into fileName, type 2 alone reads it with no file, and any other
            // type reads the MFD into fileName. Without it the same three cases use the counter
            // range, and type 4 with UseAll first takes the whole MFD. A failed read returns
            // before signing and before any message.
            if ((e.ViewModel as FiscalMemoryParameterViewModel).UseDateTime)
            {
                if ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 2 && (e.ViewModel as FiscalMemoryParameterViewModel).SendToFile)
                {
                    if (!MainWindowViewModel.Current.FiscalPrinter.ReadFiscalMemory((e.ViewModel as FiscalMemoryParameterViewModel).StartDate, (e.ViewModel as FiscalMemoryParameterViewModel).EndDate, (e.ViewModel as FiscalMemoryParameterViewModel).Summary, fileName))
                        return;
                }
                else if ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 2)
                {
                    if (!MainWindowViewModel.Current.FiscalPrinter.ReadFiscalMemory((e.ViewModel as FiscalMemoryParameterViewModel).StartDate, (e.ViewModel as FiscalMemoryParameterViewModel).EndDate, (e.ViewModel as FiscalMemoryParameterViewModel).Summary))
                        return;
                }
                else if (!MainWindowViewModel.Current.FiscalPrinter.ReadMFDFile("MFD", (e.ViewModel as FiscalMemoryParameterViewModel).StartDate, (e.ViewModel as FiscalMemoryParameterViewModel).EndDate, fileName, true))
                    return;
            }
            else if ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 4 && (e.ViewModel as FiscalMemoryParameterViewModel).UseAll)
            {
                if (!MainWindowViewModel.Current.FiscalPrinter.ReadMFDFile("MFD", fileName, true))
                    return;
            }
            else if ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 2 && (e.ViewModel as FiscalMemoryParameterViewModel).SendToFile)
            {
                if (!MainWindowViewModel.Current.FiscalPrinter.ReadFiscalMemory((e.ViewModel as FiscalMemoryParameterViewModel).StartCounter, (e.ViewModel as FiscalMemoryParameterViewModel).EndCounter, (e.ViewModel as FiscalMemoryParameterViewModel).Summary, fileName))
                    return;
            }
            else if ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 2)
            {
                if (!MainWindowViewModel.Current.FiscalPrinter.ReadFiscalMemory((e.ViewModel as FiscalMemoryParameterViewModel).StartCounter, (e.ViewModel as FiscalMemoryParameterViewModel).EndCounter, (e.ViewModel as FiscalMemoryParameterViewModel).Summary))
                    return;
            }
            else if (!MainWindowViewModel.Current.FiscalPrinter.ReadMFDFile("MFD", (e.ViewModel as FiscalMemoryParameterViewModel).StartCounter, (e.ViewModel as FiscalMemoryParameterViewModel).EndCounter, fileName, true))
                return;

            // Only type 4 output is signed: EAD plus the signed text goes to the same path with
            // .mfd replaced by .txt.
            if ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 4)
            {
                string assinatura = DigitalSignature.SignText(System.IO.File.ReadAllText(fileName));
                System.IO.File.WriteAllText(fileName.Replace(".mfd", ".txt"), "EAD" + assinatura);
            }

            StatusWindowViewModel.Display("", "", true);

            // Types 3 and 4, and type 2 sent to a file, report the file name; type 2 without a
            // file only reports that the reading finished.
            if ((e.ViewModel as FiscalMemoryParameterViewModel).Type.InList(new[] { 3, 4 }) || ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 2 && (e.ViewModel as FiscalMemoryParameterViewModel).SendToFile))
                (e.ViewModel as FiscalMemoryParameterViewModel).DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O arquivo:\n{0}\nFoi gerado com sucesso.", fileName) });
            else
                (e.ViewModel as FiscalMemoryParameterViewModel).DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("A leitura foi concluída.", fileName) });
        }

        private void FiscalMenuOption04_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            // A null printer shows the message and cancels before FiscalFileGenerationDataFilters
            // is read.
            if (MainWindowViewModel.Current.FiscalPrinter == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                e.Cancel = true;
                return;
            }

            // When FiscalFileGenerationDataFilters is false, the prompt is skipped: the closing
            // handler runs at once on this dialog's view model, and the dialog is cancelled. Type
            // and the FiscalMenuOptions defaults are never set on that path.
            if (MainWindowViewModel.Current.FiscalPrinter.FiscalFileGenerationDataFilters == false)
            {
                FiscalMenuOption04_DialogClosing(sender, new DialogClosingEventArgs(e.ViewModel, e.DialogControl, true));
                e.Cancel = true;
                return;
            }

            (e.ViewModel as FiscalMemoryParameterViewModel).Type = 4;

            // Type 4 is set first, so FiscalMenuOptions takes OperationCounter and may enable
            // IsUseAll.
            FiscalMenuOptions(sender, e);
        }

        private void FiscalMenuOption04_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            // Unlike option 02's handler, this one always reads the MFD by StartDate and EndDate,
            // and it checks both the read result and the file's existence before signing.
            if (!e.DialogResult)
                return;

            // An offline printer returns without any message or status window.
            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == FiscalPrinter.TriStateReturn.False)
                return;

            StatusWindowViewModel.Display("Gerando informações. Aguarde.", "", true);

            // MFD_, the trimmed serial number, an underscore, today as yyyyMMdd and .mfd, written
            // in the current directory rather than the MenuFiscal folder.
            var fileName = EnvironmentBase.CurrentDirectory + "MFD_" + MainWindowViewModel.Current.FiscalPrinter.SerialNumber.Trim() + "_" + DateTime.Today.ToString("yyyyMMdd") + ".mfd";

            if (!MainWindowViewModel.Current.FiscalPrinter.ReadMFDFile("MFD", (e.ViewModel as FiscalMemoryParameterViewModel).StartDate, (e.ViewModel as FiscalMemoryParameterViewModel).EndDate, fileName, true))
                return;

            if (!System.IO.File.Exists(fileName))
                return;

            // The signature goes beside the MFD file, as EAD plus the signed text, with .mfd
            // replaced by .txt.
            string assinatura = DigitalSignature.SignText(System.IO.File.ReadAllText(fileName));
            System.IO.File.WriteAllText(fileName.Replace(".mfd", ".txt"), "EAD" + assinatura);

            StatusWindowViewModel.Display("", "", true);

            DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O arquivo\n{0}\nFoi gerado com sucesso.", fileName) });
        }

        // Usado nas opções: 02, 04
        private void FiscalMenuOptions(object sender, DialogCreatedEventArgs e)
        {
            // Shared defaults for options 02 and 04; a null or offline printer cancels the dialog,
            // and only the null case shows a message.
            if (MainWindowViewModel.Current.FiscalPrinter == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                e.Cancel = true;
                return;
            }

            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == FiscalPrinter.TriStateReturn.False)
            {
                e.Cancel = true;
                return;
            }

            (e.ViewModel as FiscalMemoryParameterViewModel).UseDateTime = true;
            (e.ViewModel as FiscalMemoryParameterViewModel).StartDateMostra = DateTime.Today.ToShortDateString();
            (e.ViewModel as FiscalMemoryParameterViewModel).EndDateMostra = DateTime.Today.ToShortDateString();
            (e.ViewModel as FiscalMemoryParameterViewModel).IsComplete = ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 2);
            (e.ViewModel as FiscalMemoryParameterViewModel).IsByFile = ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 2);
            (e.ViewModel as FiscalMemoryParameterViewModel).IsUseAll = ((e.ViewModel as FiscalMemoryParameterViewModel).Type == 4 && MainWindowViewModel.Current.FiscalPrinter.FiscalFileGenerationOptionAll);

            // Both dates start at today; IsComplete and IsByFile are on only for type 2, and
            // IsUseAll only for type 4 when FiscalFileGenerationOptionAll is set. The counter
            // window ends at the current counter and starts 100 below it, floored at 1. For
            // example, a counter of 250 gives 150 to 250, while 40 gives 1 to 40. Type 2 uses
            // ZReportCounter and any other type uses OperationCounter.
            var value = (e.ViewModel as FiscalMemoryParameterViewModel).Type == 2 ? MainWindowViewModel.Current.FiscalPrinter.ZReportCounter : MainWindowViewModel.Current.FiscalPrinter.OperationCounter;
            (e.ViewModel as FiscalMemoryParameterViewModel).StartCounter = value - 100 < 1 ? 1 : value - 100;
            (e.ViewModel as FiscalMemoryParameterViewModel).EndCounter = value;
        }

        // OP06
        private void FiscalMenuOption06_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            (e.ViewModel as FiscalSaleViewModel).StartDateMostra = DateTime.Today.ToShortDateString();
            (e.ViewModel as FiscalSaleViewModel).EndDateMostra = DateTime.Today.ToShortDateString();
            (e.ViewModel as FiscalSaleViewModel).Fiscal5795 = true;
        }

        private void FiscalMenuOption06_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;

            // Invalid dates keep the dialog open through Cancel.
            if (!(e.ViewModel as FiscalSaleViewModel).VerifyDates())
            {
                e.Cancel = true;
                return;
            }

            StatusWindowViewModel.Display("Gerando informações. Aguarde.", "", true);

            FiscalFileBase file;
            // Fiscal5795, which the created handler turns on by default, picks FiscalFile5795,
            // otherwise FiscalFile0908; either one gets the dates and the printer before
            // GenerateFile.
            if (!(e.ViewModel as FiscalSaleViewModel).Fiscal5795)
                file = new FiscalFile0908();
            else
                file = new FiscalFile5795();

            file.StartDate = (e.ViewModel as FiscalSaleViewModel).StartDate;
            file.EndDate = (e.ViewModel as FiscalSaleViewModel).EndDate;
            file.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;

            // Any exception from generation is shown with its complete message and ends the
            // handler; Cancel is not set on this path.
            try
            {
                file.GenerateFile(false);
            }
            catch (Exception ex)
            {
                (e.ViewModel as FiscalSaleViewModel).DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Não foi possível gerar o arquivo.\n\n{0}", ex.GetCompleteExceptionMessage()) });
                return;
            }

            (e.ViewModel as FiscalSaleViewModel).DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O arquivo:\n{0}\nFoi gerado com sucesso.", file.FileName) });

            StatusWindowViewModel.Display("", "", true);
        }

        // OP09
        private void FiscalMenuOption09_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            (e.ViewModel as FiscalRegisterViewModel).StartDateMostra = DateTime.Today.ToShortDateString();
            (e.ViewModel as FiscalRegisterViewModel).EndDateMostra = DateTime.Today.ToShortDateString();
        }

        private void FiscalMenuOption09_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;

            if (!(e.ViewModel as FiscalRegisterViewModel).VerifyDates())
            {
                e.Cancel = true;
                return;
            }

            StatusWindowViewModel.Display("Gerando informações. Aguarde.", "", true);

            // Unlike option 06, the file name is set here as PAFREG plus today as yyyyMMdd and
            // .txt under the current directory, and the SKU list chosen in the dialog is passed
            // on.
            var file = new FiscalFileRegister();
            file.StartDate = (e.ViewModel as FiscalRegisterViewModel).StartDate;
            file.EndDate = (e.ViewModel as FiscalRegisterViewModel).EndDate;
            file.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;
            file.SkuList = (e.ViewModel as FiscalRegisterViewModel).SkuList;
            file.FileName = EnvironmentBase.CurrentDirectory + "\\PAFREG" + DateTime.Today.ToString("yyyyMMdd") + ".txt";

            // A failure is shown with its complete exception message and ends the handler without
            // a success message.
            try
            {
                file.GenerateFile(false);
            }
            catch (Exception ex)
            {
                (e.ViewModel as FiscalRegisterViewModel).DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Não foi possível gerar o arquivo.\n\n{0}", ex.GetCompleteExceptionMessage()) });
                return;
            }

            (e.ViewModel as FiscalRegisterViewModel).DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O arquivo {0} foi gerado com sucesso.", file.FileName) });

            StatusWindowViewModel.Display("", "", true);
        }

        #endregion

        #region Menu do PAF

        /// <summary>The MF file (option 03), the sending to the tax office, the PAF identification and the X reading of the PAF's menu.</summary>
        public ICommand FiscalMenuArqMF => FiscalMenuOption03;
        public ICommand FiscalMenuEnvioFisco { get; set; }
        public ICommand FiscalMenuIdPafEcf { get; set; }
        public ICommand FiscalMenuLX { get; set; }

        /// <summary>The PAF identification's text, shown by its dialog in PAF-NFC-e.</summary>
        private string _GeneralInfos;
        public string GeneralInfos
        {
            get { return _GeneralInfos; }
            set { SetProperty(ref _GeneralInfos, value, "GeneralInfos"); }
        }

        /// <summary>The application's main window, whose printer and version the menu's commands use.</summary>
        public MainWindowViewModel MainWindowViewModel => MainWindowViewModel.Current;

        /// <summary>The Z reduction the menu's reports ask for first, issued and recorded by the main window.</summary>
        public bool CloseFiscal(bool zReport, bool adjustTime = false)
        {
            return MainWindowViewModel.Current.CloseFiscal(zReport, adjustTime);
        }

        /// <summary>
        /// Copies a file the printer wrote into the fiscal menu's folder (MenuFiscal under the
        /// current directory) and gives its new path; deleteSource moves it instead.
        /// </summary>
        public string CopyFileToFiscalMenuDirectory(string fileName, bool deleteSource)
        {
            // A null CurrentDirectory becomes empty, so the folder is then MenuFiscal relative to
            // the process working directory; the folder is created on first use.
            var directory = System.IO.Path.Combine(EnvironmentBase.CurrentDirectory ?? "", "MenuFiscal");
            if (!System.IO.Directory.Exists(directory))
                System.IO.Directory.CreateDirectory(directory);

            // The target keeps the source's file name, so a file of that name already in the
            // folder is overwritten by the copy below.
            var target = System.IO.Path.Combine(directory, System.IO.Path.GetFileName(fileName));
            // When the source already lies in MenuFiscal (the full paths compared without regard
            // to case), it is returned unchanged, so it is neither copied onto itself nor deleted
            // by deleteSource.
            if (string.Equals(System.IO.Path.GetFullPath(target), System.IO.Path.GetFullPath(fileName), StringComparison.OrdinalIgnoreCase))
                return fileName;

            System.IO.File.Copy(fileName, target, true);
            // deleteSource true turns the copy into a move; FiscalMenuArqMFCommand passes false.
            if (deleteSource)
                System.IO.File.Delete(fileName);
            return target;
        }

        #endregion
    }
}
