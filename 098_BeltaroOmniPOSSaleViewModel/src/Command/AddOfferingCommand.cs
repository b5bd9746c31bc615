/*
 * Handles the pick of a gift from the offering tab: the clicked ListViewItem's content, a
 * PrmPromocaoOfferingSku, becomes the view model's selected offering and is appended to the sale's
 * OfferingListSelection, lowering the sale's remaining OfferingQuantity. When the
 * TIPO_ESTOQUE_NEGATIVO parameter is 2 or 3, the gift's SKU is looked up first and its stock
 * balance is checked and reserved through ManageProductStock. With any other value the gift is
 * added with no stock check. A refusal shows a message and returns before the selection list is
 * touched. On success the first selected gift becomes SelectedOfferingItemAdded and a change
 * notification with an empty property name is raised.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Sale.ViewModel;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{    
    /// <summary>
    /// Evento de adicionar brinde da aba oferecer
    /// </summary>
    public class AddOfferingCommand : ICommand
    {
        /// <summary>
        /// Owning view model; every step reads and writes state through it and its CurrentSale.
        /// </summary>
        private SaleViewModel _ViewModel;

        /// <summary>
        /// construtor
        /// </summary>
        /// <param name="viewModel"></param>
        public AddOfferingCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;            
        }      

        ///<summary>
        /// Evento que verifica se é possível executar o método Execute
        ///</summary>
        public event EventHandler CanExecuteChanged;

        ///<summary>
        /// Verifica se é possível executar o comando Execute
        ///</summary>
        ///<returns>Retorna se pode executar (true) ou não (false)</returns>          
        public bool CanExecute(object parameter)
        {            
            // Always true, so the command stays enabled and all guarding happens inside Execute.
            return true;
        }

        /// <summary>
        /// Executa comando Execute
        /// </summary>
        /// <param name="parameter"></param>
        public void Execute(object parameter)
        {
            if (parameter == null)
                return;

            // Blocks further picks once the remaining quantity is zero or less, but only when at
            // least one gift is already selected; with a null or empty selection the pick goes
            // ahead even at zero.
            if (_ViewModel.CurrentSale.OfferingQuantity <= 0 && _ViewModel.CurrentSale.OfferingListSelection != null && _ViewModel.CurrentSale.OfferingListSelection.Count() > 0)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Não há mais brindes a serem oferecidos."
                });
                return;
            }
                       

            // The parameter must be a ListViewItem whose Content is a PrmPromocaoOfferingSku; any
            // other non-null parameter makes the casts throw.
            _ViewModel.SelectedOfferingItem = (PrmPromocaoOfferingSku)((ListViewItem)parameter).Content;

            if (_ViewModel.SelectedOfferingItem == null)
                return;

            // Created on first use so the first accepted gift has a collection to go into.
            if (_ViewModel.CurrentSale.OfferingListSelection == null)
                _ViewModel.CurrentSale.OfferingListSelection = new ObservableCollection<PrmPromocaoOfferingSku>();

            if (Parameter.GetParameter<int>("TIPO_ESTOQUE_NEGATIVO").InList(2, 3))
            {
                var catSku = (from it in CatSku.Query<CatSku>(it => it.IdSku == _ViewModel.SelectedOfferingItem.Sku.IdSku)
                              select it).FirstOrDefault();

                if (catSku != null)
                {
                    // Example: a balance of 1 and a QtdOffering of 2 refuses the gift and leaves
                    // the selection unchanged.
                    if (catSku.StkSaldoQtde < (decimal)_ViewModel.SelectedOfferingItem.QtdOffering)
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Estoque insuficiente para o brinde oferecido."
                        });
                        return;
                    }

                    // Reserves the gift quantity in stock; the flag records only a true result,
                    // and the gift is added whether or not this returns true.
                    if (_ViewModel.CurrentSale.ManageProductStock(catSku.IdSku, (decimal)_ViewModel.SelectedOfferingItem.QtdOffering, false))
                    {
                        _ViewModel.CurrentSale.StockCheckedFromOfferingSelection = true;
                    }
 
                    _ViewModel.CurrentSale.OfferingListSelection.Add(_ViewModel.SelectedOfferingItem);

                    // Here the remaining quantity drops by the gift's QtdOffering, so 3 left minus
                    // a gift of 2 leaves 1, while 1 left minus 2 gives -1.
                    if (_ViewModel.CurrentSale.OfferingQuantity > 0)
                        _ViewModel.CurrentSale.OfferingQuantity -= (int)_ViewModel.SelectedOfferingItem.QtdOffering;

                }

                else
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "Produto não encontrado."
                    });

                    return;
                }

            }

            else
            {
                // Without stock control each pick counts as one unit, whatever its QtdOffering.
                _ViewModel.CurrentSale.OfferingListSelection.Add(_ViewModel.SelectedOfferingItem);
                if (_ViewModel.CurrentSale.OfferingQuantity > 0)
                    _ViewModel.CurrentSale.OfferingQuantity -= 1;
            }

            _ViewModel.SelectedOfferingItemAdded = _ViewModel.CurrentSale.OfferingListSelection.FirstOrDefault();
            // An empty property name tells WPF bindings that every property of the view model may
            // have changed.
            _ViewModel.OnPropertyChanged("");
        }
    }
}
