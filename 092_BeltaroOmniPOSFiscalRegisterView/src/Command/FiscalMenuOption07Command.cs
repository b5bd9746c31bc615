using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    /// <summary>
    /// Menu option 07, the technical production index table of the PAF-ECF's menu. The tree holds
    /// no such table (the store sells what it buys), so the option only says so.
    /// </summary>
    public class FiscalMenuOption07Command : ICommand
    {
        FiscalMenuViewModel _ViewModel;

        public FiscalMenuOption07Command(FiscalMenuViewModel viewModel)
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
            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não há tabela de índice técnico de produção neste estabelecimento." });
        }
    }
}
