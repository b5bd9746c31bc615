using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Looks up the postal code typed in the new e-commerce address form, as the customer and
    /// delivery forms do (OmniClient.GetCepInViaCep), and fills the street, neighborhood, city and
    /// state it returns; the number and complement are cleared for the operator to type.
    /// </summary>
    public class SearchZipCodeCommand : ICommand
    {
        private EcommerceNewAddressViewModel _ViewModel;

        public SearchZipCodeCommand(EcommerceNewAddressViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            string cep = (_ViewModel.PostalCode ?? "").Replace("-", "").Replace("_", "");
            if (string.IsNullOrWhiteSpace(cep))
                return;

            _ViewModel.DisplayStatus(_ViewModel, new DisplayMessageWindowEventArgs { Message = "Consultando CEP. Aguarde." });
            try
            {
                CepInViaCepResult result = new OmniClient().GetCepInViaCep(cep);
                if (!result.Resultado)
                {
                    string message = "";
                    result.MensagemErro.ForEach(msg => message += (string.IsNullOrWhiteSpace(message) ? "" : "\r\n") + msg);
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Problema na pesquisa do CEP.\r\n\r\n{0}", message) });
                    return;
                }
                if (result.Endereco == null || string.IsNullOrWhiteSpace(result.Endereco.logradouro))
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "CEP não encontrado." });
                    return;
                }

                _ViewModel.Street = result.Endereco.logradouro;
                _ViewModel.Neighborhood = result.Endereco.bairro;
                _ViewModel.City = result.Endereco.localidade;
                _ViewModel.State = result.Endereco.uf;
                _ViewModel.Number = "";
                _ViewModel.Complement = "";
                _ViewModel.RaiseMoveFocus(nameof(EcommerceNewAddressViewModel.Number));
            }
            finally
            {
                _ViewModel.DisplayStatus(_ViewModel, null);
            }
        }
    }
}
