/*
 * Runs a view model's customer search through reflection and then moves focus. A string parameter
 * names the control to focus. When the document, name and phone search fields are all blank, the
 * search is skipped and focus just moves there; otherwise FindCustomer runs, and focus moves only
 * on success.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public class SearchCustomerCommand : ICommand
    {
        private ViewModelBase _ViewModel;

        public SearchCustomerCommand(ViewModelBase viewModel)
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
            // With HABILITA_PESQUISA_NOME_CLIENTE off, any focus target that does not contain
            // "Back" is replaced by "AssociarDocCupomFiscal".
            if (parameter is string
                && !parameter.ToString().Contains("Back")
                && !Parameter.GetParameter<bool>("HABILITA_PESQUISA_NOME_CLIENTE"))
            {
                parameter = "AssociarDocCupomFiscal";
            }

            if (parameter is string
                && string.IsNullOrWhiteSpace(_ViewModel.GetPropertyValueAsString("SearchCustomerDocument"))
                && string.IsNullOrWhiteSpace(_ViewModel.GetPropertyValueAsString("SearchCustomerName"))
                && string.IsNullOrWhiteSpace(_ViewModel.GetPropertyValueAsString("SearchCustomerPhone"))
            )
            {
                _ViewModel.RaiseMoveFocus(parameter as string);
            }
            else
            {
                // FindCustomer is found by name and its result is cast to bool, so the view model
                // must declare a public parameterless FindCustomer that returns bool.
                bool success = (bool)_ViewModel.GetType().GetMethod("FindCustomer").Invoke(this._ViewModel, null);

                if (parameter is string && success)
                {
                    // After a successful search whose target does not contain "Back", focus goes
                    // to "DocCupomFiscal" instead when the AssociarDocCupomFiscal property is
                    // true.
                    if (!parameter.ToString().Contains("Back") && (bool)_ViewModel.GetPropertyValue("AssociarDocCupomFiscal"))
                    {
                        parameter = "DocCupomFiscal";
                    }

                    _ViewModel.RaiseMoveFocus(parameter as string);
                }
            }

        }
    }
}
