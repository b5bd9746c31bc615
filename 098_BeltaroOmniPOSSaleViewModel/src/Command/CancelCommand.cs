/*
 * Cancels the current sale and any linked exchange, then starts a new sale. Execute closes the
 * popup that invoked it, rejects sales that are already cancelled and concluded, and asks for
 * confirmation in a loop that the "SaleCancelBefore", "SaleCancelNo" and "SaleCancelYes"
 * customizations can cut short or repeat. It then refuses concluded sales with showroom transfer
 * items, and voucher sales whose title number already appears in a concluded sale's payment. Only
 * after those checks does it cancel the sale first and the exchange second, stopping if either
 * cancel returns false. Last, it may show the DANFE image and calls NewSale.
 */
#region Using

using System.Windows;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.View;
using System;
using System.Linq;
using Beltaro.OmniPOS.Sale.Business;
using SQLite;

#endregion

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class CancelCommand : System.Windows.Input.ICommand
    {
        #region Atributos

        private SaleViewModel _ViewModel;

        /// <summary>
        /// Keeps the confirmation loop running while true; Execute sets it at the start and nothing
        /// here clears it, so only public writes from outside end the loop early.
        /// </summary>
        public bool Custom_CancelAskAgain { get; set; }

        #endregion

        #region Construtores

        public CancelCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Always true, and CanExecuteChanged is never raised, so bound controls stay enabled and
        /// Execute does its own checks.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Both statuses at the enum default (value 0) means neither a sale nor an exchange is
            // loaded, so there is nothing to cancel.
            if (_ViewModel.CurrentSale.LxStatusAtendimento == default(LxStatusAtendimentoEnum) && _ViewModel.CurrentExchange.LxStatusAtendimento == default(LxStatusAtendimentoEnum))
                return;

            // The parameter may be the Popup itself or a control inside one; either way the popup
            // is closed before any message window opens.
            var pop = parameter as Popup;
            if (pop == null && parameter is DependencyObject)
                pop = (parameter as DependencyObject).FindAncestor<Popup>();
            if (pop != null)
                pop.IsOpen = false;


            // A concluded sale that is already flagged as cancelled is reported and left
            // unchanged.
            if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Concluido  &&_ViewModel.CurrentSale.AtendimentoCancelado )
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Warning, Message = "Esse atendimento já está finalizado e cancelado." });
                return;
            }

            const string functionName = "CancelCommand";
            // Tenta executar o customization antes do cancelamento;
            if (!_ViewModel.ExecuteCustomization(_ViewModel, "SaleCancelBefore", functionName))
                return;

            Custom_CancelAskAgain = true;
            while (Custom_CancelAskAgain)
            {
                var messageWindowReturn =  _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Deseja realmente cancelar o atendimento atual?",
                    Buttons = MessageWindowButton.YesNo,
                    Image = MessageWindowImage.Question,
                });
                // On No, a true result from "SaleCancelNo" ends the command; otherwise the
                // question repeats only while Custom_CancelAskAgain is still true.
                if (messageWindowReturn.Result == MessageWindowReturn.No)
                {
                    if (_ViewModel.ExecuteCustomization(_ViewModel, "SaleCancelNo", functionName))
                        return;
                    if (Custom_CancelAskAgain)
                        continue;
                    return;
                }
                // On Yes, a true result from "SaleCancelYes" lets cancellation proceed; a false
                // result repeats the question or ends the command, following
                // Custom_CancelAskAgain.
                if (_ViewModel.ExecuteCustomization(_ViewModel, "SaleCancelYes", functionName))
                {
                    break;
                }
                if (Custom_CancelAskAgain)
                    continue;
                return;
            }
                

            // Read from the "NFCE_DANFE_IMAGEM" parameter, with false as the fallback value.
            _ViewModel.CurrentSale.GenerateDanfeImage = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<bool>("NFCE_DANFE_IMAGEM", false, true);


            // Only concluded sales are checked for showroom transfer items; a sale that is not
            // concluded can be cancelled even if it has them.
            if (_ViewModel.CurrentSale.LjvAtendimentoItemList != null && _ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Concluido)
            {

                var count = _ViewModel.CurrentSale.LjvAtendimentoItemList.Count(it => it.LxTipoItem == LxTipoItemEnum.ShowroomTransfer);
                if (count > 0)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Information, Message = "O atendimento contém itens de showrooming e não poderá ser cancelado.", Buttons = MessageWindowButton.OK });
                    return;
                }
                

            }



            if (_ViewModel.CurrentSale.LjvAtendimentoItemList != null)
            {
                var vales = _ViewModel.CurrentSale.LjvAtendimentoItemList.Count(it => it.LxTipoItem == LxTipoItemEnum.OmniVoucher);
                if (vales > 0)
                {
                    var available = _ViewModel.CurrentSale.LjvAtendimentoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.OmniVoucher).FirstOrDefault();
                    // The title number is the text before the first '|' in the first voucher
                    // item's DescSkuExterno; for "123|X" it is "123".
                    var numeroTitulo =  available.DescSkuExterno.Split( '|' )[ 0 ];



                    if (numeroTitulo != null)
                    {
                        // Counts payments that carry this title number and belong to concluded
                        // sales; one or more blocks the cancel.
                        var atendimentosUsando =ModelBase<LjvAtendimentoPgtoModel>.Query<LjvAtendimentoPgto>(it => it.NumeroTitulo == numeroTitulo && it.LjvAtendimentoRef.LxStatusAtendimento == LxStatusAtendimentoEnum.Concluido).Count();
                        if (atendimentosUsando> 0)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Este atendimento de Vale Omni não pode ser cancelado.\r\n O crédito deste já foi utilizado em outro atendimento.", Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Information });
                            return;
                        }

                    }
                }
            }
        
            // A concluded sale may have an exchange that is not loaded yet, so it is loaded here
            // and cancelled below with the sale.
            if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Concluido &&
                _ViewModel.CurrentExchange.LxStatusAtendimento == default(LxStatusAtendimentoEnum))
            {
                _ViewModel.LoadLinkedExchange();
            }

            if (_ViewModel.CurrentSale.LxStatusAtendimento != default(LxStatusAtendimentoEnum))
            {
                // The sale is cancelled before the exchange; if this returns false the exchange is
                // left untouched.
                if (!_ViewModel.CurrentSale.Cancel(false, false, null, false))
                    return;
            }

            if (_ViewModel.CurrentExchange.LxStatusAtendimento != default(LxStatusAtendimentoEnum))
            {
                
                // The exchange is cancelled with the sale's IdMotivoCancelamento, so both records
                // carry the same cancellation reason.
                if (!_ViewModel.CurrentExchange.Cancel(false, false, _ViewModel.CurrentSale.IdMotivoCancelamento, true,false))
                    return;

            }

            // The flag is cleared before the dialog opens, and the file name is cleared after it,
            // so the image is shown once.
            if (_ViewModel.CurrentSale.ShowImage)
            {
                _ViewModel.CurrentSale.ShowImage = false;
                var showImage = new ShowDialogWindowCommand(_ViewModel, typeof(ShowNFImageView), true);
                showImage.DialogCreated += (s, e) => ((ShowNFImageViewModel)e.ViewModel).ImageFile = _ViewModel.CurrentSale.FileNameDanfe;
                showImage.Execute(null);
                _ViewModel.CurrentSale.FileNameDanfe = null;
            }
        
            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O atendimento atual foi cancelado. Um novo será iniciado.", Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Information });

            _ViewModel.NewSale(true);
        }

        #endregion
    }
}
