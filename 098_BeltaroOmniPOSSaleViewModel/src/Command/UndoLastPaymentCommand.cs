/*
 * Removes the most recent payment from the current sale, first cancelling any selected gifts after
 * a Yes confirmation. Gift cancellation walks the sale's PROMOCAO discounts that point at an item,
 * removes that item, clears and nulls the offering selection, and recalculates. When no payment is
 * left afterwards, loyalty discounts and promotions are cleared, the dialog is closed, and the
 * customer's first cached loyalty query is flagged as not calculated.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Evento de desfazer o último pagamento
    /// </summary>
    public class UndoLastPaymentCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        /// <summary>
        /// construtor
        /// </summary>
        /// <param name="viewModel"></param>
        public UndoLastPaymentCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;            
        }

        ///<summary>
        /// Verifica se é possível executar o comando Execute
        ///</summary>
        ///<returns>Retorna se pode executar (true) ou não (false)</returns>                      
        public bool CanExecute(object parameter)
        {
            return true;
        }

        ///<summary>
        /// Evento que verifica se é possível executar o método Execute
        ///</summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa comando Execute
        /// </summary>
        /// <param name="parameter"></param>
        public void Execute(object parameter)
        {
            // The gift prompt appears only for a non-empty selection, and a No stops the command
            // before any payment is removed.
            if (_ViewModel.CurrentSale.OfferingListSelection != null && _ViewModel.CurrentSale.OfferingListSelection.Count() > 0)
            {
                var displayReturn = _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Buttons = MessageWindowButton.NO_YES,
                    Image = MessageWindowImage.WARNING,
                    Message = "Existe brinde(s) registrado(s) na venda, esta operação irá cancelar este(s) item(s).\n Deseja continuar?"
                });

                if (displayReturn.Result == MessageWindowReturn.NO)
                    return;

                if (_ViewModel.CurrentSale.LjvAtendimentoDescontoList != null)
                {
                    // ToList materializes the matching discounts before any item is removed, so
                    // the loop walks a fixed list.
                    foreach (var desc in (from it in _ViewModel.CurrentSale.LjvAtendimentoDescontoList
                                          where it.IdAtendimento == _ViewModel.CurrentSale.IdAtendimento && it.LxOrigemDesconto == LxOrigemDescontoEnum.PROMOCAO
                                          select it).ToList())
                    {
                        if (desc.IdAtendimentoItem != null)
                        {
                            _ViewModel.IsToast = true;

                            var item = (from it in _ViewModel.CurrentSale.LjvAtendimentoItemList
                                        where it.IdAtendimentoItem == desc.IdAtendimentoItem
                                        select it).FirstOrDefault();

                            if (item != null)
                                _ViewModel.RemoverItem((int)item.SeqItem);

                            _ViewModel.CurrentSale.OfferingListSelection?.Clear();
                            // Unlike payment cancellation, the selection is also set to null, so
                            // AddOfferingCommand creates a fresh collection on the next pick.
                            _ViewModel.CurrentSale.OfferingListSelection = null;
                            _ViewModel.CurrentSale.CalculateItems();
                        }
                    }
                }

            }

            // Only the last entry of LjvAtendimentoPgtoList is removed; with no payments this step
            // is skipped, but the check below still runs.
            if (_ViewModel.CurrentSale.LjvAtendimentoPgtoList.Count > 0)
            {
                _ViewModel.CurrentSale.RemovePayment(_ViewModel.CurrentSale.LjvAtendimentoPgtoList.Last(), false, true, false);
                _ViewModel.RefreshPaymentList();
            }

            // Reached both when the last payment has just been removed and when there were none to
            // begin with; for example, two payments leave one and the clean-up is skipped.
            if (_ViewModel.CurrentSale.LjvAtendimentoPgtoList.Count == 0)
            {
                _ViewModel.CurrentSale.ClearLoyaltyDiscounts(false);

                // Promotions are cleared here without the start-time, id and HabilitaPromo
                // conditions that CancelPaymentCommand applies.
                _ViewModel.CurrentSale.ClearPromotions(true);

                _ViewModel.CurrentDialog.CloseDialog(ignoreCloseButton: true);
                if ((_ViewModel.CurrentSale.CurrentCustomer != null) && (_ViewModel.CurrentSale.CurrentCustomer.LoyaltyCustomQuery != null))
                {
                    var result = _ViewModel.CurrentSale.CurrentCustomer.LoyaltyCustomQuery.FirstOrDefault();

                    if (result != null)
                    {
                        result.ValoresCalculados = false;                        
                    }
                }
            }
        }
    }
}
