/*
 * Command bound to the three MsgBoxView buttons. It turns the clicked button's position into a
 * MsgBoxReturn on the view model and closes the view, which ends the ShowDialog call in
 * MsgBox.Show that then reads the result. The mapping for each button set matches the captions
 * MsgBox.Show assigns.
 */
using Beltaro.OmniPOS.Microterminal.Engine;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.System.MsgBox.Commands
{
     public class ButtomClickCommand : ICommand
     {
          MsgBoxViewModel _ViewModel;

          public ButtomClickCommand(MsgBoxViewModel viewModel)
          {
               _ViewModel = viewModel;
          }

          #region ICommand Members

          public bool CanExecute(object parameter)
          {
               return true;
          }

          public event EventHandler CanExecuteChanged;

          #endregion

          public void Execute(object parameter)
          {
               int btn = 0;
               // The parameter must not be null. Text that is not a number leaves btn at 0, which
               // falls to the default branch and gives Undefined.
               int.TryParse(parameter.ToString(), out btn);

               switch (btn)
               {
                    case 1: // First button.
                         // With YesNoCancel, button 1 is captioned Sim and yields Yes; with
                         // RetryCancel it is Refazer and yields Retry.
                         if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.Ok, MsgBoxButtonsToDisplay.OkCancel))
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Ok;
                         else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.RetryCancel)
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Retry;
                         else if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.YesNo, MsgBoxButtonsToDisplay.YesNoCancel))
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Yes;
                         else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore)
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Abort;
                         break;

                    case 2: // Second button.
                         // Button 2 is Cancelar for OkCancel and RetryCancel, Não for the Yes/No
                         // sets and Refazer for AbortRetryIgnore. For Ok no branch matches, so
                         // MsgBoxReturn keeps its earlier value.
                         if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.OkCancel, MsgBoxButtonsToDisplay.RetryCancel))
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Cancel;
                         else if (_ViewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.YesNo, MsgBoxButtonsToDisplay.YesNoCancel))
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.No;
                         else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore)
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Retry;
                         break;

                    case 3: // Third button.
                         // Button 3 is shown only for these two sets, so clicks from the view
                         // never reach this case for any other set.
                         if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.YesNoCancel)
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Cancel;
                         else if (_ViewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore)
                              _ViewModel.MsgBoxReturn = MsgBoxReturn.Ignore;
                         break;

                    default:
                         _ViewModel.MsgBoxReturn = MsgBoxReturn.Undefined;
                         break;
               }

               _ViewModel.MsgBoxView.Close();
          }
     }
}
