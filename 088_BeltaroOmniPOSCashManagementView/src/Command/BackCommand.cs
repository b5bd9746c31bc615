/*
 * Closes the inventory view model's current dialog, then either navigates the hosting page back
 * and reactivates a window, or closes the hosting window. The parameter sets both the dialog
 * result and the target: a string is parsed as the dialog's result, and a Page, a Window or an
 * element inside one chooses what is navigated or closed.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.View;
using System.Windows;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    public class BackCommand : ICommand
    {
        private InventoryCountViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public BackCommand(InventoryCountViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Determina se o comando pode ser executado
        /// </summary>
        public bool CanExecute(Object parameter)
        {
            return true;
        }

        /// <summary>
        /// Ocorre quando CanExecute ocorreu
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa o comando
        /// </summary>
        public virtual void Execute(Object parameter)
        {
            // A string such as "false" closes the dialog with false, and Boolean.Parse throws on
            // text like "yes". Any other parameter, null included, closes it with true.
            if (_ViewModel.CurrentDialog != null)
                _ViewModel.CurrentDialog.CloseDialog(parameter is string ? Boolean.Parse(parameter as string) : true);

            var navigationPage = parameter as Page;
            // An element that is neither a Page nor a Window, such as a button, is resolved by
            // walking up to its enclosing Page.
            if (navigationPage == null && parameter is DependencyObject)
                navigationPage = (parameter as DependencyObject).FindAncestor<Page>();

            if (navigationPage != null)
            {
                // An exception from GoBack is caught and dropped, so the window activation below
                // still runs.
                try
                {   // Voltar page anterior
                    navigationPage.NavigationService.GoBack();
                }
                catch { }

                // Activates the window held by the application's ActiveWindow property, or
                // MainWindow when that property holds no Window.
                if (Application.Current.GetPropertyValue("ActiveWindow") is Window)
                    ((Window)Application.Current.GetPropertyValue("ActiveWindow")).Activate();
                else
                    MainWindow.Current.Activate();
            }
            else
            {
                // With no Page found, the parameter or its enclosing Window is closed; when
                // neither exists nothing more happens.
                var windowParam = parameter as Window;
                if (windowParam == null && parameter is DependencyObject)
                    windowParam = (parameter as DependencyObject).FindAncestor<Window>();

                if (windowParam != null)
                    windowParam.Close();
            }
        }
    }
}
