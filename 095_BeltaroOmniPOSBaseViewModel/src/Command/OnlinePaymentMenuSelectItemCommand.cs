/*
 * Stores the number of the item chosen in the online payment menu in DisplayMenuArgs.Value and
 * closes the menu. The choice arrives as a ListView, as a TextBlock whose text is the number, or
 * as a key value. Two-character key values are combined across two calls in ControlDoubleParameter
 * to form a two-digit choice.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public sealed class OnlinePaymentMenuSelectItemCommand : ICommand
    {
        private OnlinePaymentMenuViewModel _ViewModel;
        /// <summary>
        /// Holds the first digit of a two-digit choice between calls, and is emptied once a valid
        /// choice is stored.
        /// </summary>
        private string ControlDoubleParameter;

        public OnlinePaymentMenuSelectItemCommand(OnlinePaymentMenuViewModel viewModel)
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
            if (parameter is ListView)
            {
                if (((ListView)parameter).SelectedItem != null)
                {
                    // Items are KeyValuePair<int, string>, and the Key is the stored choice; an
                    // empty selection does nothing.
                    _ViewModel.DisplayMenuArgs.Value = ((KeyValuePair<int, string>)((ListView)parameter).SelectedItem).Key;
                    ((ListView)parameter).FindAncestor<Window>().Close();
                }
            }
            else if (parameter is TextBlock)
            {
                var control = parameter as TextBlock;
                // The text must be an integer, or int.Parse throws.
                _ViewModel.DisplayMenuArgs.Value = int.Parse(control.Text);
                control.FindAncestor<Window>().Close();
            }
            else
            {
                // A two-character value adds its tens digit to the buffer, so "35" adds "3". After
                // the first such call the buffer holds one digit and the method returns to wait; a
                // later "72" then makes "37".
                if (parameter.ToString().Length == 2)
                {
                    ControlDoubleParameter += ((int.Parse(parameter.ToString())) / 10).ToString();

                    if (ControlDoubleParameter.Length == 1)
                        return;
                }

                if (!ControlDoubleParameter.IsNullOrEmpty() && ControlDoubleParameter.Length == 2)
                {

                    // The two-digit choice is stored only when it does not exceed the number of
                    // options. Otherwise Value is unchanged and the buffer keeps its digits.
                    if (_ViewModel.DisplayMenuArgs.Options.Count >= int.Parse(ControlDoubleParameter))
                    {
                        _ViewModel.DisplayMenuArgs.Value = int.Parse(ControlDoubleParameter);
                        ControlDoubleParameter = "";
                    }
                }
                else if (ControlDoubleParameter.IsNullOrEmpty() && parameter.ToString().Length == 1)
                {
                    _ViewModel.DisplayMenuArgs.Value = int.Parse(parameter.ToString());
                }

                // Every open OnlinePaymentMenuView is closed here, whether or not Value was set
                // above.
                foreach (Window window in Application.Current.Windows)
                {
                    if (window.GetType() == typeof(View.OnlinePaymentMenuView))
                    {
                        window.Close();
                    }
                }
            }
        }
    }
}
