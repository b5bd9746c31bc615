/*
 * Looks up a customer by the typed document or name through the customer service and stores the
 * match on the view model. Execute reads the store through SQLite.ModelBase by the ID_LOJA
 * parameter and the operator by the terminal's cashier id, then calls EnumCustomer. Service
 * errors, no match, several candidates and a single match each take their own path. With several
 * candidates a selection dialog opens and the chosen customer is fetched by id. Any exception
 * inside the block ends in a warning that names the service address.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Queries.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;

namespace Beltaro.OmniPOS.Queries.ViewModel.Command
{
    public sealed class SearchFilterCustomerCommand : ICommand
    {
        private SaleQueryViewModel _ViewModel;

        public SearchFilterCustomerCommand(SaleQueryViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Declared outside the try so the catch can name the address read from the client, or
            // say it is not configured when the failure came before that read.
            string uri = "";

            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = "Consultando cliente." });

            try
            {
                // The using block disposes the client on every path, including the early returns.
                using (CustomerClient cs = BeltaroActivator.CreateInstance<CustomerClient>())
                {
                    uri = cs.ServiceBusAddress;
                    cs.DisplayMessageWindow += MainWindowViewModel.Current.DisplayMessage;

                    int storeId = Parameter.GetParameter<int>("ID_LOJA");

                    LjvLoja store = SQLite.ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == storeId).First();

                    // A missing operator record falls back to a new LjvVendedor. A missing store
                    // makes First throw, which lands in the catch.
                    LjvVendedor sale = SQLite.ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it => it.IdVendedor == MainWindowViewModel.Current.TerminalStatus.IdOperadorCaixaLoja).FirstOrDefault() ?? new LjvVendedor();

                    //Somente para consulta
                    CrmPfjResult customerResult = cs.EnumCustomer(store.IdBandeiraRede, (int)Beltaro.OmniPOS.ServiceClient.Customer.EnumCustomer.Optional,
                    _ViewModel.CustomerDocument ?? "", _ViewModel.CustomerName ?? "", "", null, null, store.CodBandeiraRede, store.CodLoja, sale.Cpf);

                    // Each error message is shown in turn, then the command stops and leaves the
                    // focus and status text unchanged.
                    if (customerResult.Resultado == false && customerResult.MensagemErro != null)
                    {
                        foreach (string message in customerResult.MensagemErro)
                        {
                            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                            {
                                Message = message
                            });
                        }

                        return;
                    }

                    // No CrmPfj entry with at most one Cliente leaves nothing to pick. After this
                    // check, a result with at most one Cliente always has at least one CrmPfj
                    // entry.
                    if (customerResult.CrmPfjList.Count == 0 && customerResult.ClienteList.Count <= 1)
                    {
                        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Cliente não encontrado."
                        });

                        return;
                    }

                    if (customerResult.ClienteList.Count > 1)
                    {
                        _ViewModel.SearchCustomerList = new ObservableCollection<Cliente>(customerResult.ClienteList);
                        ShowDialogWindowCommand showDialog = new ShowDialogWindowCommand(_ViewModel, typeof(Base.View.CustomerSelectView), true);
                        showDialog.Execute(null);

                        // Cancelling the dialog also clears any customer that was chosen earlier.
                        if (!showDialog.DialogResult)
                        {
                            _ViewModel.CurrentCustomer = null;
                            _ViewModel.RaiseMoveFocus("FindSale");

                            return;
                        }

                        _ViewModel.CurrentCustomer = cs.GetCustomer(_ViewModel.SelectedSearchCustomer.IdCrmPfj, store.CodBandeiraRede, store.CodLoja, sale.Cpf).CrmPfjList.FirstOrDefault();
                    }
                    else
                    {
                        // With at most one Cliente, the first CrmPfj entry is used.
                        _ViewModel.CurrentCustomer = customerResult.CrmPfjList.First();
                    }

                    // Writing the customer's stored document and name back replaces the text the
                    // user typed.
                    _ViewModel.CustomerDocument = _ViewModel.CurrentCustomer.CnpjCpf;
                    _ViewModel.CustomerName = _ViewModel.CurrentCustomer.RazaoSocialNomeCompleto;
                }
            }
            catch
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = string.Format("O serviço de busca está indisponível.\n\nServiço: {0}", string.IsNullOrWhiteSpace(uri) ? "Não configurado" : uri),
                    Image = MessageWindowImage.Warning
                });

                _ViewModel.RaiseMoveFocus("FindSale");

                return;
            }

            // Only the success paths reach this point, so only they clear the status and move
            // focus to FindSale.
            _ViewModel.DisplayStatus(this, new DisplayMessageWindowEventArgs());
            _ViewModel.RaiseMoveFocus("FindSale");
        }

        #endregion ICommand Members
    }
}
