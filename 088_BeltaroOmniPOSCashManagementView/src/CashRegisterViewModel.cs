using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// Backs the cash entries' screen of the terminal's register period: its supplies (in) and
    /// withdrawals (out) of a date, filtered as the clear-filters command sets them, and the
    /// cancelling of the selected one. Written from its commands: no view of it is in the tree.
    /// </summary>
    public class CashRegisterViewModel : ViewModelBase
    {
        /// <summary>The screen's customizations (before/after hooks), when one is set.</summary>
        public static Custom.CashRegisterViewModelCtmBase Custom { get; set; }

        public CashRegisterViewModel()
        {
            ClearFiltersCmd = new Command.ClearFiltersCommand(this);
            CancelOperationCmd = new Command.CancelOperationCommand(this);
            ApplyFilters(false);
        }

        public ICommand ClearFiltersCmd { get; set; }
        public ICommand CancelOperationCmd { get; set; }

        private DateTime _DateFilter = DateTime.Today;
        public DateTime DateFilter { get { return _DateFilter; } set { SetProperty(ref _DateFilter, value, nameof(DateFilter)); } }

        private bool _SearchInventoryIn = true;
        /// <summary>The supplies (entries whose type is no withdrawal) are listed.</summary>
        public bool SearchInventoryIn { get { return _SearchInventoryIn; } set { SetProperty(ref _SearchInventoryIn, value, nameof(SearchInventoryIn)); } }

        private bool _SearchInventoryOut = true;
        /// <summary>The withdrawals (entries whose type IndicaSaida) are listed.</summary>
        public bool SearchInventoryOut { get { return _SearchInventoryOut; } set { SetProperty(ref _SearchInventoryOut, value, nameof(SearchInventoryOut)); } }

        private ObservableCollection<LjvCaixaLancamento> _Operations = new ObservableCollection<LjvCaixaLancamento>();
        public ObservableCollection<LjvCaixaLancamento> Operations { get { return _Operations; } set { SetProperty(ref _Operations, value, nameof(Operations)); } }

        private LjvCaixaLancamento _SelectedItem;
        public LjvCaixaLancamento SelectedItem { get { return _SelectedItem; } set { SetProperty(ref _SelectedItem, value, nameof(SelectedItem)); } }

        /// <summary>
        /// Lists the terminal's cash entries of DateFilter that were not cancelled, in and out as
        /// SearchInventoryIn and SearchInventoryOut say; with displayMessage an empty list is told.
        /// </summary>
        public void ApplyFilters(bool displayMessage)
        {
            var start = DateFilter.Date;
            var end = start.AddDays(1);
            var periods = LjvCaixaCtrl.GetOpenedPeriods().Select(it => it.IdCaixaCtrl).ToList();
            Operations = new ObservableCollection<LjvCaixaLancamento>(LjvCaixaLancamento.Query<LjvCaixaLancamento>(it => !it.Cancelado && it.DataHoraLancamento >= start && it.DataHoraLancamento < end)
                .Where(it => periods.Contains(it.IdCaixaCtrl))
                .Where(it => (it.LjvLancamentoTipoRef != null && it.LjvLancamentoTipoRef.IndicaSaida) ? SearchInventoryOut : SearchInventoryIn)
                .OrderBy(it => it.DataHoraLancamento));

            if (displayMessage && Operations.Count == 0)
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Nenhum lançamento encontrado." });
        }

        /// <summary>
        /// Cancels the cash entry after the operator confirms it (and the customization lets it):
        /// it is marked cancelled with its time and the list is read again.
        /// </summary>
        public void CancelSelectedOperation(Guid idCaixaLancamento)
        {
            var entry = LjvCaixaLancamento.Query<LjvCaixaLancamento>(it => it.IdCaixaLancamento == idCaixaLancamento).FirstOrDefault();
            if (entry == null)
                return;

            if (DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Confirma o cancelamento do lançamento?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result == MessageWindowReturn.No)
                return;

            if (Custom != null && !Custom.CancelSelectedOperation(this, new List<object> { entry }))
                return;

            entry.Cancelado = true;
            entry.DataHoraCancelamento = DateTime.Now;
            if (!entry.Save())
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível cancelar o lançamento.\n\n" + entry.LastError });
                return;
            }

            ApplyFilters(false);
        }
    }
}
