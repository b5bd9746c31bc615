/*
 * Turns a message box button position (1, 2 or 3) into a MsgBoxReturn value that depends on the
 * button set shown, then closes the message box. Positions a set does not have leave MsgBoxReturn
 * unchanged. Unparsable parameters give Undefined.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.System.MsgBox.Commands
{
    public class ButtomClickCommand : ICommand
    {
      private MsgBoxViewModel _ViewModel;

      public ButtomClickCommand(MsgBoxViewModel viewModel)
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
        int index = 0;
        // TryParse leaves index at 0 for non-numeric text, which falls to the default case.
        int.TryParse(parameter.ToString(), out index);

        switch (index)
        {
          // The first button gives Ok, Retry, Yes or Abort, depending on the set.
          case 1:
            if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.Ok, MsgBoxButtonsToDisplay.OkCancel))
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Ok;
            else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.RetryCancel)
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Retry;
            else if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.YesNo, MsgBoxButtonsToDisplay.YesNoCancel))
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Yes;
            else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore)
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Abort;
            break;

          // The second button gives Cancel for OkCancel and RetryCancel, No for YesNo and
          // YesNoCancel, and Retry for AbortRetryIgnore; with Ok alone nothing is set.
          case 2:
            if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.OkCancel, MsgBoxButtonsToDisplay.RetryCancel))
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Cancel;
            else if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.YesNo, MsgBoxButtonsToDisplay.YesNoCancel))
              _ViewModel.MsgBoxReturn = MsgBoxReturn.No;
            else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore)
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Retry;
            break;

          // Only YesNoCancel and AbortRetryIgnore have a third button.
          case 3:
            if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.YesNoCancel)
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Cancel;
            else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore)
              _ViewModel.MsgBoxReturn = MsgBoxReturn.Ignore;
            break;

          default:
            _ViewModel.MsgBoxReturn = MsgBoxReturn.Undefined;
            break;
        }
        // The box closes in every case, even when no return value was set.
        _ViewModel.MsgBoxView.Close();
      }
    }
}
