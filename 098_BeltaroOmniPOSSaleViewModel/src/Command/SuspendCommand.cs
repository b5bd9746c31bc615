/*
 * Suspends the current sale and starts a new one. Execute first closes the popup that invoked it.
 * A sale in Rascunho status is then set to EmAndamento and saved; any other status gets a warning,
 * which says the sale is already concluded when its status is Concluido. NewSale is called with
 * false.
 */
#region Using

using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.Base.ViewModel;

#endregion

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class SuspendCommand : System.Windows.Input.ICommand
    {
        #region Atributos

        private SaleViewModel _ViewModel;

        #endregion

        #region Construtores

        public SuspendCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Always true, with CanExecuteChanged never raised; Execute checks the status instead.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            var pop = parameter as Popup;
            if (pop == null && parameter is DependencyObject)
                pop = (parameter as DependencyObject).FindAncestor<Popup>();

            if (pop != null)
                pop.IsOpen = false;

            // Only Rascunho sales can be suspended; for a Concluido sale the warning reads "...não
            // pode ser suspenso, ele já foi concluído."
            if (_ViewModel.CurrentSale.LxStatusAtendimento != LxStatusAtendimentoEnum.Rascunho)
            {
                var message = _ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Concluido ? ", ele já foi concluído" : "";
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = $"Este atendimento não pode ser suspenso{message}.",
                    Buttons = MessageWindowButton.OK,
                    Image = MessageWindowImage.Warning,
                });
                return;
            }

            // The status must change before Save so the saved record is stored as EmAndamento.
            _ViewModel.CurrentSale.LxStatusAtendimento =LxStatusAtendimentoEnum.EmAndamento;
            _ViewModel.CurrentSale.Save();

            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O atendimento atual foi suspenso. Um novo será iniciado.", Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Warning });

            _ViewModel.NewSale(false);
        }

        #endregion
    }
}
