/*
 * Shows either a modal message dialog or a non-blocking wait window through one MsgBoxView held in
 * a static field. Every overload forwards to the full Show, which fills the window's
 * MsgBoxViewModel with captions, fonts, texts and an optional icon. A normal call closes any open
 * window, centers a new one over MainWindowViewModel.MainWindow, blocks in ShowDialog and returns
 * the choice stored in the view model. A wait call reuses the open window, updates it in place and
 * returns Ok at once.
 */
using System;
using System.Threading;
using Beltaro.OmniPOS.Microterminal.Monitor.Business;
using Beltaro.OmniPOS.Microterminal.Monitor.Views.Helpers;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{
    public class MsgBox : BindableBase
    {
        #region Fields

        /// <summary>
        /// The window now in use; it keeps a wait window alive between calls and is cleared after
        /// each modal dialog closes.
        /// </summary>
        public static MsgBoxView _Window = null;
        private static Boolean _IsWaitWindow = false;

        #endregion

        #region Constructors

        public MsgBox()
        {

        }

        #endregion

        #region Methods

        public static MsgBoxReturn Show(String text, String title, MsgBoxButtonsToDisplay? buttonsToDisplay,
            MsgBoxIcon? icon, FontFamily titleFontFamily, Int32? titleFontSize,
            FontFamily textFontFamily, Int32? textFontSize, String text2, Double? maximum, Boolean? waitWindow)
        {
            // A null waitWindow counts as false, so a plain call is modal.
            _IsWaitWindow = waitWindow ?? false;

            // A normal call first closes any window still open through that window's Dispatcher
            // and drops it, so a fresh window is built below.
            if (_IsWaitWindow == false && _Window != null)
            {
                _Window.Dispatcher.Invoke(new Action(() =>
                {
                    _Window.Close();
                }));
                _Window = null;
            }

            // Recorded before creation so a reused wait window is not shown a second time.
            var isNewWindow = _Window == null;
            if (_Window == null)
                _Window = new MsgBoxView();

            var viewModel = (_Window.DataContext as MsgBoxViewModel);

            // Needs MainWindowViewModel.MainWindow to be set; the box is kept 10 units narrower
            // than the main window and its text area 200 units shorter.
            viewModel.MaxWidth = MainWindowViewModel.MainWindow.ActualWidth - 10;
            viewModel.TextMaxHeight = MainWindowViewModel.MainWindow.ActualHeight - 200;
            
            viewModel.ButtonsToDisplay = buttonsToDisplay == null ? MsgBoxButtonsToDisplay.Ok : (MsgBoxButtonsToDisplay)buttonsToDisplay;

            // A wait window shows no buttons. Otherwise button 1 is always shown, button 2 for
            // anything but Ok, and button 3 only for AbortRetryIgnore and YesNoCancel.
            viewModel.IsButton1Visible = _IsWaitWindow == false;
            viewModel.IsButton2Visible = _IsWaitWindow == false && viewModel.ButtonsToDisplay != MsgBoxButtonsToDisplay.Ok;
            viewModel.IsButton3Visible = _IsWaitWindow == false && 
                viewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.AbortRetryIgnore, MsgBoxButtonsToDisplay.YesNoCancel);

            // Ok gives Ok; OkCancel gives Ok, Cancelar; RetryCancel gives Refazer, Cancelar;
            // AbortRetryIgnore gives Abortar, Refazer, Ignorar; YesNoCancel gives Sim, Não,
            // Cancelar. Any other value falls through to Sim and Não.
            viewModel.Button1Caption =
                viewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.Ok, MsgBoxButtonsToDisplay.OkCancel) == true ? "Ok" :
                viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore ? "Abortar" :
                viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.RetryCancel ? "Refazer" : "Sim";

            viewModel.Button2Caption =
                viewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.OkCancel, MsgBoxButtonsToDisplay.RetryCancel) == true ? "Cancelar" :
                viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore ? "Refazer" : "Não";

            viewModel.Button3Caption =
                viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore ? "Ignorar" : "Cancelar";

            viewModel.IsSpace1Visible = _IsWaitWindow == false && viewModel.IsButton2Visible;
            viewModel.IsSpace2Visible = _IsWaitWindow == false && viewModel.IsButton3Visible;

            // Null font arguments keep the values the view model already holds, which on a reused
            // wait window are those of the previous call.
            viewModel.TitleFontFamily = titleFontFamily ?? viewModel.TitleFontFamily;
            viewModel.TitleFontSize = titleFontSize ?? viewModel.TitleFontSize;
            viewModel.TextFontFamily = textFontFamily ?? viewModel.TextFontFamily;
            viewModel.TextFontSize = textFontSize ?? viewModel.TextFontSize;

            viewModel.Title = title ?? "";
            // A null or whitespace title hides the title row.
            viewModel.IsTitleVisible = string.IsNullOrWhiteSpace(title) == false;

            viewModel.Text1 = text ?? "";
            viewModel.Text2 = text2 ?? "";

            viewModel.IsIconVisible = icon != null;

            // The icon's enum name picks a PNG from the Images folder in the application
            // resources; a null icon only hides the image and leaves any earlier one assigned.
            if (viewModel.IsIconVisible == true)
            {
                var image = new BitmapImage();
                image.BeginInit();
                image.UriSource = new Uri(string.Format("pack://application:,,,/Images/{0}.png", icon.ToString()));
                image.EndInit();
                viewModel.Icon = new System.Windows.Controls.Image();
                viewModel.Icon.Source = image;
            }

            // A wait window returns at once with Ok. It is shown when first created and never
            // closed here; a later normal call closes it.
            if (_IsWaitWindow == true)
            {
                // A null or non-positive maximum leaves the progress bar settings unchanged, since
                // the lifted comparison is then false.
                if (maximum > 0)
                {
                    viewModel.IsProgressBarVisible = true;
                    viewModel.ProgressBarMaximum = (Double)maximum;
                }

                viewModel.IsText2Visible = string.IsNullOrWhiteSpace(text2) == false;

                // A wait window already on screen is only updated, not shown again.
                if (isNewWindow == true)
                    _Window.Show();

                return MsgBoxReturn.Ok;
            }

            // The window is shown so it can be placed, centered over the main window, hidden, then
            // reopened modally. Example: main Left 100, Width 800 and box Width 400 give Left 100
            // + (800 - 400) / 2 = 300; a maximized main window uses 0 for its Left and Top.
            _Window.Show();

            _Window.Left =
                ((MainWindowViewModel.MainWindow.WindowState == System.Windows.WindowState.Maximized ? 0 : MainWindowViewModel.MainWindow.Left) + (MainWindowViewModel.MainWindow.Width - _Window.Width) / 2);
            _Window.Top =
                ((MainWindowViewModel.MainWindow.WindowState == System.Windows.WindowState.Maximized ? 0 : MainWindowViewModel.MainWindow.Top) + (MainWindowViewModel.MainWindow.Height - _Window.Height) / 2);

            _Window.Hide();

            _Window.ShowDialog();

            // ShowDialog has returned, so the choice made in the dialog is read before the shared
            // field is cleared for the next call.
            var returnToWindow = viewModel.MsgBoxReturn;

            _Window = null;

            return returnToWindow;
        }

        #endregion

        #region Overload Methods

        /// <summary>
        /// Each shorter overload passes null for what it omits, so the full Show falls back to Ok
        /// buttons, no icon, the current fonts and a modal window.
        /// </summary>
        public static MsgBoxReturn Show(String text, String title, MsgBoxButtonsToDisplay? buttonsToDisplay,
            MsgBoxIcon? icon, FontFamily titleFontFamily, Int32? titleFontSize,
            FontFamily textFontFamily, Int32? textFontSize)
        {
            return Show(text, title, buttonsToDisplay, icon, titleFontFamily, titleFontSize, textFontFamily, textFontSize, null, null, null);
        }

        public static MsgBoxReturn Show(String text, String title, MsgBoxButtonsToDisplay? buttonsToDisplay,
            MsgBoxIcon? icon, FontFamily titleFontFamily, Int32? titleFontSize,
            FontFamily textFontFamily)
        {
            return Show(text, title, buttonsToDisplay, icon, titleFontFamily, titleFontSize, textFontFamily, null, null, null, null);
        }

        public static MsgBoxReturn Show(String text, String title, MsgBoxButtonsToDisplay? buttonsToDisplay,
            MsgBoxIcon? icon, FontFamily titleFontFamily, Int32? titleFontSize)
        {
            return Show(text, title, buttonsToDisplay, icon, titleFontFamily, titleFontSize, null, null, null, null, null);
        }

        public static MsgBoxReturn Show(String text, String title, MsgBoxButtonsToDisplay? buttonsToDisplay,
            MsgBoxIcon? icon, FontFamily titleFontFamily)
        {
            return Show(text, title, buttonsToDisplay, icon, titleFontFamily, null, null, null, null, null, null);
        }

        public static MsgBoxReturn Show(String text, String title, MsgBoxButtonsToDisplay? buttonsToDisplay,
            MsgBoxIcon? icon)
        {
            return Show(text, title, buttonsToDisplay, icon, null, null, null, null, null, null, null);
        }

        public static MsgBoxReturn Show(String text, String title, MsgBoxButtonsToDisplay buttonsToDisplay)
        {
            return Show(text, title, buttonsToDisplay, null, null, null, null, null, null, null, null);
        }

        public static MsgBoxReturn Show(String text, String title)
        {
            return Show(text, title, null, null, null, null, null, null, null, null, null);
        }

        public static MsgBoxReturn Show(String text)
        {
            return Show(text, null, null, null, null, null, null, null, null, null, null);
        }

        #endregion
    }
}
