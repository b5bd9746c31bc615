/*
 * Filters the sales held by the view model into display rows for the sale query grid. Execute
 * first resolves a customer when a name or document was typed but none was chosen, and loads sales
 * through Search only when none are held. It then narrows the rows by sale number, operation
 * counter and customer, maps each record to a Sales row with signed totals, and appends one
 * summary row. Finally it selects the first row. A status message is shown while this runs and
 * cleared at the end.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Queries.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Queries.ViewModel.Command
{
    public sealed class FindSaleCommand : ICommand
    {
        private SaleQueryViewModel _ViewModel;

        public FindSaleCommand(SaleQueryViewModel viewModel)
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
            MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs() { Message = "Pesquisando informações de venda." });

            // A typed name or document with no chosen customer is resolved through SearchCustomer;
            // if that still yields no customer, the search stops and the previous results stay as
            // they are.
            if (_ViewModel.CurrentCustomer == null)
            {
                if (!string.IsNullOrWhiteSpace(_ViewModel.CustomerName) || !string.IsNullOrWhiteSpace(_ViewModel.CustomerDocument))
                {
                    _ViewModel.SearchCustomer.Execute(null);

                    if (_ViewModel.CurrentCustomer == null)
                    {
                        return;
                    }
                }
            }

            if (_ViewModel.sales == null)
            {
                _ViewModel.Search();
            }

            // ToList takes a snapshot, so every filter below works on a fixed list.
            IEnumerable<VwConsultaVendasAtendimentos> query = _ViewModel.sales.ToList();

            if (!_ViewModel.SaleNumber.IsNullOrEmpty())
            {
                query = new ObservableCollection<VwConsultaVendasAtendimentos>(query.Where(it => it.NumeroAtendimento.Equals(_ViewModel.SaleNumber.ToString())));
            }

            // A numeric counter keeps the rows whose Coo or NumeroDocumento equals it. A
            // non-numeric counter builds an empty coqList but never assigns it, so this step
            // filters nothing.
            if (!_ViewModel.OperationCounter.IsNullOrEmpty())
            {
                int numDoc = 0;
                bool isNumeric = Int32.TryParse(_ViewModel.OperationCounter, out numDoc);

                ObservableCollection<VwConsultaVendasAtendimentos> coqList = new ObservableCollection<VwConsultaVendasAtendimentos>
                (
                    query.Where
                    (
                        it => isNumeric && !it.Coo.IsNullOrEmpty() && it.Coo == numDoc
                    )
                );

                if (isNumeric)
                {
                    ObservableCollection<VwConsultaVendasAtendimentos> ndList = new ObservableCollection<VwConsultaVendasAtendimentos>
                    (
                        query.Where
                        (
                            it => it.NumeroDocumento == numDoc
                        )
                    );

                    // Union drops repeats, so a row whose Coo and document number both equal the
                    // counter appears once.
                    query = coqList.Union(ndList).ToList();
                }
            }

            if (!_ViewModel.CurrentCustomer.IsNullOrEmpty())
            {
                query = new ObservableCollection<VwConsultaVendasAtendimentos>(query.Where(it => it.IdCrmPfj == _ViewModel.CurrentCustomer.IdCrmPfj));
            }

            // When grouping is off, CodTerminal and NomeOperadorCaixa are blank, and the stable
            // OrderBy keeps query order. Coo falls back to NumeroDocumento when
            // Coo.IsNullOrEmpty() holds; otherwise the gift-card Coo wins when gift items have
            // value (Coo 120, gift value 50, CooValePresente 7 gives 7). Non-fiscal rows are
            // negated: quantity 3 gives -3. Other rows add goods, showrooming and gift quantities:
            // 3+1+2 gives 6.
            _ViewModel.SearchSales =
            new ObservableCollection<Sales>(query.Select(item => new Sales
            {
                CodTerminal = _ViewModel.GroupByTerminal ? item.CodTerminal : "",
                NomeOperadorCaixa = _ViewModel.GroupByOperator ? item.NomeVendedor : "",
                IdAtendimento = item.IdAtendimento,
                DataAtendimento = item.DataAtendimento,
                NumeroAtendimento = item.NumeroAtendimento,
                Coo = item.Coo.IsNullOrEmpty() ? item.NumeroDocumento : ((item.ValorItensValePresente ?? 0) > 0 ? item.CooValePresente ?? 0 : item.Coo ?? 0),
                NomeClienteVarejo = item.NomeClienteVarejo,
                CpfCnpj = item.CpfCnpj,
                QtdeTotal = item.LxTipoAtendimento != LxTipoAtendimentoEnum.NaoFiscal ? ((item.QtdeMercadoriaServico ?? 0) + (item.QtdeItensShowrooming ?? 0) + (item.QtdValePresente ?? 0)) : ((item.QtdeMercadoriaServico ?? 0) * -1),
                Desconto = item.ValorDescontoSubtotal ?? 0,
                Acrescimo = item.ValorAcrescimoSubtotal ?? 0,
                ValorTotal = item.LxTipoAtendimento != LxTipoAtendimentoEnum.NaoFiscal ? (item.ValorTotal ?? 0) : ((item.ValorTotal ?? 0) * -1),
                OperacaoVenda = item.OperacaoVenda,
                DataAtendimentoConsulta = item.DataAtendimento.ToShortDateString(),
                CooString = (item.Coo.IsNullOrEmpty() ? item.NumeroDocumento : ((item.ValorItensValePresente ?? 0) > 0 ? item.CooValePresente ?? 0 : item.Coo ?? 0)).ToString()
            }).OrderBy(it => it.CodTerminal).ThenBy(it => it.NomeOperadorCaixa));

            // The sums are taken before Add runs, so they cover only the sale rows. The row is
            // marked IndicaSumarizada and is not added when nothing matched.
            if (_ViewModel.SearchSales.Count() > 0)
            {
                _ViewModel.SearchSales.Add(new Sales()
                {
                    DataAtendimentoConsulta = "Total",
                    CooString = "",
                    QtdeTotal = _ViewModel.SearchSales.Sum(it => it.QtdeTotal),
                    Desconto = _ViewModel.SearchSales.Sum(it => it.Desconto),
                    Acrescimo = _ViewModel.SearchSales.Sum(it => it.Acrescimo),
                    ValorTotal = _ViewModel.SearchSales.Sum(it => it.ValorTotal),
                    IndicaSumarizada = true
                });
            }

            // Gives the first sale row, or null when no rows matched.
            _ViewModel.SelectedSale = _ViewModel.SearchSales.FirstOrDefault();

            MainWindowViewModel.Current.DisplayStatus(this, new DisplayMessageWindowEventArgs());
        }

        #endregion ICommand Members
    }
}
