using System;
using System.Windows.Input;
using Beltaro.OmniPOS;

namespace Beltaro.OmniPOS.MonitorNfceNfe.ViewModel.Events.MonitorNfceNfeRadioButtonsFiltersEvents
{
    /// <summary>A filter radio button is checked: its name (rbFilterNfceProblem, rbFilterAllCancel, ...) turns on the view model's Filter flag of the same type and situation, which filters the list.</summary>
    public class MonitorNfceNfeRadioButtonsFiltersEvent : ICommand
    {
        private MonitorNfceNfeViewModel _ViewModel;

        public MonitorNfceNfeRadioButtonsFiltersEvent(MonitorNfceNfeViewModel viewModel)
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
            var name = (parameter as System.Windows.FrameworkElement)?.Name ?? parameter as string;
            if (string.IsNullOrWhiteSpace(name) || !name.StartsWith("rb"))
                return;

            // rbFilterNfceProblem -> FilterNfceWithProblem, rbFilterAllNfce -> FilterNfceAll;
            // rbFilterNfceWithoutProblem, rbFilterSATCancel and rbFilterAll keep their names
            // without "rb".
            var filter = name.Substring(2);
            if (filter.EndsWith("Problem") && !filter.EndsWith("WithoutProblem"))
                filter = filter.Substring(0, filter.Length - "Problem".Length) + "WithProblem";
            else if (filter == "FilterAllNfce" || filter == "FilterAllNfe" || filter == "FilterAllSAT")
                filter = "Filter" + filter.Substring("FilterAll".Length) + "All";

            if (_ViewModel.GetType().GetProperty(filter) != null)
                _ViewModel.SetPropertyValue(filter, true);
        }
    }
}
