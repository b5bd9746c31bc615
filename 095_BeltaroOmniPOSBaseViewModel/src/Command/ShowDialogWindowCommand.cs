using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    /// <summary>
    /// Shows a view (a Window type) as a dialog of the application's main window. The view's own
    /// DataContext is its view model; a view without one gets the view model handed to the
    /// command. DialogCreated comes before the dialog shows, DialogClosing when it is closing
    /// (Cancel keeps it open) and DialogClosed once it is closed.
    /// </summary>
    public class ShowDialogWindowCommand : ICommand
    {
        private readonly object _ViewModel;
        private readonly Type _ViewType;
        private readonly bool _Modal;

        public ShowDialogWindowCommand(object viewModel, Type viewType, bool modal)
        {
            _ViewModel = viewModel;
            _ViewType = viewType;
            _Modal = modal;
        }

        public event EventHandler CanExecuteChanged;

        public event EventHandler<DialogCreatedEventArgs> DialogCreated;

        public event EventHandler<DialogClosingEventArgs> DialogClosing;

        public event EventHandler<DialogClosedEventArgs> DialogClosed;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            Window dialog = (Window)Activator.CreateInstance(_ViewType);
            if (dialog.DataContext == null)
                dialog.DataContext = _ViewModel;
            if (Application.Current != null && Application.Current.MainWindow != null && Application.Current.MainWindow != dialog && Application.Current.MainWindow.IsLoaded)
                dialog.Owner = Application.Current.MainWindow;

            var created = new DialogCreatedEventArgs(dialog.DataContext, dialog);
            DialogCreated?.Invoke(this, created);
            if (created.Cancel)
            {
                dialog.Close();
                return;
            }

            // The view model that opened a dialog of the point of sale knows it as its current
            // dialog while it is open.
            var owner = _ViewModel as ViewModelBase;
            var previousDialog = owner?.CurrentDialog;
            if (owner != null && dialog is VisualTools.DialogControl)
                owner.CurrentDialog = (VisualTools.DialogControl)dialog;

            dialog.Closing += delegate (object sender, CancelEventArgs e)
            {
                DialogClosingEventArgs args = new DialogClosingEventArgs(dialog.DataContext, dialog, dialog.DialogResult == true);
                DialogClosing?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            dialog.Closed += delegate (object sender, EventArgs e)
            {
                DialogResult = dialog.DialogResult == true;
                if (owner != null && owner.CurrentDialog == dialog)
                    owner.CurrentDialog = previousDialog;
                DialogClosed?.Invoke(this, new DialogClosedEventArgs(dialog.DataContext, dialog, dialog.DialogResult == true));
            };

            if (_Modal)
                DialogResult = dialog.ShowDialog() == true;
            else
                dialog.Show();
        }

        /// <summary>The last dialog shown was confirmed (its DialogResult true), once it closed.</summary>
        public bool DialogResult { get; private set; }
    }

    /// <summary>Before the dialog shows; Cancel keeps it from showing.</summary>
    public class DialogCreatedEventArgs : CancelEventArgs
    {
        public DialogCreatedEventArgs(object viewModel, object dialogControl)
        {
            ViewModel = viewModel;
            DialogControl = dialogControl;
        }

        /// <summary>The dialog's view model (its DataContext).</summary>
        public object ViewModel { get; private set; }

        /// <summary>The dialog's window.</summary>
        public object DialogControl { get; private set; }
    }

    public class DialogClosingEventArgs : CancelEventArgs
    {
        public DialogClosingEventArgs(object viewModel, object dialogControl, bool dialogResult)
        {
            ViewModel = viewModel;
            DialogControl = dialogControl;
            DialogResult = dialogResult;
        }

        public object ViewModel { get; private set; }

        public object DialogControl { get; private set; }

        /// <summary>True when the dialog was confirmed (its DialogResult is true).</summary>
        public bool DialogResult { get; private set; }
    }

    public class DialogClosedEventArgs : EventArgs
    {
        public DialogClosedEventArgs(object viewModel, object dialogControl, bool dialogResult)
        {
            ViewModel = viewModel;
            DialogControl = dialogControl;
            DialogResult = dialogResult;
        }

        public object ViewModel { get; private set; }

        public object DialogControl { get; private set; }

        public bool DialogResult { get; private set; }
    }
}
