/*
 * Checks the customer's CnpjCpf number against the customer type. When PfPj is false the number
 * must pass EnvironmentBase.IsCnpj, otherwise it must pass IsCpf. On failure it shows an
 * information message and returns focus to the CnpjCpf field. On success focus moves on to the
 * RgIe field.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command.CustomerCommands
{
    public class ValidIDCommand : ICommand
    {
        #region Construtores

        private CustomerEditViewModel _ViewModel;
        
        public ValidIDCommand(CustomerEditViewModel viewModel)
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
            // PfPj false selects the CNPJ check, and true selects the CPF check.
            if (!_ViewModel.CurrentCustomer.PfPj)
            {
                if (!EnvironmentBase.IsCnpj(_ViewModel.CurrentCustomer.CnpjCpf ) )
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O CNPJ informado não é válido.", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.OK });
                    _ViewModel.RaiseMoveFocus("CurrentCustomer.CnpjCpf");
                    return;
                }
            }
            else
            {
                  if (!EnvironmentBase.IsCpf(_ViewModel.CurrentCustomer.CnpjCpf ) )
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O CPF informado não é válido.", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.OK });
                    _ViewModel.RaiseMoveFocus("CurrentCustomer.CnpjCpf");
                    return;
                }
            }

            // This line is reached only after the CNPJ or CPF check has passed.
            _ViewModel.RaiseMoveFocus("CurrentCustomer.RgIe");
            
        }

        #endregion
    }
}
