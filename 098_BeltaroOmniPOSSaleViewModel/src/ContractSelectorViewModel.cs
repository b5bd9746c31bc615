/*
 * Backs a screen for choosing a credit agreement contract, and one of its installment conditions,
 * for a given amount to pay. Choosing a contract drives everything else. Its setter copies the
 * contract's installment list and its dependent balance, compares them with ValorAPagar, and
 * switches which of three areas is visible: the installment list, the message or the balance. It
 * then raises change notices for all of them together. ValorAPagar has to be set before
 * ContratoSelecionado, because the comparison reads it at that moment. The other properties are
 * plain fields that raise no notice on their own.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.Sale.ViewModel.Command;
using System.Windows.Media;
using System.Windows;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class ContractSelectorViewModel : ViewModelBase
    {
        private ContratoCreditoConvenio _contratoSelecionado;
        private decimal _saldoDisponivelContratoSelecionado;
        private decimal _valorAPagar;
        private bool _FocusCode;
        private ConvenioParcela _condicaoPagamentoSelecionado;
        private List<ContratoCreditoConvenio> _contratos;
        private List<ConvenioParcela> _condicoesPagamentos;
        /// <summary>
        /// Starts white. The contract setter only ever sets it to red and never back to white.
        /// </summary>
        private Brush _foregroundColor = Brushes.White;
        /// <summary>
        /// Has no initializer, so it starts as Visibility.Visible, the enum's default. The message
        /// and balance areas start hidden.
        /// </summary>
        private Visibility _isVisibleList;
        private Visibility _isVisibleMessage = Visibility.Hidden;
        private Visibility _isVisibleSaldoDisponivelContratoSelecionado = Visibility.Hidden;

        public ContractSelectorViewModel()
        {
            ShowParcelas = new ShowParcelasCommand(this);
            FocusCode = true;
        }

        public ContratoCreditoConvenio ContratoSelecionado
        {
            get { return _contratoSelecionado; }
            set
            {
                _contratoSelecionado = value;
                OnPropertyChanged("ContratoSelecionado");
                // The list and balance are assigned through plain setters, so no notice is raised
                // here. The OnPropertyChanged calls at the end announce them together.
                CondicoesPagamentos = _contratoSelecionado.ConvenioParcelas;
                // A missing dependent balance counts as zero, so any positive ValorAPagar then
                // takes the first branch.
                SaldoDisponivelContratoSelecionado = !_contratoSelecionado.SaldoCreditoDependente.HasValue ? 0 : _contratoSelecionado.SaldoCreditoDependente.Value;

                // Worked cases. A dependent balance of 100 with ValorAPagar 150 shows the balance
                // in red and hides the list and message. A dependent balance of 200, a contract
                // balance of 120 and ValorAPagar 150 shows only the message. Both balances at 150
                // or more with at least one installment shows the list and the balance. If no
                // branch holds, for example when there are no installments, the visibilities keep
                // their previous values.
                if (SaldoDisponivelContratoSelecionado < ValorAPagar)
                {
                    ForegroundColor = Brushes.Red;
                    IsVisibleSaldoDisponivelContratoSelecionado = Visibility.Visible;
                    IsVisibleList = Visibility.Hidden;
                    IsVisibleMessage = Visibility.Hidden;
                }
                else if (ValorAPagar > _contratoSelecionado.SaldoCreditoContrato)
                {
                    IsVisibleList = Visibility.Hidden;
                    IsVisibleMessage = Visibility.Visible;
                    IsVisibleSaldoDisponivelContratoSelecionado = Visibility.Hidden;
                }
                else if (_contratoSelecionado.ConvenioParcelas.Count > 0)
                {
                    IsVisibleList = Visibility.Visible;
                    IsVisibleMessage = Visibility.Hidden;
                    IsVisibleSaldoDisponivelContratoSelecionado = Visibility.Visible;
                }

                // Raised after whichever branch ran, so the view refreshes every affected binding,
                // including bindings whose values did not change.
                OnPropertyChanged("CondicoesPagamentos");
                OnPropertyChanged("SaldoDisponivelContratoSelecionado");
                OnPropertyChanged("ForegroundColor");
                OnPropertyChanged("IsVisibleList");
                OnPropertyChanged("IsVisibleMessage");
                OnPropertyChanged("IsVisibleSaldoDisponivelContratoSelecionado");
            }
        }

        public decimal SaldoDisponivelContratoSelecionado
        {
            get { return _saldoDisponivelContratoSelecionado; }
            set { _saldoDisponivelContratoSelecionado = value; }
        }

        /// <summary>
        /// Read only by the contract setter. Changing it afterwards does not re-evaluate the
        /// visibilities.
        /// </summary>
        public decimal ValorAPagar
        {
            get { return _valorAPagar; }
            set { _valorAPagar = value; }
        }

        public bool FocusCode
        {
            get { return _FocusCode; }
            set
            {
                SetProperty(ref _FocusCode, value);
            }
        }

        /// <summary>
        /// Plain setter, so a selection from the view is stored without any change notice.
        /// </summary>
        public ConvenioParcela CondicaoPagamentoSelecionado
        {
            get { return _condicaoPagamentoSelecionado; }
            set { _condicaoPagamentoSelecionado = value; }
        }

        public List<ContratoCreditoConvenio> Contratos
        {
            get { return _contratos; }
            set { _contratos = value; }
        }

        public List<ConvenioParcela> CondicoesPagamentos
        {
            get { return _condicoesPagamentos; }
            set { _condicoesPagamentos = value; }
        }

        public ICommand ShowParcelas { get; set; }

        public Brush ForegroundColor
        {
            get { return _foregroundColor; }
            set { _foregroundColor = value; }
        }

        public Visibility IsVisibleList
        {
            get { return _isVisibleList; }
            set { _isVisibleList = value; }
        }

        public Visibility IsVisibleMessage
        {
            get { return _isVisibleMessage; }
            set { _isVisibleMessage = value; }
        }

        public Visibility IsVisibleSaldoDisponivelContratoSelecionado
        {
            get { return _isVisibleSaldoDisponivelContratoSelecionado; }
            set { _isVisibleSaldoDisponivelContratoSelecionado = value; }
        }
    }
}
