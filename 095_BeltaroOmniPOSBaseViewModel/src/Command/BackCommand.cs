/*
 * Implements the back action for views. It first closes any dialog the view model has open. If the
 * parameter is a Page or sits inside one, it goes back one navigation step; otherwise it closes
 * the Window the parameter is or sits in. For a Page, the view model can react through a
 * PageGoBack method found by reflection, and afterwards a window is activated again.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input; 

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public class BackCommand : ICommand
    {
        private ViewModelBase _ViewModel;

        public BackCommand(ViewModelBase viewModel)
        {
            this._ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public virtual void Execute(object parameter)
        {
            if (this._ViewModel.CurrentDialog != null)
            {
                // A string parameter is parsed as the dialog result, so it must be "True" or
                // "False" in any case, or Boolean.Parse throws. A string is neither a Page nor a
                // DependencyObject, so for strings only the dialog is closed.
                this._ViewModel.CurrentDialog.CloseDialog(parameter is string? Boolean.Parse(parameter as string) : true);
            }

            Page page = parameter as Page;
           
            if (page == null && parameter is DependencyObject)
                page = (parameter as DependencyObject).FindAncestor<Page>();
            
            if (page != null)
            {
                // The method is looked up by name on the runtime type, so any view model opts in
                // by declaring a public parameterless PageGoBack; otherwise this step is skipped.
                if (this._ViewModel.GetType().GetMethod("PageGoBack") != null)
                    this._ViewModel.GetType().InvokeMember("PageGoBack", BindingFlags.InvokeMethod, null, _ViewModel, null);
                
                try
                {
                    // Exceptions from GoBack, such as having no back entry, are swallowed so the
                    // window activation below still runs.
                    page.NavigationService.GoBack(); 
                }
                catch { }

                // ActiveWindow is read by name from the Application object; when it is missing or
                // not a Window, the main window is activated instead.
                if((Application.Current.GetPropertyValue("ActiveWindow") as Window) != null)
                {
                    (Application.Current.GetPropertyValue("ActiveWindow") as Window).Activate();
                }
                else
                {
#pragma warning disable 0618
                    View.MainWindow.Current.Activate();
#pragma warning restore 0618
                }
            }
            else
            {
                Window window = parameter as Window; 
                
                if (window == null && parameter is DependencyObject)
                    window = (parameter as DependencyObject).FindAncestor<Window>();
                
                if (window != null)
                {
                    window.Close(); 
                }
            }
        }
    }
}
