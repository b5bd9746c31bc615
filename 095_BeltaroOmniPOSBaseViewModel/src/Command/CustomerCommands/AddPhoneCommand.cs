/*
 * Handles the add, remove and clear actions on a customer's phone list, chosen by the string
 * parameter "Add", "Remove" or "Clear". The phone being edited lives in the view model's
 * CurrentCustomerPhone. A phone is never taken out of CrmPfjTelefoneList: removing only marks it
 * Inativo, and adding a number already in the list turns that entry active again. A validation
 * failure returns early with a message and a focus move. Every other path ends by re-enabling add,
 * disabling delete and raising property changes so the list and its view refresh.
 */
using Beltaro.OmniPOS.Base.View;
using System;
using System.Linq;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command.CustomerCommands
{
    public class AddPhoneCommand : ICommand
    {
        #region Construtores

        private CustomerEditViewModel _ViewModel;

        public AddPhoneCommand(CustomerEditViewModel viewModel)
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
            // A parameter that matches none of the three strings skips every branch and only runs
            // the refresh at the end.
            if ((string)parameter == "Add")
            {
                if (string.IsNullOrEmpty(_ViewModel.CurrentCustomerPhone.Telefone))
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Telefone não informado.", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.OK });
                    _ViewModel.RaiseMoveFocus("CurrentCustomerPhone.MaskedTelefone");
                    return;
                }

                // Phones are matched by their Telefone text. A match that is already Inativo is
                // one that was removed earlier, so it gets reactivated instead of rejected.
                var phoneSaved = _ViewModel.CurrentCustomer.CrmPfjTelefoneList.Where(it => it.Telefone == _ViewModel.CurrentCustomerPhone.Telefone).FirstOrDefault();

                if (phoneSaved != null && !phoneSaved.Inativo)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Este telefone já foi informado.", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.OK });
                    _ViewModel.RaiseMoveFocus("CurrentCustomerPhone.LxTipoTelefone");
                    return;
                }
                // A new number is inserted at index 0, so it appears first in the list. An
                // inactive existing entry is flipped back instead, so the list gets no duplicate.
                if (phoneSaved == null)
                {
                    _ViewModel.CurrentCustomerPhone.Inativo = false;
                    _ViewModel.CurrentCustomer.CrmPfjTelefoneList.Insert(0, _ViewModel.CurrentCustomerPhone);
                }
                else
                    phoneSaved.Inativo = false;

                // Replacing the entry with a fresh blank one, type 2, keeps the phone just added
                // from being edited through the form.
                _ViewModel.CurrentCustomerPhone = new Beltaro.OmniPOS.ServiceClient.Customer.CrmPfjTelefone { LxTipoTelefone = 2 };
                _ViewModel.RaiseMoveFocus("CurrentCustomerPhone.LxTipoTelefone");
            }
            else if ((string)parameter == "Remove")
            {
                var phoneSelected = _ViewModel.CurrentCustomerPhone;
                // Remove looks the entry up by IdPfjTelefone, not by number. If nothing matches,
                // the form is left as it is and only the final refresh runs.
                var customerPhoneToInactive = _ViewModel.CurrentCustomer.CrmPfjTelefoneList.Where(it => it.IdPfjTelefone == phoneSelected.IdPfjTelefone).FirstOrDefault();
                if (customerPhoneToInactive != null)
                {
                    customerPhoneToInactive.Inativo = true;
                    customerPhoneToInactive.Excluir = false;
                    _ViewModel.CurrentCustomerPhone = new Beltaro.OmniPOS.ServiceClient.Customer.CrmPfjTelefone { LxTipoTelefone = 2 };
                    _ViewModel.RaiseMoveFocus("CurrentCustomerPhone.LxTipoTelefone");
                }
            }
            else if ((string)parameter == "Clear")
            {
                _ViewModel.CurrentCustomerPhone = new Beltaro.OmniPOS.ServiceClient.Customer.CrmPfjTelefone { LxTipoTelefone = 2 };
                _ViewModel.RaiseMoveFocus("CurrentCustomerPhone.LxTipoTelefone");
            }
            _ViewModel.EnableAddPhone = true;
            _ViewModel.EnableDeletePhone = false;
            _ViewModel.OnPropertyChanged("CurrentCustomer.CrmPfjTelefoneList");
            _ViewModel.OnPropertyChanged("CurrentCustomerPhoneListView");

        }

        #endregion
    }
}
