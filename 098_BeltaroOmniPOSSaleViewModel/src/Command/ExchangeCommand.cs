/*
 * Switches the sale view model between sale and exchange (return) mode, but only after a chain of
 * guards. Consignment sales, orders from GestaoGarantidos and finalized attendances return at
 * once. When TipoDevolucaopDif is positive, an int parameter can ask the operator to confirm a
 * fiscal document of a different model; option 2 also needs operator authorization. An open
 * attendance may hold only Mercadoria items, and fiscal-printer use requires a customer. The
 * exchange needs a customer or a CpfCnpj, and the customer search is offered once. Payment-link
 * attendances cannot change. Only then is Exchange flipped, the type display refreshed, focus
 * moved, and a popup hosting the trigger closed.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Linq;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// 
    /// Command for sale with exchange
    /// </summary>
    public class ExchangeCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ExchangeCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        [field: NonSerialized]
        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // If not allow then quit
            if (_ViewModel.CurrentSale.HabilitaVendaConsignado)
                return;

            if (_ViewModel.CurrentSale.LxPedidoOrigem == LxPedidoOrigemEnum.GestaoGarantidos)
            {
                return;
            }

            if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado)
            {
                return;
            }

            // The flag is reset before the option switch. A non-int parameter or a declined
            // confirmation therefore leaves IndicaDevDiferente false.
            if (_ViewModel.TipoDevolucaopDif > 0)
            {
                _ViewModel.IndicaDevDiferente = false;
            }

            if (_ViewModel.TipoDevolucaopDif > 0)
            {
                int op = 0;
                if (parameter is int)
                {
                    // Only a boxed int parameter carries an option for this
                    // cast.
                    op = (int)parameter;
                    // Option 1 only asks for confirmation. Option 2 also calls RequestOperator for
                    // an Exchange authorization and abandons the whole command on a negative
                    // result. Any other value keeps the flag false.
                    switch (op)
                    {
                        case 1:
                            // Cases 1 and 2 show the same confirmation text and differ only in the
                            // operator check.
                            if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = string.Format("Informar um documento fiscal diferente do que foi emitido na venda pode gerar problemas fiscais ao estabelecimento.\r\nConfirma que o documento fiscal é de modelo diferente?"),
                                Buttons = MessageWindowButton.YesNo
                            }).Result == MessageWindowReturn.Yes)
                            {
                                _ViewModel.IndicaDevDiferente = true;
                            }
                            break;
                        case 2:
                            if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = string.Format("Informar um documento fiscal diferente do que foi emitido na venda pode gerar problemas fiscais ao estabelecimento.\r\nConfirma que o documento fiscal é de modelo diferente?"),
                                Buttons = MessageWindowButton.YesNo
                            }).Result == MessageWindowReturn.Yes)
                            {
                                if (_ViewModel.RequestOperator(OperatorTypeEnum.Exchange) < 0)
                                    return;

                                _ViewModel.IndicaDevDiferente = true;
                            }
                            break;

                        default:
                            _ViewModel.IndicaDevDiferente = false;
                            break;
                    }
                }
            }

            /*
             * Se o Atendimento estiver em edição (Aberto) e houver algum tipo de item em cadastro
             * que não seja Mercadoria, então a operação de devolução será bloqueada.
             */
            if (_ViewModel.CurrentSale != null && _ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmEdicao)
            {
                // Counts attendance items whose LxTipoItem is not Mercadoria. For example, two
                // goods and one service item give a count of 1, which blocks the toggle.
                int count = _ViewModel.CurrentSale.LjvAtendimentoItemList.Where(it => !((LxTipoItemEnum)it.LxTipoItem).InList(LxTipoItemEnum.Mercadoria)).Count();
                if (count > 0)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                      {
                          Message = "A operação de devolução só é permitida com produtos do tipo Mercadoria.",
                          Image = MessageWindowImage.Information
                      });

                    return;
                }
            }


            /* Se o ECF estiver habilitado */
            if (_ViewModel.CurrentSale.UseFiscalPrinter &&
                _ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmEdicao &&
                _ViewModel.CurrentSale.CurrentCustomer == null &&
                string.IsNullOrWhiteSpace(_ViewModel.CurrentExchange.CpfCnpj))
            {
                // A fiscal printer is in use and the sale is open, so a receipt is already running
                // without customer data. The exchange is refused when neither the sale customer
                // nor the exchange CpfCnpj is set.
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "O cliente é obrigatório para este tipo de operação.\r\n" +
                             "Já existe um CUPOM FISCAL em aberto sem os dados do cliente, portanto não será possível prosseguir com esta operação.",
                    Image = MessageWindowImage.Information
                });
                return;
            }
            /* Apenas se a venda já esteja aberta (Em Edição) */
            if (_ViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.New ||
                _ViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.EmEdicao)
            {
                if (_ViewModel.CurrentExchange.CurrentCustomer == null &&
                    string.IsNullOrWhiteSpace(_ViewModel.CurrentExchange.CpfCnpj))
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O cliente é obrigatório para este tipo de operação.\r\n" +
                        "Pesquise o cliente cadastrado ou informe o documento.",
                        Image = MessageWindowImage.Information
                    });

                    // Open the client selection dialog
                    _ViewModel.SelectCustomer.Execute(null);

                    // This is checked again after the customer search. An operator who closes the
                    // search without choosing a customer or typing a document stops the command
                    // here.
                    if (_ViewModel.CurrentExchange.CurrentCustomer == null &&
                        string.IsNullOrWhiteSpace(_ViewModel.CurrentExchange.CpfCnpj))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "O cliente não foi informado. A operação não poderá ser iniciada.",
                            Image = MessageWindowImage.Information
                        });
                        return;
                    }
                }
            }

            // This runs after the customer prompts, so the operator may already have gone through
            // the customer search before being refused here.
            if (_ViewModel.CurrentSale != null && _ViewModel.CurrentSale.AtendimentoLinkPgto())
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Este atendimento foi pago com Link de Pagamento e não poderá ser alterado.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            // Inverte o estado
            _ViewModel.Exchange = !_ViewModel.Exchange;

            // O tipo da venda atual é alterado pela propriedade _ViewModel.Exchange e precisa
            // ser atualizado.
            _ViewModel.UpdateTypeDisplay(_ViewModel.Exchange, _ViewModel.EnableVendaNaoPresencial, _ViewModel.EnableVendaForaEstabelecimento);

            // Focus moves back to the item code field whether or not a parameter follows.
            _ViewModel.RaiseMoveFocus("ItemCode");

            if (parameter == null)
                return;

            // The parameter may be the Popup itself or an element inside one. FindAncestor walks
            // up from a DependencyObject to the enclosing Popup. A parameter that is neither
            // leaves any popup open.
            var popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }
    }
}
