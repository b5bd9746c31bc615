using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using static Beltaro.OmniPOS.Services.Monitor.ServicesThreadsClass;
using Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow;
using SQLiteApp;

namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.ServiceThreadError.Commands
{
    public class DeleteErrorsCommand : ICommand
    {
        ServiceThreadErrorViewModel _ViewModel;
        
        public DeleteErrorsCommand(ServiceThreadErrorViewModel viewModel)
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
            ServiceThreadErrorClass errorSelected = null;
            
            if (_ViewModel.Errors.Count(it => !it.Selected) > 0)
            {
                if (_ViewModel.ErrorSelected == null)
                    errorSelected = _ViewModel.Errors[0];
                else
                {
                    var id = _ViewModel.ErrorSelected.Seq;

                    errorSelected = _ViewModel.Errors.Where(it => 
                        it.ServiceThreadId == _ViewModel.ServiceThreadId &&
                        it.IdError == _ViewModel.IdError &&
                        it.Seq > id &&
                        !it.Selected).FirstOrDefault();

                    if (errorSelected == null)
                        errorSelected = _ViewModel.Errors.Where(it => 
                            it.ServiceThreadId == _ViewModel.ServiceThreadId &&
                            it.IdError == _ViewModel.IdError &&
                            it.Seq < id &&
                            !it.Selected).FirstOrDefault();

                    if (errorSelected == null)
                        errorSelected = _ViewModel.Errors[0];
                }
            }

            _ViewModel.Errors.Where(it => it.Selected).ToList().ForEach(error => 
            {
                DatabaseModel.SecundaryConnection.CreateCommand(String.Format(@"Delete From ServiceThreadErrorDateTime Where ServiceThreadId = {0} And IdError = {1}", error.ServiceThreadId, error.IdError).ToUpper()).ExecuteNonQuery();
                
                DatabaseModel.SecundaryConnection.CreateCommand(String.Format(@"Delete From ServiceThreadError Where ServiceThreadId = {0} And IdError = {1}", error.ServiceThreadId, error.IdError).ToUpper()).ExecuteNonQuery();

                _ViewModel.Errors.Remove(error);
            });

            MainWindowViewModel.Select<TotalErrorsClass>(String.Format(
               @"Select Count(*) As TotalErrors
                                   From ServiceThread A Inner Join ServiceThreadError B On A.ServiceThreadId = B.ServiceThreadId 
                                   Where Upper(ServiceThreadDesc) = '{0}'", _ViewModel.ServiceThreadName.ToUpper().Replace("'", "''")), 
                                   DatabaseModel.SecundaryConnection);

            if (_ViewModel.Errors.Count(it => !it.Selected) == 0)
            {
                _ViewModel.ServiceThreadErrorView.Close();

                return;
            }

            int i = 1;
            
            foreach (var error in _ViewModel.Errors)
                error.Seq = i++;

            _ViewModel.Title = String.Format("Erros em {0}{1}", _ViewModel.ServiceThreadName,
                _ViewModel.Errors.Count == 0 ? "" : " (" + _ViewModel.Errors.Count.ToString("#,##0") + ")");

            _ViewModel.CountSelected = _ViewModel.Errors.Count(it => it.Selected);
            _ViewModel.SelectAll = _ViewModel.CountSelected == _ViewModel.Errors.Count;
            
            _ViewModel.ErrorSelected = errorSelected;
        }
    }
}
