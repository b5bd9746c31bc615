/*
 * Makes the error whose IdError equals the command parameter the current one. It then recomputes
 * the selected count, whether deletion is allowed and the select-all state.
 */
using System;
using System.Linq;
using System.Windows.Input;
using static Beltaro.OmniPOS.Services.Monitor.ServicesThreadsClass;
using System.Windows;
using System.Windows.Threading;

namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.ServiceThreadError.Commands
{
    public class SelectItemCommand : ICommand
    {
        ServiceThreadErrorViewModel _ViewModel;
        
        public SelectItemCommand(ServiceThreadErrorViewModel viewModel)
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
            // The parameter must be a boxed int; null or any other type throws.
            var idError = (int)parameter;
            
            _ViewModel.ErrorSelected = _ViewModel.Errors.Where(it => it.IdError == idError).FirstOrDefault();
            
            _ViewModel.CountSelected = _ViewModel.Errors.Count(it => it.Selected);
            
            _ViewModel.DeleteOk = _ViewModel.CountSelected > 0;

            // SelectAllInSelectedItem is true only while SelectAll is being assigned from this
            // command.
            _ViewModel.SelectAllInSelectedItem = true;

            _ViewModel.SelectAll = _ViewModel.CountSelected == _ViewModel.Errors.Count;

            _ViewModel.SelectAllInSelectedItem = false;

            // DescCountSelected is raised by name because CountSelected has just changed.
            _ViewModel.OnPropertyChanged("DescCountSelected");
        }
    }
}
