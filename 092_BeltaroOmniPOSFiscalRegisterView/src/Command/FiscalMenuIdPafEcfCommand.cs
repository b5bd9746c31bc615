/*
 * Builds the identification report of the fiscal application (PAF) and either prints it on the
 * fiscal printer (ECF) as a management report or shows it in a dialog. Execute first runs printer
 * checks unless ViewModelBase.PafNfceSc is set. It then reads the newest LjvIdPafEcf record and
 * appends text to reportText with CRLF breaks and a column width. The PafNfceSc flag picks which
 * sections are added and where the text goes. In PafNfceSc mode it goes to the
 * DisplayGeneralInfosView dialog. Otherwise it is printed through the open, print and close calls
 * of the management report, and any failure there ends Execute without a message.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.FiscalRegister.View;

using System;
using System.Linq;
using System.Windows.Input;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    /// <summary>
    /// Menu command; it keeps the FiscalMenuViewModel it was built with and sends all its messages,
    /// status text and reduction Z closing through it.
    /// </summary>
    public class FiscalMenuIdPafEcfCommand : ICommand
    {
        private FiscalMenuViewModel _ViewModel;

        public FiscalMenuIdPafEcfCommand(FiscalMenuViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region Membros de ICommand

        /// <summary>
        /// Always enabled, and CanExecuteChanged is never raised by this class.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // ECF mode only: there must be communication, a configured printer, an online printer
            // and no open fiscal receipt before the report is built.
            if (!ViewModelBase.PafNfceSc)
            {
                if (FiscalFile.Default.FiscalType == FiscalTypeEnum.None)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Sem comunicação com ECF." });

                    return;
                }

                if (MainWindowViewModel.Current.FiscalPrinter == null)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });

                    return;
                }

                StatusWindowViewModel.Display("Verificando estado do ECF. Aguarde.");

                // An Error from ECFOnline ends Execute with no message of its own.
                if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.Error)
                    return;

                // A Closed printer state asks for the reduction Z first: No cancels the report,
                // and Yes runs CloseFiscal(true, false) and then goes on.
                if (MainWindowViewModel.Current.FiscalPrinter.PrinterState == PrinterStatus.Closed)
                {
                    var message = _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "É necessária a emissão do documento de redução Z.\nDeseja efetuar a emissão agora?",
                        Image = MessageWindowImage.Question,
                        Buttons = MessageWindowButton.YesNo
                    });

                    if (message.Result == MessageWindowReturn.No)
                        return;

                    _ViewModel.CloseFiscal(true, false);
                }

                _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Gerando informações. Aguarde." });

                // Error aborts and Okay means a receipt is open, so that aborts too; any other
                // value falls through to building the report.
                switch (MainWindowViewModel.Current.FiscalPrinter.FiscalReceiptOpen)
                {
                    case TriStateReturn.Error:

                        return;

                    case TriStateReturn.Okay:

                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Há um cupom fiscal aberto. Não será possível emitir um relatório no momento." });

                        return;
                }
            }
            else
            {
                _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Gerando informações. Aguarde." });
            }

            // Takes the record with the highest IdPafEcf; it is null only when there are no
            // records.
            var identPafEcf = LjvIdPafEcfModel.Query<LjvIdPafEcf>()
                .OrderByDescending(it => it.IdPafEcf).FirstOrDefault();

            if (identPafEcf == null)
            {
                // Empty status args are sent before the error message, as is done again before the
                // dialog or printing.
                _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs());
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há dados de identificação do PAF cadastrados." });

                return;
            }

            string strQuebraDeLinha = "\r\n";
            // 50 columns is kept in NFCe mode; in ECF mode the printer's own Columns value
            // replaces it.
            int nNumeroDeColunas = 50;

            if (!ViewModelBase.PafNfceSc)
                nNumeroDeColunas = MainWindowViewModel.Current.FiscalPrinter.Columns;

            var PafTipoLabel = ViewModelBase.PafNfceSc ? "NFCe" : "ECF";

            string reportText = strQuebraDeLinha + strQuebraDeLinha;

            if (!ViewModelBase.PafNfceSc)
            {
                // The report certificate title and number appear only in ECF mode; title lines are
                // passed through PadCenter with the column width.
                reportText += (
                    $"Laudo de análise funcional do PAF-{PafTipoLabel}".PadCenter(nNumeroDeColunas) + strQuebraDeLinha +
                    $"Número: {identPafEcf.LaudoPafEcf}".PadCenter(nNumeroDeColunas) + strQuebraDeLinha +
                    strQuebraDeLinha + strQuebraDeLinha
                );
            }

            // In ShEndereco the two literal characters backslash-n become a CRLF, and a null
            // address becomes empty. In NFCe mode the commercial name is fixed text. The version
            // line shows SystemVersion only when VersaoPafEcf is not blank, never VersaoPafEcf
            // itself.
            reportText +=
                "Identificação da empresa desenvolvedora".PadCenter(nNumeroDeColunas) + strQuebraDeLinha +
                strQuebraDeLinha +
                "Razão Social: " + identPafEcf.ShRazaoSocial + strQuebraDeLinha +
                "CNPJ .......: " + identPafEcf.ShCnpj + strQuebraDeLinha +
                "Endereço ...: " + (identPafEcf.ShEndereco ?? "").Replace(@"\n", strQuebraDeLinha) + strQuebraDeLinha +
                "              " + $"{identPafEcf.ShCidade} - {identPafEcf.ShUf} - {identPafEcf.ShCep}" + strQuebraDeLinha +
                "Telefone ...: " + identPafEcf.ShTelefone + strQuebraDeLinha +
                "Contato ....: " + identPafEcf.ShContato + strQuebraDeLinha +
                strQuebraDeLinha +
                strQuebraDeLinha +
                $"Programa Aplicativo Fiscal - {PafTipoLabel}".PadCenter(nNumeroDeColunas) + strQuebraDeLinha +
                strQuebraDeLinha +
                "Nome comercial: " + (!ViewModelBase.PafNfceSc ? (identPafEcf.NomeComercial ?? "") : "Beltaro OmniPOS-e") + strQuebraDeLinha +
                "Versão: " + (string.IsNullOrWhiteSpace(identPafEcf.VersaoPafEcf ?? "") ? "" : _ViewModel.MainWindowViewModel.SystemVersion) + strQuebraDeLinha;

            if (!ViewModelBase.PafNfceSc)
            {
                reportText +=
                    "Principal arquivo executável: " + strQuebraDeLinha +
                    identPafEcf.PrincipalExeNome + strQuebraDeLinha +
                    "MD5: " + identPafEcf.PrincipalExeMd5 + strQuebraDeLinha + strQuebraDeLinha +
                    strQuebraDeLinha;

                // Each line of Config\Executaveis.txt is read in order. Only lines starting with
                // "N3" are listed. The name is characters 2 to 51, trimmed, and the MD5 is
                // characters 52 to 83. An N3 line shorter than 84 characters makes Substring
                // throw.
                if (System.IO.File.Exists(@"Config\Executaveis.txt"))
                {
                    reportText += "Arquivos autenticados:" + strQuebraDeLinha;

                    foreach (string arq in System.IO.File.ReadAllLines(@"Config\Executaveis.txt"))
                    {
                        // Reading stops at the first empty line, so entries after it are ignored.
                        if (arq.IsNullOrEmpty())
                            break;

                        if (arq.StartsWith("N3"))
                        {
                            reportText +=
                                "Nome: " + arq.Substring(2, 50).Trim() + strQuebraDeLinha +
                                "MD5 : " + arq.Substring(52, 32) + strQuebraDeLinha;
                        }
                    }
                }

                // The MD5 of the list file comes from the stored ListaExeMd5, not from the file on
                // disk. The issue date is formatted as dd/MM/yyyy.
                reportText +=
                    strQuebraDeLinha +
                    @"Arquivo com a lista de autenticados:" + strQuebraDeLinha +
                    "Nome: Config\\Executaveis.txt" + strQuebraDeLinha +
                    "MD5: " + identPafEcf.ListaExeMd5 + strQuebraDeLinha + strQuebraDeLinha +
                    $"Versão da ER PAF-{PafTipoLabel}: " + identPafEcf.VersaoErPafEcf + strQuebraDeLinha +
                    "Emissão: " + $"{identPafEcf.EmissaoLaudoPafEcf:dd/MM/yyyy}" + strQuebraDeLinha;
                if (!ViewModelBase.PafNfceSc)
                    reportText += "ECF autorizados:" + strQuebraDeLinha;
            }
            else
            {
                // The second argument is the text used when the parameter has none. The two blocks
                // are joined by a blank line only when both are non-blank. If both are blank, the
                // whole section is left out.
                string arqSisGestao = Parameter.GetParameter<string>("IDENT_PAF_ECF_ARQ_SISTEMA_GESTAO",
                    "Arquitetura do sistema de gestão:" + strQuebraDeLinha +
                    "Banco de dados local");

                string arqSisPaf = Parameter.GetParameter<string>("IDENT_PAF_ECF_ARQ_SISTEMA_PAF",
                    "Arquitetura do PAF-NFC-e:" + strQuebraDeLinha +
                    "PAF-NFC-e Corporativo");

                arqSisGestao += (!string.IsNullOrWhiteSpace(arqSisGestao) && !string.IsNullOrWhiteSpace(arqSisPaf) ?
                    strQuebraDeLinha + strQuebraDeLinha : "") + arqSisPaf;

                reportText += string.IsNullOrWhiteSpace(arqSisGestao) ? "" : strQuebraDeLinha + arqSisGestao + strQuebraDeLinha;
            }

            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs());

            if (ViewModelBase.PafNfceSc)
            {
                // GeneralInfos is set on the dialog's view model in DialogCreated, so the handler
                // must be attached before Execute runs.
                ShowDialogWindowCommand showDialogWindow = new ShowDialogWindowCommand(_ViewModel, typeof(DisplayGeneralInfosView), true);

                showDialogWindow.DialogCreated += delegate (object s, DialogCreatedEventArgs e)
                {
                    (e.ViewModel as FiscalMenuViewModel).GeneralInfos = reportText;
                };

                showDialogWindow.Execute(null);

                return;
            }

            // The serial number line goes under the "ECF autorizados:" heading added just above.
            reportText +=
                "Número de série: " + MainWindowViewModel.Current.FiscalPrinter.SerialNumber + strQuebraDeLinha;

            // The report title is the DESC_GERENCIAL_IDENT_PAF_ECF parameter, or "IDENT. PAF-ECF"
            // when that parameter is blank.
            if (!MainWindowViewModel.Current.FiscalPrinter.OpenManagementReport(!string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_GERENCIAL_IDENT_PAF_ECF")) ?
                    Parameter.GetParameter<string>("DESC_GERENCIAL_IDENT_PAF_ECF") : "IDENT. PAF-ECF"))
            {
                return;
            }

            // When printing fails, the report that was opened is still closed before returning,
            // and that close result is ignored.
            if (!MainWindowViewModel.Current.FiscalPrinter.PrintManagementReport(reportText))
            {
                MainWindowViewModel.Current.FiscalPrinter.CloseManagementReport();

                return;
            }

            if (!MainWindowViewModel.Current.FiscalPrinter.CloseManagementReport())
                return;

            // Success is reported only after both print and close return true.
            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O relatório foi emitido." });
        }

        #endregion
    }
}
