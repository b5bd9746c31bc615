/*
 * Switches the sale query screen to the tab index given as the command parameter, setting the view
 * model's selected index before asking it to load that tab's query.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Queries.ViewModel
{
    public class SaleQueryViewTabCommand : ICommand
    {
        SaleQueryViewModel _viewModel;

        public SaleQueryViewTabCommand(SaleQueryViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;


        public void Execute(object parameter)
        {
            if (parameter == null)
                return;

            // Parameter text must be an integer, or int.Parse throws a FormatException.
            int tabIndex = int.Parse(parameter.ToString());


            // Tab 6 opens only when the OMS_SHW_HABILITA parameter reads true; otherwise nothing
            // changes.
            if (tabIndex == 6 && !Parameter.GetParameter<bool>("OMS_SHW_HABILITA", false, true))
                return;

            _viewModel.SelectedTabIndex = tabIndex;
            _viewModel.SelectTabQuery(tabIndex);
            Beltaro.OmniPOS.ProcessTools.ClearMemory();
        }
    }
}
