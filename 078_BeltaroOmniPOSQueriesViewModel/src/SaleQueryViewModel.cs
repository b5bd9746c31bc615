using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Queries.Business;
using Beltaro.OmniPOS.Queries.ViewModel.Command;
using Beltaro.OmniPOS.Queries.ViewModel.Events;
using Beltaro.OmniPOS.ServiceClient.Customer;

namespace Beltaro.OmniPOS.Queries.ViewModel
{
    /// <summary>
    /// The sales query screen: the closed sales of a period (filtered by number, counter and
    /// customer into SearchSales) and their summaries by seller, payment type, card administrator
    /// and day/terminal, each list ending in a totals row.
    /// </summary>
    public class SaleQueryViewModel : ViewModelBase
    {
        /// <summary>The sales of the period, loaded by Search; null until then and after ClearLists.</summary>
        public List<VwConsultaVendasAtendimentos> sales;

        public SaleQueryViewModel()
        {
            SearchCustomer = new SearchFilterCustomerCommand(this);
            FindSale = new FindSaleCommand(this);
            SearchSale = new SearchSaleCommand(this);
            ClearFilters = new ClearFiltersCommand(this);
            SortSales = new SortSalesCommand(this);
            SortSalesmen = new SortCommand(this);
            SortPaymentTypes = new SortPaymentTypesCommand(this);
            SortCardholders = new SortCardholdersCommand(this);
            SortSalesSummary = new SortSalesSummaryCommand(this);
            TabCommand = new SaleQueryViewTabCommand(this);
            DialogClosing = new DialogClosingEvent(this);
        }

        #region Commands

        public ICommand SearchCustomer { get; set; }
        public ICommand FindSale { get; set; }
        public ICommand SearchSale { get; set; }
        public ICommand ClearFilters { get; set; }
        public ICommand SortSales { get; set; }
        public ICommand SortSalesmen { get; set; }
        public ICommand SortPaymentTypes { get; set; }
        public ICommand SortCardholders { get; set; }
        public ICommand SortSalesSummary { get; set; }
        public ICommand TabCommand { get; set; }
        public ICommand DialogClosing { get; set; }

        #endregion

        #region Filters

        private DateTime _StartDate = DateTime.Today;
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { SetProperty(ref _StartDate, value); }
        }

        private DateTime _EndDate = DateTime.Today;
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { SetProperty(ref _EndDate, value); }
        }

        private string _SaleNumber = "";
        public string SaleNumber
        {
            get { return _SaleNumber; }
            set { SetProperty(ref _SaleNumber, value); }
        }

        private string _OperationCounter = "";
        public string OperationCounter
        {
            get { return _OperationCounter; }
            set { SetProperty(ref _OperationCounter, value); }
        }

        private string _CustomerName = "";
        public string CustomerName
        {
            get { return _CustomerName; }
            set { SetProperty(ref _CustomerName, value); }
        }

        private string _CustomerDocument = "";
        public string CustomerDocument
        {
            get { return _CustomerDocument; }
            set { SetProperty(ref _CustomerDocument, value); }
        }

        private CrmPfj _CurrentCustomer;
        public CrmPfj CurrentCustomer
        {
            get { return _CurrentCustomer; }
            set { SetProperty(ref _CurrentCustomer, value); }
        }

        private ObservableCollection<Cliente> _SearchCustomerList;
        public ObservableCollection<Cliente> SearchCustomerList
        {
            get { return _SearchCustomerList; }
            set { SetProperty(ref _SearchCustomerList, value); }
        }

        private Cliente _SelectedSearchCustomer;
        public Cliente SelectedSearchCustomer
        {
            get { return _SelectedSearchCustomer; }
            set { SetProperty(ref _SelectedSearchCustomer, value); }
        }

        private bool _GroupByTerminal = true;
        public bool GroupByTerminal
        {
            get { return _GroupByTerminal; }
            set { SetProperty(ref _GroupByTerminal, value); }
        }

        private bool _GroupByOperator = true;
        public bool GroupByOperator
        {
            get { return _GroupByOperator; }
            set { SetProperty(ref _GroupByOperator, value); }
        }

        #endregion

        #region Lists

        private int _SelectedTabIndex;
        public int SelectedTabIndex
        {
            get { return _SelectedTabIndex; }
            set { SetProperty(ref _SelectedTabIndex, value); }
        }

        private ObservableCollection<Sales> _SearchSales = new ObservableCollection<Sales>();
        public ObservableCollection<Sales> SearchSales
        {
            get { return _SearchSales; }
            set { SetProperty(ref _SearchSales, value); }
        }

        private Sales _SelectedSale;
        public Sales SelectedSale
        {
            get { return _SelectedSale; }
            set { SetProperty(ref _SelectedSale, value); }
        }

        private ObservableCollection<Salesmen> _Salesmen = new ObservableCollection<Salesmen>();
        public ObservableCollection<Salesmen> Salesmen
        {
            get { return _Salesmen; }
            set { SetProperty(ref _Salesmen, value); }
        }

        private ObservableCollection<PaymentTypes> _PaymentTypes = new ObservableCollection<PaymentTypes>();
        public ObservableCollection<PaymentTypes> PaymentTypes
        {
            get { return _PaymentTypes; }
            set { SetProperty(ref _PaymentTypes, value); }
        }

        private ObservableCollection<Cardholders> _Cardholders = new ObservableCollection<Cardholders>();
        public ObservableCollection<Cardholders> Cardholders
        {
            get { return _Cardholders; }
            set { SetProperty(ref _Cardholders, value); }
        }

        private ObservableCollection<SalesSummary> _SalesSummary = new ObservableCollection<SalesSummary>();
        public ObservableCollection<SalesSummary> SalesSummary
        {
            get { return _SalesSummary; }
            set { SetProperty(ref _SalesSummary, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the sales of the period and builds the summaries by seller, payment type, card
        /// administrator and day/terminal.
        /// </summary>
        public void Search()
        {
            DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = "Pesquisando informações de venda." });

            sales = VwConsultaVendasAtendimentos.GetSales(StartDate, EndDate);
            List<LjvAtendimentoPgtoModel> payments = VwConsultaVendasAtendimentos.GetPayments(StartDate, EndDate);

            Salesmen = WithTotal(sales.GroupBy(it => it.NomeVendedor ?? "").Select(g => new Salesmen
            {
                NomeVendedor = g.Key,
                QtdeAtendimentos = g.Count(),
                QtdeTotal = g.Sum(it => Quantity(it)),
                ValorTotal = g.Sum(it => Value(it))
            }).OrderBy(it => it.NomeVendedor), list => new Salesmen
            {
                NomeVendedor = "Total",
                QtdeAtendimentos = list.Sum(it => it.QtdeAtendimentos),
                QtdeTotal = list.Sum(it => it.QtdeTotal),
                ValorTotal = list.Sum(it => it.ValorTotal),
                IndicaSumarizada = true
            });

            Dictionary<byte, string> paymentTypes = DatabaseModel.Connection.Table<LjvTipoPgtoModel>().ToList().ToDictionary(it => it.LxIdTipoPgto, it => it.DescTipoPgto);
            PaymentTypes = WithTotal(payments.GroupBy(it => it.LxIdTipoPgto).Select(g => new PaymentTypes
            {
                DescTipoPgto = paymentTypes.ContainsKey(g.Key) ? paymentTypes[g.Key] : g.Key.ToString(),
                QtdePagamentos = g.Count(),
                Valor = g.Sum(it => it.Valor ?? 0)
            }).OrderBy(it => it.DescTipoPgto), list => new PaymentTypes
            {
                DescTipoPgto = "Total",
                QtdePagamentos = list.Sum(it => it.QtdePagamentos),
                Valor = list.Sum(it => it.Valor),
                IndicaSumarizada = true
            });

            Dictionary<int, string> cardholders = DatabaseModel.Connection.Table<LjvAdmCartaoModel>().ToList().ToDictionary(it => it.IdAdmCartao, it => it.DescAdmCartao);
            Cardholders = WithTotal(payments.Where(it => it.IdAdmCartao != null).GroupBy(it => it.IdAdmCartao.Value).Select(g => new Cardholders
            {
                DescAdmCartao = cardholders.ContainsKey(g.Key) ? cardholders[g.Key] : g.Key.ToString(),
                QtdePagamentos = g.Count(),
                Valor = g.Sum(it => it.Valor ?? 0)
            }).OrderBy(it => it.DescAdmCartao), list => new Cardholders
            {
                DescAdmCartao = "Total",
                QtdePagamentos = list.Sum(it => it.QtdePagamentos),
                Valor = list.Sum(it => it.Valor),
                IndicaSumarizada = true
            });

            SalesSummary = WithTotal(sales.GroupBy(it => new { it.DataAtendimento.Date, it.CodTerminal }).Select(g => new SalesSummary
            {
                DataAtendimentoConsulta = g.Key.Date.ToShortDateString(),
                CodTerminal = g.Key.CodTerminal,
                QtdeAtendimentos = g.Count(),
                QtdeTotal = g.Sum(it => Quantity(it)),
                Desconto = g.Sum(it => it.ValorDescontoSubtotal ?? 0),
                Acrescimo = g.Sum(it => it.ValorAcrescimoSubtotal ?? 0),
                ValorTotal = g.Sum(it => Value(it))
            }), list => new SalesSummary
            {
                DataAtendimentoConsulta = "Total",
                QtdeAtendimentos = list.Sum(it => it.QtdeAtendimentos),
                QtdeTotal = list.Sum(it => it.QtdeTotal),
                Desconto = list.Sum(it => it.Desconto),
                Acrescimo = list.Sum(it => it.Acrescimo),
                ValorTotal = list.Sum(it => it.ValorTotal),
                IndicaSumarizada = true
            });

            DisplayStatus(this, new DisplayMessageWindowEventArgs());
        }

        /// <summary>Shows a tab: its lists are loaded on the first visit.</summary>
        public void SelectTabQuery(int tabIndex)
        {
            if (sales == null)
            {
                if (tabIndex == 0)
                    FindSale.Execute(null);
                else
                    Search();
            }

            if (tabIndex == 0)
                RaiseMoveFocus("SaleNumber");
        }

        /// <summary>Empties the lists when the dialog closes; the next search reloads the sales.</summary>
        public void ClearLists()
        {
            sales = null;
            SearchSales = new ObservableCollection<Sales>();
            SelectedSale = null;
            Salesmen = new ObservableCollection<Salesmen>();
            PaymentTypes = new ObservableCollection<PaymentTypes>();
            Cardholders = new ObservableCollection<Cardholders>();
            SalesSummary = new ObservableCollection<SalesSummary>();
        }

        // A sale's quantity and value as FindSaleCommand counts them: returns (non-fiscal) count negative.
        private static decimal Quantity(VwConsultaVendasAtendimentos item)
        {
            return item.LxTipoAtendimento != LxTipoAtendimentoEnum.NaoFiscal ? ((item.QtdeMercadoriaServico ?? 0) + (item.QtdeItensShowrooming ?? 0) + (item.QtdValePresente ?? 0)) : ((item.QtdeMercadoriaServico ?? 0) * -1);
        }

        private static decimal Value(VwConsultaVendasAtendimentos item)
        {
            return item.LxTipoAtendimento != LxTipoAtendimentoEnum.NaoFiscal ? (item.ValorTotal ?? 0) : ((item.ValorTotal ?? 0) * -1);
        }

        // The rows with a totals row after them (the sort commands keep the last row last); none when there are no rows.
        private static ObservableCollection<T> WithTotal<T>(IEnumerable<T> rows, Func<List<T>, T> total)
        {
            List<T> list = rows.ToList();
            ObservableCollection<T> result = new ObservableCollection<T>(list);
            if (list.Count > 0)
                result.Add(total(list));
            return result;
        }

        #endregion
    }
}
