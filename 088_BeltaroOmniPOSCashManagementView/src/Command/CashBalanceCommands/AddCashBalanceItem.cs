/*
 * Records a value entered for the selected payment type in the view model's cash balance list.
 * Execute reuses the list entry with the same LxIdTipoPgto, or builds one from the LjvTipoPgto
 * record queried through ModelBase. An entry with Fechado already set is refused with a message.
 * Otherwise the entry takes the value and is flagged Fechado. The selection and value are then
 * cleared, focus moves, and CashBalanceListView is refreshed; RemoveCashBalanceItemCommand clears
 * the flag again.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;
using SQLite;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashBalanceCommands
{
    public class AddCashBalanceItem : ICommand
    {
        private CashManagementViewModel _ViewModel;

        public AddCashBalanceItem(CashManagementViewModel cashManagementViewModel)
        {
            _ViewModel = cashManagementViewModel;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // A missing selection or a value of zero or below ends the command with no message;
            // for example, ValuePaymentType -5 returns here.
            if (_ViewModel.SelectItemPgto == null || _ViewModel.ValuePaymentType <= 0)
                return;

            // Because the first match is reused, repeated adds for one LxIdTipoPgto never create a
            // second entry.
            PeriodPayments item = _ViewModel.CashBalanceList.Where(it => it.LxIdTipoPgto == _ViewModel.SelectItemPgto.LxIdTipoPgto).FirstOrDefault();

            if (item == null)
            {
                item = new PeriodPayments();
                var _item = ModelBase<LjvTipoPgtoModel>.Query<LjvTipoPgto>(it => it.LxIdTipoPgto == _ViewModel.SelectItemPgto.LxIdTipoPgto).FirstOrDefault();
                item.DescTipoPgto = _item.DescTipoPgto;
                item.LxIdTipoPgto = _item.LxIdTipoPgto;
                item.Valor = 0;
                // The new entry joins the list with Valor 0 before the Fechado check, so it stays
                // listed even if later steps stop.
                _ViewModel.CashBalanceList.Add(item);
            }

            // One value per payment type: a new value needs the old one removed first.
            if (item.Fechado)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message = "Tipo de pagamento não incluido.\nPara incluir novo valor é necessário remover o outro lançamento."
                    });

                return;
            }

            item.ValorInformado = _ViewModel.ValuePaymentType;
            item.Fechado = true;
            // Clearing both inputs makes the next entry start blank and fail the first guard until
            // the user fills them again.
            _ViewModel.SelectItemPgto = null;
            _ViewModel.ValuePaymentType = 0;
            _ViewModel.RaiseMoveFocus("AllPaymentType"); 
            _ViewModel.OnPropertyChanged("CashBalanceListView");
        }

        #endregion
    }
}
