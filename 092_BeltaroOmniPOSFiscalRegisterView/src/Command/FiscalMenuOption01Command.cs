/*
 * Prints an X reading on the fiscal printer held by MainWindowViewModel.Current and reports
 * through the injected FiscalMenuViewModel. If pre-sales from the previous day are pending, a cash
 * control opened today for this store and terminal must exist, and its id is used to cancel those
 * pre-sales unless the printer state is Full. Printing is refused while a fiscal receipt is open,
 * and the completion message appears only when XReport returns true.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Request.Business;
using View = System.Windows;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    public class FiscalMenuOption01Command : ICommand
    {
        FiscalMenuViewModel _ViewModel;

        public FiscalMenuOption01Command(FiscalMenuViewModel viewModel)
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

            // A Cancel answer from the online check ends the command without any message from this
            // class.
            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.Cancel)
                return;

            // PendingPreSalesCount receives yesterday's date; only a positive count enters the
            // cancellation path, otherwise the X reading proceeds directly.
            var ljv_pedido = new LjvPedido();

            //Existe pré-venda aberta do dia anterior
            if (ljv_pedido.PendingPreSalesCount(DateTime.Today.AddDays(-1)) > 0)
            {
                // The printer and both event handlers are attached to the order object before
                // CancelPendingPreSales can run.
                ljv_pedido.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;
                ljv_pedido.DisplayMessageWindow += this._ViewModel.DisplayMessage;
                ljv_pedido.DisplayStatusWindow += this._ViewModel.DisplayStatus;

                //Cancela pré-venda em aberto
                var printerStatus = MainWindowViewModel.Current.FiscalPrinter.PrinterState;
                int storeId = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_LOJA");
                int terminalId = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_TERMINAL");
                // Picks the latest open cash control: same store and terminal, opened strictly
                // after today's midnight, with no closing time; several matches resolve to the
                // greatest opening time.
                var ljv_caixa_ctrl = Beltaro.OmniPOS.CashManagement.Business.LjvCaixaCtrl.Query<Beltaro.OmniPOS.CashManagement.Business.LjvCaixaCtrl>(it => it.LjvCtrlRef.IdLoja == storeId && it.IdTerminal == terminalId && it.DataHoraAbertura > DateTime.Today && it.DataHoraFechamento == null).OrderBy(it => it.DataHoraAbertura).LastOrDefault();
                if (ljv_caixa_ctrl == null)
                {
                    this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Existem pré-vendas pendentes." + Environment.NewLine + "Para emitir a Leitura X será necessário abrir o caixa.", Image = MessageWindowImage.Information });
                    return;
                }

                // The state was read before the cash control lookup; when it is Full the pre-sales
                // stay pending and the X reading still goes ahead.
                if (printerStatus != PrinterStatus.Full)
                    ljv_pedido.CancelPendingPreSales(ljv_caixa_ctrl.IdCaixaCtrl);
            }

            StatusWindowViewModel.Display("Emitindo leitura X. Aguarde.");

            var status = MainWindowViewModel.Current.FiscalPrinter.FiscalReceiptOpen;
            if (status == TriStateReturn.Cancel)
                return;

            if (status == TriStateReturn.True)
            {
                this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Há um cupom fiscal aberto. Não será possível emitir uma leitura X no momento." });
                return;
            }

            if (MainWindowViewModel.Current.FiscalPrinter.XReport())
                this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A leitura X foi concluída." });
        }
    }
}
