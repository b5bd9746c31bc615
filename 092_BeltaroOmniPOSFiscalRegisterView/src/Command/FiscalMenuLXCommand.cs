/*
 * Issues an X reading on the fiscal printer. Execute checks printer communication, configuration
 * and online state, then looks for pending pre-sales. When there are any, it needs an open cash
 * register for this store and terminal from today, and it cancels those pre-sales unless the
 * printer state is Closed. After rejecting an open fiscal receipt, it calls XReport(false) and
 * reports success only when that call returns true.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Request.Business;

using System;
using System.Linq;
using System.Windows.Input;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    public class FiscalMenuLXCommand : ICommand
    {
        private FiscalMenuViewModel _ViewModel;

        public FiscalMenuLXCommand(FiscalMenuViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region Membros de ICommand

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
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

            // An Error from ECFOnline ends Execute silently.
            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.Error)
                return;

            LjvPedido pedidoTemp = new LjvPedido();

            // The LjvPedido object is temporary and is used only for the pre-sale count and cancel
            // calls. The count is passed yesterday's date.
            if (pedidoTemp.PendingPreSalesCount(DateTime.Today.AddDays(-1d)) > 0)
            {
                // The order object gets the printer and the view model's message and status
                // handlers, so its own prompts show through this menu.
                pedidoTemp.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;

                pedidoTemp.DisplayMessageWindow += _ViewModel.DisplayMessage;
                pedidoTemp.DisplayStatusWindow += _ViewModel.DisplayStatus;

                // The printer state is read before the cash register query and later decides
                // whether the pre-sales are cancelled.
                var pState = MainWindowViewModel.Current.FiscalPrinter.PrinterState;

                int storeId = Parameter.GetParameter<int>("ID_LOJA");
                int terminalId = Parameter.GetParameter<int>("ID_TERMINAL");

                // Matches a register opened strictly after today's midnight and not yet closed.
                // When several match, the latest opened one wins.
                LjvCaixaCtrl caixaAberto = LjvCaixaCtrlModel.Query<LjvCaixaCtrl>(it => it.LjvCtrlRef.IdLoja == storeId && it.IdTerminal == terminalId &&
                    it.DataHoraAbertura > DateTime.Today && it.DataHoraFechamento == null).OrderBy(it => it.DataHoraAbertura).LastOrDefault();

                if (caixaAberto == null)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "Existem pré-vendas pendentes.\nPara emitir a Leitura X será necessário abrir o caixa.",
                        Image = MessageWindowImage.Information
                    });

                    return;
                }

                // With a Closed printer state the pending pre-sales are left as they are, and the
                // X reading still goes on.
                if (pState != PrinterStatus.Closed)
                    pedidoTemp.CancelPendingPreSales(caixaAberto.IdCaixaCtrl);
            }

            StatusWindowViewModel.Display("Emitindo leitura X. Aguarde.");

            // Error aborts silently; Okay means a fiscal receipt is open, so the X reading is
            // refused.
            switch (MainWindowViewModel.Current.FiscalPrinter.FiscalReceiptOpen)
            {
                case TriStateReturn.Error:

                    return;

                case TriStateReturn.Okay:

                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Há um cupom fiscal aberto. Não será possível emitir uma leitura X no momento." });

                    return;
            }

            // A false result from XReport ends Execute without a message.
            if (MainWindowViewModel.Current.FiscalPrinter.XReport(false))
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A leitura X foi concluída." });
            }
        }

        #endregion
    }
}
