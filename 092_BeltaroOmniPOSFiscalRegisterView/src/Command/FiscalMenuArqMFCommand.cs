/*
 * Command behind the fiscal menu's MF file option. It first checks the fiscal mode and the
 * printer, then has the fiscal printer write an MF file under the current directory. It copies
 * that file into the fiscal menu folder through the view model and writes a signed .txt beside the
 * copy. The view model passed to the constructor supplies both the message display and the copy
 * step.
 */
using System.Text;
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.SendZReportStockMonitor.View;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    public class FiscalMenuArqMFCommand : ICommand
    {
        private FiscalMenuViewModel _ViewModel;

        public FiscalMenuArqMFCommand(FiscalMenuViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Each stop before the file exists shows a message, except an offline printer, which
        /// returns silently; the status window appears only once these checks pass.
        /// </summary>
        public void Execute(object parameter)
        {
            // Verificando se esta em modo fiscal ou se ha comunicação
            if (FiscalFile.Default.FiscalType == FiscalTypeEnum.NonFiscal)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs {Message = "Sem comunicação com ECF."});
                return;
            }

            if (MainWindowViewModel.Current.FiscalPrinter == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                return;
            }

            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.False)
                return;

            Beltaro.OmniPOS.Base.ViewModel.StatusWindowViewModel.Display("Gerando informações. Aguarde.", "", true);
            // The name is MF_, the trimmed serial number, an underscore, today as yyyyMMdd and
            // .mf, under the current directory, so a second run on the same day reuses the same
            // name.
            var fileName = EnvironmentBase.CurrentDirectory + "MF_" + MainWindowViewModel.Current.FiscalPrinter.SerialNumber.Trim() + "_" + DateTime.Today.ToString("yyyyMMdd") + ".mf";
            MainWindowViewModel.Current.FiscalPrinter.ReadMFDFile("MF", fileName, true);

            // The file's existence, not the printer call, decides success here.
            if (!System.IO.File.Exists(fileName))
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Não foi possível gerar o arquivo \"{0}\".", fileName) });
                return;
            }

            // Reassigned so the signing below and the final message both use the copy in the
            // fiscal menu folder; with deleteSource false the original stays where the printer
            // wrote it.
            fileName = _ViewModel.CopyFileToFiscalMenuDirectory(fileName, false);

            // Criando a assinatura: NomeDoArquivo.txt
            string assinatura = DigitalSignature.SignText(System.IO.File.ReadAllText(fileName,Encoding.Default));
            // The signature file takes the copy's path with .mf replaced by .txt and holds EAD
            // followed by the signed text of the copy.
            System.IO.File.WriteAllText(fileName.Replace(".mf", ".txt"), "EAD" + assinatura);

            Beltaro.OmniPOS.Base.ViewModel.StatusWindowViewModel.Display("", "", true);

            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O arquivo:\n{0}\nFoi gerado com sucesso.", fileName) });
        }
    }
}
