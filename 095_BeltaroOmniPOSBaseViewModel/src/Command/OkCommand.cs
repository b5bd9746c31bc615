/*
 * Handles the positive button of the message window. It finds the Window from the parameter,
 * writes the positive answer that fits the window's button set into its MessageWindowViewModel,
 * then closes the window and calls ProcessTools.ClearMemory.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public sealed class OkCommand : ICommand
    {
        public bool CanExecute(object parameter)
        {
            return true;
        }
        
        public event EventHandler CanExecuteChanged;
       
        public void Execute(object parameter)
        {
            bool enableEnter = false;
            Window messageWindow = null;
            
            // A List<object> parameter carries the source element as its first item and sets
            // enableEnter; such calls do nothing when DisplayArgs.IsKeyPressAvailable is false.
            if (parameter.GetType() == typeof(List<object>))
            {
                messageWindow = Window.GetWindow((((List<object>)parameter).ToArray())[0] as DependencyObject);
                enableEnter = true;
            }
            else
                messageWindow = Window.GetWindow(parameter as DependencyObject);
            
            MessageWindowViewModel window = messageWindow.DataContext as MessageWindowViewModel;
            
            if (enableEnter && !window.DisplayArgs.IsKeyPressAvailable)
                return;
            
            // Mapping: YesNo gives Yes, RetryCancel gives Retry, Ok and CancelNewEnter give Ok,
            // CancelNew gives No, and any other set gives Retry.
            if (window.DisplayArgs.Buttons == MessageWindowButton.YesNo)
                window.Return = MessageWindowReturn.Yes;
            else if (window.DisplayArgs.Buttons == MessageWindowButton.RetryCancel)
                window.Return = MessageWindowReturn.Retry;
            else 
                window.Return = window.DisplayArgs.Buttons.InList(MessageWindowButton.Ok, MessageWindowButton.CancelNewEnter) ? MessageWindowReturn.Ok : window.DisplayArgs.Buttons == MessageWindowButton.CancelNew ? MessageWindowReturn.No : MessageWindowReturn.Retry;

            // Return is written before Close, so it is already set while the window closes.
            messageWindow.Close();
            ProcessTools.ClearMemory();
        }
    }
}
