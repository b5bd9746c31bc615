/*
 * Prints the PAF-ECF identification report as a management report on the fiscal printer from
 * MainWindowViewModel.Current. After the printer checks it offers a Z reduction when the printer
 * state is Full and refuses to run while a fiscal receipt is open. It then builds one text from
 * the newest LjvIdPafEcf record, the optional Config\Executaveis.txt list and the printer serial
 * number. The text goes out through Open, Print and Close management report calls in that order,
 * and success is reported only when all three return true.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using System.IO;
using View = System.Windows;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    public class FiscalMenuOption05Command : ICommand
    {
        FiscalMenuViewModel _ViewModel;

        public FiscalMenuOption05Command(FiscalMenuViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (MainWindowViewModel.Current.FiscalPrinter == null)
            {
                this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                return;
            }
            // This status text stays up while the printer is queried and is replaced before the
            // report text is built.
            StatusWindowViewModel.Display("Verificando estado do ECF. Aguarde.");
            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.Cancel)
                return;

            //Fecha fiscal
            if (MainWindowViewModel.Current.FiscalPrinter.PrinterState == PrinterStatus.Full)
            {
                // Answering No aborts the whole report; any other result runs CloseFiscal(true)
                // and then continues with the report.
                if (this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "É necessária a emissão do documento de redução Z.\nDeseja efetuar a emissão agora?",
                    Image = MessageWindowImage.Question,
                    Buttons = MessageWindowButton.YesNo
                }).Result == MessageWindowReturn.No)
                    return;

                _ViewModel.CloseFiscal(true);
            }

            StatusWindowViewModel.Display("Gerando informações. Aguarde.");
            var status = MainWindowViewModel.Current.FiscalPrinter.FiscalReceiptOpen;
            if (status == TriStateReturn.Cancel)
                return;

            if (status == TriStateReturn.True)
            {
                this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Há um cupom fiscal aberto. Não será possível emitir um relatório no momento." });
                return;
            }

            // The record with the highest IdPafEcf is used; with no record the command stops
            // before any management report is opened.
            LjvIdPafEcf laudo = LjvIdPafEcf.Query<LjvIdPafEcf>().OrderByDescending(it => it.IdPafEcf).FirstOrDefault();
            if (laudo == null)
            {
                this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há laudo do PAF-ECF cadastrado." });
                return;
            }
            // Header lines go through PadCenter with the printer's Columns, while field lines are
            // plain label and value concatenation.
            var msg = Environment.NewLine;
            msg += Environment.NewLine;
            msg += "Laudo de análise funcional do PAF-ECF".PadCenter(MainWindowViewModel.Current.FiscalPrinter.Columns, ' ') + Environment.NewLine;
            msg += ("Número: " + laudo.LaudoPafEcf).PadCenter(MainWindowViewModel.Current.FiscalPrinter.Columns, ' ') + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;

            msg += "Identificação da empresa desenvolvedora".PadCenter(MainWindowViewModel.Current.FiscalPrinter.Columns, ' ') + Environment.NewLine;
            msg += Environment.NewLine;
            msg += "Razão Social: " + Environment.NewLine + laudo.ShRazaoSocial + Environment.NewLine;
            msg += "CNPJ .......: " + laudo.ShCnpj + Environment.NewLine;
            // A null address prints as empty, and each stored backslash-n pair becomes a real line
            // break.
            msg += "Endereço ...: " + Environment.NewLine + (laudo.ShEndereco ?? "").Replace("\\n", Environment.NewLine) + Environment.NewLine;
            msg += "Telefone ...: " + laudo.ShTelefone + Environment.NewLine;
            msg += "Contato ....: " + Environment.NewLine + laudo.ShContato + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;

            msg += "Programa Aplicativo Fiscal - ECF".PadCenter(MainWindowViewModel.Current.FiscalPrinter.Columns, ' ') + Environment.NewLine;

            msg += Environment.NewLine;
            msg += "Nome comercial: " + laudo.NomeComercial + Environment.NewLine;
            msg += "Versão: " + laudo.VersaoPafEcf + Environment.NewLine;
            msg += "Principal arquivo executável: " + Environment.NewLine + laudo.PrincipalExeNome + Environment.NewLine;
            msg += "MD5: " + laudo.PrincipalExeMd5 + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;

            // The relative path resolves against the process's current directory; without the file
            // the list is skipped, but the list MD5 from the record is still printed.
            if (File.Exists(@"Config\Executaveis.txt"))
            {
                msg += "Arquivos autenticados:" + Environment.NewLine;

                foreach (string linha in File.ReadAllLines(@"Config\Executaveis.txt"))
                {
                    // The first empty line ends the scan and later lines are ignored.
                    if (linha.IsNullOrEmpty()) break;
                    // N3 lines are fixed width: name at indexes 2 to 51 and MD5 at 52 to 83, so a
                    // line shorter than 84 characters makes Substring throw; other prefixes are
                    // skipped.
                    if (linha.StartsWith("N3"))
                    {
                        msg += "Nome: " + linha.Substring(2, 50).Trim() + Environment.NewLine;
                        msg += "MD5 : " + linha.Substring(52, 32) + Environment.NewLine;
                    }
                }
            }

            msg += Environment.NewLine;
            msg += "Arquivo com a lista de autenticados:" + Environment.NewLine;
            msg += "Nome: Config\\Executaveis.txt" + Environment.NewLine;
            msg += "MD5: " + laudo.ListaExeMd5 + Environment.NewLine;

            msg += Environment.NewLine;
            msg += "Versão da ER PAF-ECF: " + laudo.VersaoErPafEcf + Environment.NewLine;

            msg += Environment.NewLine;
            msg += "ECF autorizados:" + Environment.NewLine;
            msg += "Número de série: " + MainWindowViewModel.Current.FiscalPrinter.SerialNumber + Environment.NewLine;

            // The title comes from DESC_GERENCIAL_IDENT_PAF_ECF, or IDENT. PAF-ECF when that is
            // null, empty or whitespace; if opening fails nothing is printed.
            if (!MainWindowViewModel.Current.FiscalPrinter.OpenManagementReport(string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_GERENCIAL_IDENT_PAF_ECF")) ? "IDENT. PAF-ECF" : Parameter.GetParameter<string>("DESC_GERENCIAL_IDENT_PAF_ECF")))
                return;

            // On a print failure the report is still closed, ignoring that result, before
            // returning.
            if (!MainWindowViewModel.Current.FiscalPrinter.PrintManagementReport(msg))
            {
                MainWindowViewModel.Current.FiscalPrinter.CloseManagementReport();
                return;
            }

            if (!MainWindowViewModel.Current.FiscalPrinter.CloseManagementReport())
                return;

            // The status text is cleared only on this success path.
            StatusWindowViewModel.Display("");
            this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O relatório foi emitido." });
        }
    }
}
