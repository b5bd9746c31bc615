using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// Backs the document reprinting: the documents printed for the sales of a date, of the
    /// customer found by document or name when one is chosen; a document kept as a file opens,
    /// the others print again. Written from its commands: no view of it is in the tree.
    /// </summary>
    public class ReprintingDocumentViewModel : ViewModelBase
    {
        public ReprintingDocumentViewModel()
        {
            FindSaleCmd = new Command.FindSaleCommand(this);
            ClearFiltersSalesCmd = new Command.ClearFiltersSalesCommand(this);
            SearchFilterCustomerCmd = new Command.SearchFilterCustomerCommand(this);
            OpenPopupDocumentCmd = new Command.OpenPopupDocumentCommand(this);
            PrintDocumentCmd = new Command.PrintDocumentCommand(this);
        }

        public ICommand FindSaleCmd { get; set; }
        public ICommand ClearFiltersSalesCmd { get; set; }
        public ICommand SearchFilterCustomerCmd { get; set; }
        public ICommand OpenPopupDocumentCmd { get; set; }
        public ICommand PrintDocumentCmd { get; set; }

        private DateTime _DateFilter = DateTime.Today;
        public DateTime DateFilter { get { return _DateFilter; } set { SetProperty(ref _DateFilter, value, nameof(DateFilter)); } }

        private string _CustomerDocument;
        public string CustomerDocument { get { return _CustomerDocument; } set { SetProperty(ref _CustomerDocument, value, nameof(CustomerDocument)); } }

        private string _CustomerName;
        public string CustomerName { get { return _CustomerName; } set { SetProperty(ref _CustomerName, value, nameof(CustomerName)); } }

        private ServiceClient.Customer.CrmPfj _CurrentCustomer;
        public ServiceClient.Customer.CrmPfj CurrentCustomer { get { return _CurrentCustomer; } set { SetProperty(ref _CurrentCustomer, value, nameof(CurrentCustomer)); } }

        private ObservableCollection<ServiceClient.Customer.Cliente> _SearchCustomerList;
        public ObservableCollection<ServiceClient.Customer.Cliente> SearchCustomerList { get { return _SearchCustomerList; } set { SetProperty(ref _SearchCustomerList, value, nameof(SearchCustomerList)); } }

        private ServiceClient.Customer.Cliente _SelectedSearchCustomer;
        public ServiceClient.Customer.Cliente SelectedSearchCustomer { get { return _SelectedSearchCustomer; } set { SetProperty(ref _SelectedSearchCustomer, value, nameof(SelectedSearchCustomer)); } }

        private ObservableCollection<SaleDocuments> _Documents = new ObservableCollection<SaleDocuments>();
        public ObservableCollection<SaleDocuments> Documents { get { return _Documents; } set { SetProperty(ref _Documents, value, nameof(Documents)); } }

        private SaleDocuments _SelectedDocument;
        public SaleDocuments SelectedDocument { get { return _SelectedDocument; } set { SetProperty(ref _SelectedDocument, value, nameof(SelectedDocument)); } }

        /// <summary>The filters back to today and no customer, and the list emptied.</summary>
        public void Clear()
        {
            DateFilter = DateTime.Today;
            CustomerDocument = null;
            CustomerName = null;
            CurrentCustomer = null;
            SelectedDocument = null;
            Documents = new ObservableCollection<SaleDocuments>();
        }

        /// <summary>The documents printed for the sales of DateFilter (of CurrentCustomer, when one is chosen).</summary>
        public void Search()
        {
            var start = DateFilter.Date;
            var end = start.AddDays(1);
            var idCrmPfj = CurrentCustomer?.IdCrmPfj;
            var sales = LjvAtendimento.Query<LjvAtendimento>(it => it.DataAtendimento >= start && it.DataAtendimento < end)
                                      .Where(it => idCrmPfj == null || it.IdCrmPfj == idCrmPfj)
                                      .ToDictionary(it => it.IdAtendimento, it => it.DataAtendimento);

            Documents = new ObservableCollection<SaleDocuments>(LjvRepositorioDocumento.Query<LjvRepositorioDocumento>(it => it.IdAtendimento != null)
                .Where(it => sales.ContainsKey(it.IdAtendimento.Value))
                .Select(it => new SaleDocuments
                {
                    IdDocumento = it.IdDocumento,
                    IdAtendimento = it.IdAtendimento,
                    IdCaixaCtrl = it.IdCaixaCtrl,
                    LxTipoDocumento = (byte)it.LxTipoDocumento,
                    DataAtendimento = sales[it.IdAtendimento.Value],
                    ConteudoDocumento = it.ConteudoDocumento,
                    DiretorioArquivo = it.DiretorioDocumento
                })
                .OrderBy(it => it.DataAtendimento));

            if (Documents.Count == 0)
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhum documento encontrado." });
        }

        /// <summary>Prints the selected document's text again on the NFC-e printer.</summary>
        public void Print()
        {
            if (SelectedDocument == null || string.IsNullOrEmpty(SelectedDocument.ConteudoDocumento))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione um documento para impressão." });
                return;
            }

            var printer = new PrintTools
            {
                BasePrinter = Parameter.GetParameter<string>("IMPRESSORA_NFCE", "", true),
                PrintTimeOut = Parameter.GetParameter<int>("IMPRESSORA_NFCE_TIMEOUT_IMPRESSAO", 60, true),
                DocumentName = SelectedDocument.IdDocumento.ToString()
            };
            if (!printer.PrintText(SelectedDocument.ConteudoDocumento))
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível imprimir o documento." });
        }
    }
}
