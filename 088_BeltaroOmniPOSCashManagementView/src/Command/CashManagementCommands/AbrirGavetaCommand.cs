/*
 * Opens the cash drawer on request, after asking for an opening operator and checking today's
 * terminal status. The command first asks the shared CashManagementViewModel for an operator. It
 * then reads the terminal status for the configured store and terminal. If that status does not
 * block it, it passes the terminal's cash operator and the requesting operator to
 * CashDrawerOperation.AbriGaveta, as a manual drawer opening.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementCommands
{
    public class AbrirGavetaCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        public AbrirGavetaCommand(CashManagementViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region ICommand Members
        /// <summary>
        /// The command is always enabled, so CanExecuteChanged is never raised.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

#pragma warning disable CS0067 // The event is never used
        public event EventHandler CanExecuteChanged;
#pragma warning restore CS0067 // The event is never used

        public void Execute(object parameter)
        {
            #region Valida se foi digitado algum operador.

            int idOperadorAbertura = _ViewModel.RequestOperator(OperatorTypeEnum.OperadorAbertura);
            // A negative id means no operator was given, so the command ends before any status
            // lookup or drawer call.
            if (idOperadorAbertura < 0)
            {
                return;
            }

            #endregion

            #region Obtem o status do caixa

            var terminalStatus = MainWindowViewModel.Current.TerminalManager.GetTerminalStatus(Parameter.GetParameter<int>("ID_LOJA"), Parameter.GetParameter<int>("ID_TERMINAL"), DateTime.Today, false);
            #endregion

            // Only this one status blocks the opening; every other status goes on to the drawer
            // call.
            if (terminalStatus.StatusOperacaoTerminal == LxStatusTerminalEnum.FechadoProcessohFechamento)
            {
                _ViewModel.DisplayMessage(
                new DisplayMessageWindowEventArgs
                {
                    Message = "Não é possível abrir a gaveta com o status atual de caixa.",
                    Image = MessageWindowImage.Warning,
                });

                return;
            }

            CashDrawerOperation.AbriGaveta(
                null,
                LxTipoOperacao.AberturaGaveta,
                terminalStatus.IdOperadorCaixa ?? 0,
                LxAplicacaoExternaEnum.Nenhuma,
                true,
                idOperadorAbertura,
                "Abertura gaveta manual",
                null
            );
        }

        #endregion
    }
}
