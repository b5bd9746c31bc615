/*
 * Toggles the current attendance between sale (VENDA) and exchange (TROCA), but only while it is
 * INICIADO and is not a consignment sale. The new type is written first and the fiscal type is
 * then derived from it. Each later refusal writes back the type and fiscal type saved at the
 * start, so a refused toggle leaves both as they were. When TipoDevolucaopDif is positive, an int
 * parameter chooses whether and how the operator confirms a return against a different fiscal
 * document model. An open exchange needs a customer or a CpfCnpj, with one offer of the customer
 * search, and a sale paid by payment link cannot change. On success the type display is refreshed,
 * focus goes to the item code field, and a popup holding the parameter is closed.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Comando para alterar tipo de atendimento de Venda para Troca e vice-versa
    /// </summary>
    public class ChangeSaleTypeCommand : ICommand
    {   
        /// <summary>
        /// Shared view model; the command reads and changes CurrentSale and CurrentExchange through
        /// it.
        /// </summary>
        private SaleViewModel _ViewModel;

        /// <summary>
        /// construtor
        /// </summary>
        /// <param name="viewModel"></param>
        public ChangeSaleTypeCommand(SaleViewModel viewModel)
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
            // Não permite alterar em vendas de consignado
            if (_ViewModel.CurrentSale.HabilitaVendaConsignado)
                return;

            // Não permite modificar uma venda finalizada, registrada e/ou cancelada
            if (_ViewModel.CurrentSale.LxStatusAtendimento != LxStatusAtendimentoEnum.INICIADO)
                return;

            // Any type other than VENDA becomes VENDA. The flip happens before the customer and
            // payment-link checks below, so returning at those checks restores the original
            // types.
            var tipoAtendimentoOriginal = _ViewModel.CurrentSale.LxTipoAtendimento;
            // Both originals are captured before any change, because the fiscal type is
            // overwritten further down from the new attendance type.
            var tipoFiscalOriginal = _ViewModel.CurrentSale.LxTipoFiscal;
            // Example: a sale started as VENDA turns into TROCA, and a second press turns it back
            // into VENDA.
            _ViewModel.CurrentSale.LxTipoAtendimento = _ViewModel.CurrentSale.LxTipoAtendimento == LxTipoAtendimentoEnum.VENDA
                                                     ? LxTipoAtendimentoEnum.TROCA : LxTipoAtendimentoEnum.VENDA;

            // The different-document flag is reset here, and the option below may set it again.
            if (_ViewModel.TipoDevolucaopDif > 0)
            {
                _ViewModel.IndicaDevDiferente = false;
            }
            if (_ViewModel.TipoDevolucaopDif > 0)
            {
                int paramConfNFeDev = 0;
                // Only a boxed int parameter selects the option. Any other type keeps the
                // default.
                if(parameter is int)
                {
                    paramConfNFeDev = (int)parameter;
                }
                // Option 1 sets the flag on a Yes alone, and option 2 also needs RequestOperator
                // to authorize ReturnNfceDifferent. Any other value, including the default 0,
                // leaves the flag false, as does a No under options 1 and 2.
                switch (paramConfNFeDev)
                {
                    case 1:
                        {
                            if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = string.Format("Informar um documento fiscal diferente do que foi emitido na venda pode gerar problemas fiscais ao estabelecimento.\r\nConfirma que o documento fiscal é de modelo diferente?"),
                                Buttons = MessageWindowButton.NO_YES
                            }).Result == MessageWindowReturn.YES)
                            {
                                _ViewModel.IndicaDevDiferente = true;
                            }
                        }
                        break;
                    case 2:
                        {
                            if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = string.Format("Informar um documento fiscal diferente do que foi emitido na venda pode gerar problemas fiscais ao estabelecimento.\r\nConfirma que o documento fiscal é de modelo diferente?"),
                                Buttons = MessageWindowButton.NO_YES
                            }).Result == MessageWindowReturn.YES)
                            {
                                // A negative result from RequestOperator returns with the
                                // original types restored.
                                if (_ViewModel.RequestOperator(OperatorTypeEnum.ReturnNfceDifferent) >= 0)
                                    _ViewModel.IndicaDevDiferente = true;
                                else
                                {
                                    _ViewModel.CurrentSale.LxTipoAtendimento = tipoAtendimentoOriginal;
                                    _ViewModel.CurrentSale.LxTipoFiscal = tipoFiscalOriginal;
                                    return;
                                }
                            }
                        }
                        break;
                    default:
                        _ViewModel.IndicaDevDiferente = false;
                        break;   
                } 
            }
                    


            // An exchange, or a sale with EnableVendaNaoPresencial, gets NaoEnviado. A plain sale
            // takes the fiscal type configured in FiscalFile, matched by member name, and
            // Enum.Parse throws if FiscalTypeSaleEnum has no member of that name.
            if (_ViewModel.CurrentSale.LxTipoAtendimento == LxTipoAtendimentoEnum.TROCA || _ViewModel.EnableVendaNaoPresencial )
            {
                _ViewModel.CurrentSale.LxTipoFiscal = FiscalTypeSaleEnum.NaoEnviado;
            }
            else
            {                                     
                _ViewModel.CurrentSale.LxTipoFiscal = (FiscalTypeSaleEnum)Enum.Parse(typeof(FiscalTypeSaleEnum), FiscalFile.Default.FiscalType.ToString());
            }

            // The customer requirement checks the exchange record while it is EMABERTO or
            // INICIADO, whichever way the toggle went.
            if (_ViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.EMABERTO
                || _ViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.INICIADO)
            {
                if (_ViewModel.CurrentExchange.CurrentCustomer == null && string.IsNullOrWhiteSpace(_ViewModel.CurrentExchange.CpfCnpj))
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "O cliente é obrigatório para este tipo de operação.\r\nPesquise o cliente cadastrado ou informe o documento.",
                        Image = MessageWindowImage.ERROR
                    });

                    // The second check reads the exchange right after the search command returns;
                    // if there is still no customer and no document, the toggle is undone.
                    _ViewModel.SelectCustomer.Execute(null);

                    if (_ViewModel.CurrentExchange.CurrentCustomer == null && string.IsNullOrWhiteSpace(_ViewModel.CurrentExchange.CpfCnpj))
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "O cliente não foi informado. A operação não poderá ser iniciada.",
                            Image = MessageWindowImage.ERROR
                        });

                        _ViewModel.CurrentSale.LxTipoAtendimento = tipoAtendimentoOriginal;
                        _ViewModel.CurrentSale.LxTipoFiscal = tipoFiscalOriginal;
                        return;
                    }
                }
            }

            // The payment-link check comes after the customer prompt, so the operator may be asked
            // for a customer and still see the toggle refused.
            if(_ViewModel.CurrentSale != null)
            {
                if (_ViewModel.CurrentSale.AtendimentoLinkPgto() == true)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = "Este atendimento foi pago com Link de Pagamento e não poderá ser alterado.",
                        Image = MessageWindowImage.ERROR
                    });
                    _ViewModel.CurrentSale.LxTipoAtendimento = tipoAtendimentoOriginal;
                    _ViewModel.CurrentSale.LxTipoFiscal = tipoFiscalOriginal;
                    return;
                }
            }

            // The type display is redrawn with the view model's non-presential and
            // outside-establishment flags.
            _ViewModel.UpdateTypeDisplay(false, _ViewModel.EnableVendaNaoPresencial, _ViewModel.EnableVendaForaEstabelecimento);
            _ViewModel.RaiseMoveFocus("ItemCode");

            // A null parameter ends the command here. Otherwise the parameter is either the popup
            // itself or an element inside it, and FindAncestor walks up to the popup. An int
            // parameter used for the document option is neither, so no popup is closed.
            if (parameter == null)
                return;

            var popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
                popup.IsOpen = false;
        }
    }
}
