/*
 * Turns a click on one of the message window's buttons into a MessageWindowReturn. It reads which
 * button set the view model shows, stores the matching result in its
 * MessageWindowEventArgs.Return, then closes the view. The command parameter names the button's
 * position.
 */
using System;
using System.Windows.Input;

namespace Resources.ViewModels.MessageWindowCommands
{
    public class ButtonClickCommand : ICommand
    {
        /// <summary>
        /// Shared with the window. Its MessageWindowEventArgs and MessageWindowView must be set
        /// before Execute runs.
        /// </summary>
        private MessageWindowViewModel _ViewModel;

        public ButtonClickCommand(MessageWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Always execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The parameter must be a string or null. Any other type makes the cast throw, and
            // then Return is not set and the window stays open.
            string button = (string)parameter;

            switch (button)
            {
                // "2" is the second button. With YesNoCancel it gives No, and with
                // AbortRetryIgnore it gives Retry.
                case "2":

                    switch (this._ViewModel.MessageWindowEventArgs.Buttons)
                    {
                        case MessageWindowButton.OK:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.OK;
                            break;

                        case MessageWindowButton.OKCancel:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Cancel;
                            break;

                        case MessageWindowButton.AbortRetryIgnore:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Retry;
                            break;

                        case MessageWindowButton.YesNoCancel:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.No;
                            break;

                        case MessageWindowButton.YesNo:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.No;
                            break;

                        case MessageWindowButton.RetryCancel:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Cancel;
                            break;

                        default:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.OK;
                            break;
                    }

                    break;

                // Covers the first button and also any parameter that matches no label, null
                // included. For example, "1" with YesNoCancel gives Yes, and "7" with RetryCancel
                // gives Retry.
                default:

                    switch (this._ViewModel.MessageWindowEventArgs.Buttons)
                    {
                        case MessageWindowButton.OK:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.OK;
                            break;

                        case MessageWindowButton.OKCancel:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.OK;
                            break;

                        case MessageWindowButton.AbortRetryIgnore:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Abort;
                            break;

                        case MessageWindowButton.YesNoCancel:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Yes;
                            break;

                        case MessageWindowButton.YesNo:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Yes;
                            break;

                        case MessageWindowButton.RetryCancel:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Retry;
                            break;

                        default:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.OK;
                            break;
                    }
                    break;

                // Only AbortRetryIgnore and YesNoCancel have a third button. For any other set,
                // "3" falls to OK.
                case "3":

                    // "3" with YesNoCancel gives Cancel, and with AbortRetryIgnore it gives
                    // Ignore.
                    switch (this._ViewModel.MessageWindowEventArgs.Buttons)
                    {
                        case MessageWindowButton.AbortRetryIgnore:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Ignore;
                            break;

                        case MessageWindowButton.YesNoCancel:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.Cancel;
                            break;

                        default:
                            _ViewModel.MessageWindowEventArgs.Return = MessageWindowReturn.OK;
                            break;
                    }

                    break;
            }

            // Every branch sets Return before this close, so code reading the event args after the
            // window closes sees the choice.
            this._ViewModel.MessageWindowView.Close();
        }
    }
}
