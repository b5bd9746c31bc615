/*
 * Cancels the payments recorded on the current sale and exchange and returns the operator to item
 * entry. It asks a series of yes/no questions in turn: whether to cancel when payments exist,
 * whether to drop a donation item, whether to cancel selected gifts, and whether to cancel
 * reserved e-commerce items. A No at any of them stops the command, but removals done at earlier
 * steps stay in place. After the confirmations it clears the offering, loyalty discounts, payments
 * and the available exchange balance, and may clear promotions. It then closes the dialog, moves
 * focus to the item code field and flags the customer's cached loyalty query for recalculation.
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
    /// Evento de cancelar pagamento
    /// </summary>
    public class CancelPaymentCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        /// <summary>
        /// construtor
        /// </summary>
        /// <param name="viewModel"></param>
        public CancelPaymentCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        ///<summary>
        /// Verifica se é possível executar o comando Execute
        ///</summary>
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
            // The confirmation appears only when at least one payment exists; with none the
            // command goes straight on.
            if (_ViewModel.CurrentSale.LjvAtendimentoPgtoList.Count > 0)
                if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Deseja realmente cancelar os pagamentos?",
                    Buttons = MessageWindowButton.NO_YES,
                    Image = MessageWindowImage.WARNING
                }).Result == MessageWindowReturn.NO)
                    return;
            
            var removePaymentMethod = false;

            // Flag passed to both RemovePayments calls; Convert.ToBoolean accepts a bool or a
            // string such as "true", and a null parameter leaves it false.
            if (parameter != null)
                removePaymentMethod = Convert.ToBoolean(parameter);

            // The first item of type DOACAO is kept so that the donation can be cancelled further
            // down, after the remaining confirmations.
            var newArredondarVenda = _ViewModel.CurrentSale.LjvAtendimentoItemList.FirstOrDefault(it => it.LxTipoItem == LxTipoItemEnum.DOACAO);

            if (newArredondarVenda != null)
            {
                if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Buttons = MessageWindowButton.NO_YES,
                    Image = MessageWindowImage.WARNING,
                    Message = $"A doação de {newArredondarVenda.ValorItem:C} para o Instituto Arredondar será retirada.\n Deseja voltar à tela de venda?"
                }).Result == MessageWindowReturn.NO)
                    return;
            }

            if (_ViewModel.CurrentSale.OfferingListSelection != null && _ViewModel.CurrentSale.OfferingListSelection.Count() > 0)
            {
                if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Buttons = MessageWindowButton.NO_YES,
                    Image = MessageWindowImage.WARNING,
                    Message = "Existe brinde(s) registrado(s) na venda, esta operação irá cancelar este(s) item(s).\n Deseja continuar?"
                }).Result == MessageWindowReturn.NO)
                    return;

                if (_ViewModel.CurrentSale.LjvAtendimentoDescontoList != null)
                {
                    var idSale = _ViewModel.CurrentSale.IdAtendimento;

                    // Only PROMOCAO discounts of this sale are taken, and ToList materializes them
                    // first, so the loop walks a fixed list while items are removed.
                    foreach (var desc in (from it in _ViewModel.CurrentSale.LjvAtendimentoDescontoList
                                          where it.IdAtendimento == idSale && it.LxOrigemDesconto == LxOrigemDescontoEnum.PROMOCAO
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

                            // The selection is cleared and totals are recalculated after each
                            // discount that points at an item.
                            _ViewModel.CurrentSale.OfferingListSelection?.Clear();
                            _ViewModel.CurrentSale.CalculateItems();
                        }
                    }
                }

            }

            // Runs whenever the command gets this far, whether or not any gift was selected.
            _ViewModel.RemoverBrinde();
            
            // Only e-commerce items that are not already cancelled count.
            if ((from it in _ViewModel.CurrentSale.LjvAtendimentoItemList where it.LxTipoItem == LxTipoItemEnum.ECOMMERCE && !it.ItemCancelado select it).Count() > 0)
            {
                if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Existe(m) item(ns) de E-commerce reservado neste atendimento.\r\nAo retornar para a tela de atendimento ele será cancelado. Um novo poderá ser reservado.\r\n\r\nDeseja retornar?",
                    Buttons = MessageWindowButton.NO_YES,
                    Image = MessageWindowImage.WARNING                    
                }).Result == MessageWindowReturn.NO)
                    return;

                _ViewModel.CurrentSale.CancelEcommerce();
            }

            if (newArredondarVenda != null)
            {
                _ViewModel.ArredondarCancel();
            }                

            // Clean-up order: loyalty discounts, then exchange payments, then sale payments, then
            // the available exchange balance is reset to zero.
            _ViewModel.CurrentSale.ClearLoyaltyDiscounts(true);

            _ViewModel.CurrentExchange.RemovePayments(false, removePaymentMethod);

            _ViewModel.CurrentSale.RemovePayments(false, removePaymentMethod);

            //limpa o saldo de troca disponível quando esse cancela os pagamentos da venda
            _ViewModel.CurrentSale.AvailableExchangeTotal = 0.00m;
         
            _ViewModel.IndicateUnsuccessfulFinish = false;

            _ViewModel.RefreshPaymentList();

            // Promotions are cleared only for a sale that has a start time and a non-empty id, and
            // whose HabilitaPromo is false.
            if (!_ViewModel.CurrentSale.HoraInicio.IsNullOrEmpty() && _ViewModel.CurrentSale.IdAtendimento != Guid.Empty && _ViewModel.CurrentSale.HabilitaPromo == false)
            {
                _ViewModel.CurrentSale.ClearPromotions(true);
            }

            _ViewModel.CurrentDialog.CloseDialog(ignoreCloseButton: true);
            ProcessTools.ClearMemory();

            _ViewModel.RaiseMoveFocus("ItemCode");
            //limpa cache da consulta de cliente na promoção
            if ((_ViewModel.CurrentSale.CurrentCustomer != null) && (_ViewModel.CurrentSale.CurrentCustomer.LoyaltyCustomQuery != null))
            {
                // Only the first entry of the customer's LoyaltyCustomQuery is flagged with
                // ValoresCalculados false.
                var result = _ViewModel.CurrentSale.CurrentCustomer.LoyaltyCustomQuery.FirstOrDefault();

                if (result != null)
                {                    
                    result.ValoresCalculados = false;
                }
            }
        }
    }
}
