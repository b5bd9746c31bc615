using System;
using System.Threading.Tasks;
using System.Windows;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// Base of the point of sale's view models: property change notice, message and status
    /// windows (through BindableBase's events, which the views handle) and focus moves.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        /// <summary>The name of the property whose field a view is to focus.</summary>
        public class MoveFocusEventArgs : EventArgs
        {
            public MoveFocusEventArgs(string focusedProperty)
            {
                FocusedProperty = focusedProperty;
            }

            public string FocusedProperty { get; private set; }
        }

        /// <summary>True in the PAF-NFC-e mode of Santa Catarina (the sale's rule).</summary>
        public static bool PafNfceSc => LjvAtendimento.PafNfceSc;

        /// <summary>The dialog of the point of sale this view model has open, if any.</summary>
        public VisualTools.DialogControl CurrentDialog { get; set; }

        /// <summary>Raised for the view to focus the field bound to a property.</summary>
        public event EventHandler<MoveFocusEventArgs> MoveFocus;

        /// <summary>Asks the view to focus the field bound to focusedProperty.</summary>
        public void RaiseMoveFocus(string focusedProperty)
        {
            MoveFocus?.Invoke(this, new MoveFocusEventArgs(focusedProperty));
        }

        /// <summary>
        /// Shows a message window over the main window and gives the button pressed (also left in
        /// e.Return). The view models hand their models' DisplayMessageWindow here.
        /// </summary>
        public Task<MessageWindowReturn> DisplayMessage(DisplayMessageWindowEventArgs e)
        {
            var application = Application.Current;
            if (application == null)
                return Task.FromResult(e.Return);

            application.Dispatcher.Invoke(() =>
            {
                var window = new Base.View.MessageWindowView();
                var viewModel = (MessageWindowViewModel)window.DataContext;
                viewModel.SetArguments(e);
                if (application.MainWindow != null && application.MainWindow != window && application.MainWindow.IsLoaded)
                    window.Owner = application.MainWindow;
                window.ShowDialog();
                e.Return = viewModel.Return;
            });
            return Task.FromResult(e.Return);
        }

        /// <summary>
        /// Asks an operator of the kind given (manager, cashier) to sign in with their password:
        /// the operator's id, or 0 when the dialog is left without a valid sign-in.
        /// </summary>
        public int RequestOperator(OperatorTypeEnum operatorType)
        {
            int idOperator = 0;
            var command = new Command.ShowDialogWindowCommand(this, typeof(Base.View.CashOperatorView), true);
            command.DialogCreated += delegate (object sender, Command.DialogCreatedEventArgs e)
            {
                var viewModel = (CashOperatorViewModel)e.ViewModel;
                viewModel.OperatorType = operatorType;
                viewModel.LoadOperators();
            };
            command.DialogClosing += delegate (object sender, Command.DialogClosingEventArgs e)
            {
                if (!e.DialogResult)
                    return;
                var viewModel = (CashOperatorViewModel)e.ViewModel;
                if (!viewModel.IsValidPassword())
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Senha inválida.", Image = MessageWindowImage.Warning });
                    e.Cancel = true;
                    return;
                }
                idOperator = viewModel.CurrentOperator;
            };
            command.Execute(null);
            return idOperator;
        }

        /// <summary>
        /// Shows a status message in the status window; an empty or missing message hides it. The
        /// view models hand their models' DisplayStatusWindow here.
        /// </summary>
        public void DisplayStatus(object sender, DisplayMessageWindowEventArgs e)
        {
            StatusWindowViewModel.Display(e?.Message ?? "", e?.BottomMessage ?? "");
        }

        /// <summary>The status window's message; null hides it.</summary>
        public void DisplayStatus(DisplayMessageWindowEventArgs e)
        {
            DisplayStatus(this, e);
        }
    }

    /// <summary>
    /// The status window of the point of sale, shown from anywhere: its message and visibility
    /// are static properties that the main window shows (StaticPropertyChanged, WPF's notice for
    /// static bindings). It raises no BindableBase.DisplayStatusWindowStatic: the screens hand
    /// that event's messages here (DisplayStatus).
    /// </summary>
    public class StatusWindowViewModel : BindableBase
    {
        /// <summary>The last message shown.</summary>
        public static string LastMessage { get; private set; }

        /// <summary>A static property changed (the main window's bindings follow it).</summary>
        public static event System.EventHandler<System.ComponentModel.PropertyChangedEventArgs> StaticPropertyChanged;

        /// <summary>Whether the status window is to take the focus when it shows.</summary>
        public static bool RequiresActivation { get; set; }

        /// <summary>
        /// Shows message (an empty one hides the window), with bottomMessage below it, on the
        /// status window; refresh shows it at once.
        /// </summary>
        public static void Display(string message, string bottomMessage = "", bool refresh = false)
        {
            LastMessage = message;
            _LastBottomMessage = bottomMessage;
            SetVisibility(string.IsNullOrEmpty(message) ? Visibility.Collapsed : Visibility.Visible);
        }

        private static string _LastBottomMessage;

        /// <summary>Whether the status window shows (a message is on it) or is hidden.</summary>
        public static Visibility CurrentVisibility { get; private set; } = Visibility.Collapsed;

        /// <summary>
        /// Shows the status window again with its last messages, or hides it (the application
        /// puts it back as it was when it is activated).
        /// </summary>
        public static void SetVisibility(Visibility visibility)
        {
            CurrentVisibility = visibility;
            StaticPropertyChanged?.Invoke(null, new System.ComponentModel.PropertyChangedEventArgs(nameof(LastMessage)));
            StaticPropertyChanged?.Invoke(null, new System.ComponentModel.PropertyChangedEventArgs(nameof(CurrentVisibility)));
        }
    }
}
