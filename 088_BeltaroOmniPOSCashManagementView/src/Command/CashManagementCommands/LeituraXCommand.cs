/*
 * Issues an X report on the fiscal printer, first cancelling pending pre-sales when an open cash
 * session allows it. Execution stops silently unless the fiscal type is ECF and ECFOnline is other
 * than False, and it stops with a message when no printer is configured. When pre-sales are
 * pending, an open cash control record for today's store and terminal is required; without one the
 * user is warned and nothing is printed.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.CashManagement.ViewModel;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Request.Business;
using System;
using System.Linq;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementCommands
{
    public class LeituraXCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;
        public LeituraXCommand(CashManagementViewModel cashManagementViewModel)
        {
            _ViewModel = cashManagementViewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (FiscalFile.Default.FiscalType != FiscalTypeEnum.ECF)
                return;

            if (MainWindowViewModel.Current.FiscalPrinter == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                return;
            }
            else if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.False)
                return;

            // verificar se existem pré-venda
            var ljvPedido = new LjvPedido();
            // Yesterday's date, DateTime.Today.AddDays(-1), is passed to PendingPreSalesCount. The
            // printer and event wiring below happen only when the count is above zero.
            if (ljvPedido.PendingPreSalesCount(DateTime.Today.AddDays(-1)) > 0)
            {
                // parametrizar impressora
                ljvPedido.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;
                // Routes the order object's message and status events to this view model, so
                // feedback from the cancellation appears on screen.
                ljvPedido.DisplayMessageWindow += _ViewModel.DisplayMessage;
                ljvPedido.DisplayStatusWindow += _ViewModel.DisplayStatus;

                // verificar se a impressora não está em emissão
                var printerStatus = MainWindowViewModel.Current.FiscalPrinter.PrinterState;

                // verificar se existe caixa em aberto
                var intStoreId = Base.Business.Parameter.GetParameter<int>("ID_LOJA");
                var intTerminalId = Base.Business.Parameter.GetParameter<int>("ID_TERMINAL");
                // Takes the latest session with no closing time for this store and terminal that
                // opened strictly after midnight today. A session opened at exactly 00:00:00 fails
                // the greater-than test.
                var ljvOpenCashController = (from it in LjvCaixaCtrl.Query(it => it.LjvCtrlRef.IdLoja == intStoreId && it.IdTerminal == intTerminalId && it.DataHoraAbertura > DateTime.Today && it.DataHoraFechamento == null) orderby it.DataHoraAbertura select it).LastOrDefault();
                // Pending pre-sales are cancelled against the open session only when the printer
                // is not in EmissaoCupom. In that state they stay pending, and the report is still
                // issued.
                if (ljvOpenCashController == null)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Existem pré-vendas pendentes.\nPara emitir a Leitura X será necessário abrir o caixa.", Image = MessageWindowImage.Warning });
                    return;
                }
                else if (printerStatus != PrinterStatus.EmissaoCupom)
                    ljvPedido.CancelPendingPreSales(ljvOpenCashController.IdCaixaCtrl, true);
            }

            // Status text is shown before XReport(false) runs; the empty string afterwards clears
            // it.
            StatusWindowViewModel.Display("Emitindo leitura X. Aguarde.");
            MainWindowViewModel.Current.FiscalPrinter.XReport(false);
            StatusWindowViewModel.Display(string.Empty);
        }
    }
}
