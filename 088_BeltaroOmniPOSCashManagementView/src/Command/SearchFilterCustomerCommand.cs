/*
 * Looks up a customer through the customer service and fills the reprint screen's customer filter
 * with the result. It reads the store row and the current operator's seller row, calls
 * EnumCustomer with the typed document and name, and branches on the reply. Service errors are
 * shown, no match gives a message, several matches open a selection dialog followed by
 * GetCustomer, and otherwise the first CRM entry is used. The chosen customer's document and name
 * are written back to the view model, and any exception is reported as the search service being
 * unavailable.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.ServiceClient;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    public sealed class SearchFilterCustomerCommand : ICommand
    {
        private ReprintingDocumentViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public SearchFilterCustomerCommand(ReprintingDocumentViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Determina se o comando pode ser executado
        /// </summary>
        public bool CanExecute(Object parameter)
        {
            return true;
        }

        /// <summary>
        /// Ocorre quando CanExecute ocorreu
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa o comando
        /// </summary>
        public void Execute(Object parameter)
        {
            // Declared outside the try so the catch can name the address. It stays empty if
            // creating the client fails, and the message then shows the not-configured text.
            var serviceBusAddress = string.Empty;
            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = "Consultando cliente." });

            try
            {
                // consultante o cliente
                using (var customerClient = BeltaroActivator.CreateInstance<CustomerClient>())
                {
                    serviceBusAddress = customerClient.ServiceBusAddress;

                    customerClient.DisplayMessageWindow += new BindableBase.DisplayMessageFunc(MainWindowViewModel.Current.DisplayMessage);

                    var intStoreId = Base.Business.Parameter.GetParameter<int>("ID_LOJA");
                    // First throws when no LjvLoja row matches ID_LOJA. That exception lands in
                    // the catch and is reported as the service being unavailable.
                    var ljvLoja = (from it in LjvLoja.Query(it => it.IdLoja == intStoreId) select it).First();

                    // A missing operator row falls back to a new LjvVendedor, and its Cpf is
                    // passed as a fresh instance holds it.
                    var ljvVendedor = (from it in LjvVendedor.Query(it => it.IdVendedor == MainWindowViewModel.Current.TerminalStatus.IdOperadorCaixaLoja) select it).FirstOrDefault() ?? new LjvVendedor();

                    // A null document or name is sent as an empty string.
                    var rsCustomer = customerClient.EnumCustomer(ljvLoja.IdBandeiraRede, 1, _ViewModel.CustomerDocument ?? "", _ViewModel.CustomerName ?? "", "", null, null, ljvLoja.CodBandeiraRede, ljvLoja.CodLoja, ljvVendedor.Cpf);
                    // Errors are shown one by one only when Resultado is false and MensagemErro is
                    // not null. A false result with null messages falls through to the count
                    // checks.
                    if (!rsCustomer.Resultado && rsCustomer.MensagemErro != null)
                    {
                        foreach (var msg in rsCustomer.MensagemErro)
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = msg });

                        return;
                    }
                    else if (rsCustomer.CrmPfjList.Count == 0 && rsCustomer.ClienteList.Count <= 1)
                    {
                        // Reached with no CRM entries and at most one ClienteList entry; for
                        // example, 0 CRM entries and 1 cliente still counts as not found.
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Cliente não encontrado." });
                        return;
                    }
                    else if (rsCustomer.ClienteList.Count > 1)
                    {
                        // More than one ClienteList entry takes this branch whether or not CRM
                        // entries exist.
                        _ViewModel.SearchCustomerList = new ObservableCollection<ServiceClient.Customer.Cliente>(rsCustomer.ClienteList);
                        var showCustomerSelectView = new ShowDialogWindowCommand(_ViewModel, typeof(CustomerSelectView), true);
                        showCustomerSelectView.Execute(null);

                        // A false DialogResult clears CurrentCustomer and moves focus back, but it
                        // returns before the status line is cleared.
                        if (!showCustomerSelectView.DialogResult)
                        {
                            _ViewModel.CurrentCustomer = null;
                            _ViewModel.RaiseMoveFocus("FindSale");
                            return;
                        }
                        else
                        {
                            // The customer picked in the dialog is fetched again by IdCrmPfj, and
                            // its first CRM entry becomes CurrentCustomer.
                            _ViewModel.CurrentCustomer = customerClient.GetCustomer(_ViewModel.SelectedSearchCustomer.IdCrmPfj, ljvLoja.CodBandeiraRede, ljvLoja.CodLoja, ljvVendedor.Cpf).CrmPfjList.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // Reached with at least one CRM entry and at most one ClienteList entry.
                        _ViewModel.CurrentCustomer = rsCustomer.CrmPfjList.First();
                    }

                    _ViewModel.CustomerDocument = _ViewModel.CurrentCustomer.CnpjCpf;
                    _ViewModel.CustomerName = _ViewModel.CurrentCustomer.RazaoSocialNomeCompleto;
                }
            }
            catch (System.Exception)
            {
                // Every exception, data lookups included, is reported as the search service being
                // unavailable, together with the address read from the client.
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("O serviço de busca está indisponível.\n\nServiço: {0}", (string.IsNullOrWhiteSpace(serviceBusAddress) ? "Não configurado" : serviceBusAddress)), Image = MessageWindowImage.Error });
                _ViewModel.RaiseMoveFocus("FindSale");
                return;
            }

            // Clears the status text. The returns for service errors and for no match skip this
            // line and the focus move.
            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs());
            _ViewModel.RaiseMoveFocus("FindSale");
        }
    }
}
