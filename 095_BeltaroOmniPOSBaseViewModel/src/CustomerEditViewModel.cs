using System;
using System.Linq;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The customer's registration dialog: the customer being edited, the phone being typed and
    /// the address found by the customer's zip code (CEP).
    /// </summary>
    public class CustomerEditViewModel : ViewModelBase
    {
        private CrmPfj _CurrentCustomer;
        private CrmPfjTelefone _CurrentCustomerPhone;
        private bool _CurrentCustomerChanged;
        private bool _EnableAddPhone;
        private bool _EnableDeletePhone;

        public CrmPfj CurrentCustomer
        {
            get { return _CurrentCustomer; }
            set { SetProperty(ref _CurrentCustomer, value); }
        }

        public CrmPfjTelefone CurrentCustomerPhone
        {
            get { return _CurrentCustomerPhone; }
            set { SetProperty(ref _CurrentCustomerPhone, value); }
        }

        /// <summary>Whether the customer was changed since it was loaded.</summary>
        public bool CurrentCustomerChanged
        {
            get { return _CurrentCustomerChanged; }
            set { SetProperty(ref _CurrentCustomerChanged, value); }
        }

        public bool EnableAddPhone
        {
            get { return _EnableAddPhone; }
            set { SetProperty(ref _EnableAddPhone, value); }
        }

        public bool EnableDeletePhone
        {
            get { return _EnableDeletePhone; }
            set { SetProperty(ref _EnableDeletePhone, value); }
        }

        /// <summary>
        /// Fills the customer's street, district, city and state from the customer's CEP (the
        /// number and complement are cleared for the operator to type); a CEP that is not found
        /// is told in a message.
        /// </summary>
        public void QueryZipCode()
        {
            string cep = (CurrentCustomer?.Cep ?? "").Replace("-", "").Replace("_", "");
            if (string.IsNullOrWhiteSpace(cep))
                return;

            DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando CEP. Aguarde." });
            try
            {
                CepInViaCepResult result = new OmniClient().GetCepInViaCep(cep);
                if (!result.Resultado)
                {
                    string message = "";
                    result.MensagemErro.ForEach(msg => message += (string.IsNullOrWhiteSpace(message) ? "" : "\r\n") + msg);
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Problema na pesquisa do CEP.\r\n\r\n{0}", message) });
                    return;
                }
                if (result.Endereco == null || string.IsNullOrWhiteSpace(result.Endereco.logradouro))
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "CEP não encontrado." });
                    return;
                }

                CurrentCustomer.Logradouro = result.Endereco.logradouro;
                CurrentCustomer.Bairro = result.Endereco.bairro;
                CurrentCustomer.Cidade = result.Endereco.localidade;
                CurrentCustomer.DescUf = result.Endereco.uf;
                CurrentCustomer.CodMunicipioIbge = result.Endereco.ibge;
                CurrentCustomer.Numero = "";
                CurrentCustomer.Complemento = "";
                CurrentCustomerChanged = true;
                RaiseMoveFocus("CurrentCustomer.Numero");
            }
            finally
            {
                DisplayStatus(this, null);
            }
        }
    }
}
