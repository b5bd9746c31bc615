/*
 * Shows modal message boxes and non-blocking wait windows through one shared MsgBoxView. The full
 * Show overload fills the view's MsgBoxViewModel with captions, visibility flags, fonts, texts,
 * icon and progress settings. Every shorter overload forwards to it, passing null for the
 * parameters it lacks, and null means the default or the current value. A wait window stays open
 * and is reused by later wait calls. A normal call closes any open window, blocks in ShowDialog
 * and returns the button the user chose, which ButtomClickCommand stores in MsgBoxReturn.
 */
using System;
using System.Windows.Threading;
using System.Windows.Interop;
using Beltaro.OmniPOS.Microterminal.Engine;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using System.Windows.Media;

namespace Beltaro.OmniPOS.Microterminal.App
{
     public enum MsgBoxButtonDefault
     {
          SecundButtonDefault,
          ThirdButtonDefault
     }

     public enum MsgBoxButtonsToDisplay
     {
          Ok,
          OkCancel,
          AbortRetryIgnore,
          YesNoCancel,
          YesNo,
          RetryCancel
     }

     public enum MsgBoxIcon
     {
          Error,
          Question,
          Warning,
          Information
     }

     /// <summary>
     /// Undefined is the result when the clicked button's parameter is not 1, 2 or 3.
     /// </summary>
     public enum MsgBoxReturn
     {
          Yes,
          No,
          Ok,
          Cancel,
          Abort,
          Retry,
          Ignore,
          Undefined
     }

     public class MsgBox : BindableBase
     {
          /// <summary>
          /// The one window shared by all calls, null when no box is open. A wait window stays
          /// stored here so later wait calls update it in place.
          /// </summary>
          public static MsgBoxView _Window;
          private static bool _IsWaitWindow;

          public static MsgBoxReturn Show(string text, string title, MsgBoxButtonsToDisplay? buttonsToDisplay,
                                          MsgBoxIcon? icon,
                                          FontFamily titleFontFamily, int? titleFontSize,
                                          FontFamily textFontFamily, int? textFontSize, string text2, double? maximum,
                                          bool? waitWindow)
          {
               _IsWaitWindow = waitWindow ?? false;

               // A normal box replaces whatever is open, including a wait window. The close goes
               // through the window's Dispatcher so it runs on the thread that owns the window.
               if (!_IsWaitWindow && _Window != null)
               {
                    _Window.Dispatcher.Invoke(new Action(() => { _Window.Close(); }));
                    _Window = null;
               }

               var isNewWindow = _Window == null;
               if (_Window == null)
                    _Window = new MsgBoxView();

               var viewModel = (MsgBoxViewModel)_Window.DataContext;

               // Both limits follow the main window's current size; e.g. 800 x 600 gives a
               // MaxWidth of 790 and a TextMaxHeight of 400.
               viewModel.MaxWidth = MainWindowViewModel.MainWindow.ActualWidth - 10;
               viewModel.TextMaxHeight = MainWindowViewModel.MainWindow.ActualHeight - 200;

               viewModel.ButtonsToDisplay = buttonsToDisplay ?? MsgBoxButtonsToDisplay.Ok;

               // Wait windows show no buttons. Otherwise button 1 always shows, button 2 shows for
               // every set except Ok, and button 3 shows only for AbortRetryIgnore and
               // YesNoCancel.
               viewModel.IsButton1Visible = !_IsWaitWindow;
               viewModel.IsButton2Visible = !_IsWaitWindow && viewModel.ButtonsToDisplay != MsgBoxButtonsToDisplay.Ok;
               viewModel.IsButton3Visible = !_IsWaitWindow && viewModel.ButtonsToDisplay.InList(
                    MsgBoxButtonsToDisplay.AbortRetryIgnore, MsgBoxButtonsToDisplay.YesNoCancel);

               // Button 1 is captioned Ok, Abortar, Refazer or Sim, button 2 is Cancelar, Refazer
               // or Não, and button 3 is Ignorar or Cancelar. ButtomClickCommand maps the same
               // positions to MsgBoxReturn values.
               viewModel.Button1Caption = viewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.Ok, MsgBoxButtonsToDisplay.OkCancel)
                                             ? "Ok"
                                             : viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore
                                                  ? "Abortar"
                                                  : viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.RetryCancel
                                                       ? "Refazer"
                                                       : "Sim";
               viewModel.Button2Caption = viewModel.ButtonsToDisplay.InList(MsgBoxButtonsToDisplay.OkCancel, MsgBoxButtonsToDisplay.RetryCancel)
                                             ? "Cancelar"
                                             : viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore ? "Refazer" : "Não";
               viewModel.Button3Caption = viewModel.ButtonsToDisplay == MsgBoxButtonsToDisplay.AbortRetryIgnore ? "Ignorar" : "Cancelar";

               viewModel.IsSpace1Visible = !_IsWaitWindow && viewModel.IsButton2Visible;
               viewModel.IsSpace2Visible = !_IsWaitWindow && viewModel.IsButton3Visible;

               // A null argument keeps the view model's current value, so a reused wait window
               // keeps the fonts of the earlier call.
               viewModel.TitleFontFamily = titleFontFamily ?? viewModel.TitleFontFamily;
               viewModel.TitleFontSize = titleFontSize ?? viewModel.TitleFontSize;
               viewModel.TextFontFamily = textFontFamily ?? viewModel.TextFontFamily;
               viewModel.TextFontSize = textFontSize ?? viewModel.TextFontSize;

               viewModel.Title = title ?? "";
               viewModel.IsTitleVisible = !String.IsNullOrWhiteSpace(title);

               viewModel.Text1 = text ?? "";
               viewModel.Text2 = text2 ?? "";

               viewModel.IsIconVisible = icon != null;
               if (viewModel.IsIconVisible)
               {
                    var image = new BitmapImage();
                    image.BeginInit();
                    // The icon's enum name picks the image; e.g. MsgBoxIcon.Warning loads
                    // Images/Warning.png from the application's resources.
                    image.UriSource = new Uri(String.Format("pack://application:,,,/Images/{0}.png", icon.ToString()));
                    image.EndInit();

                    viewModel.Icon = new Image();
                    viewModel.Icon.Source = image;
               }

               if (_IsWaitWindow)
               {
                    // The progress bar is turned on only for a positive maximum. Null or 0 leaves
                    // its visibility as it was.
                    if (maximum != null && maximum > 0)
                    {
                         viewModel.IsProgressBarVisible = true;
                         viewModel.ProgressBarMaximum = (double)maximum;
                    }

                    viewModel.IsText2Visible = !String.IsNullOrWhiteSpace(text2);

                    // A freshly created wait window must be shown; a reused one is already on screen.
                    if (isNewWindow)
                         _Window.Show();

                    // Wait windows never block. The call returns Ok at once and the window stays
                    // in _Window.
                    return MsgBoxReturn.Ok;
               }
               else
               {
                    _Window.Show();
                    // Centers the box over the main window, taking the main window's origin as 0
                    // when it is maximized; e.g. Left 100, width 800 and box width 400 give Left
                    // 100 + (800 - 400) / 2 = 300.
                    _Window.Left = (MainWindowViewModel.MainWindow.WindowState == WindowState.Maximized ? 0 : MainWindowViewModel.MainWindow.Left) +
                                   (MainWindowViewModel.MainWindow.Width - _Window.Width) / 2;
                    _Window.Top = (MainWindowViewModel.MainWindow.WindowState == WindowState.Maximized ? 0 : MainWindowViewModel.MainWindow.Top) +
                                  (MainWindowViewModel.MainWindow.Height - _Window.Height) / 2;
                    // ShowDialog cannot be called on a window that is already visible, so the
                    // window is hidden again after positioning.
                    _Window.Hide();

                    _Window.ShowDialog();

                    // ShowDialog returns after ButtomClickCommand closes the view, and by then the
                    // chosen button is stored. Clearing _Window makes the next call build a fresh
                    // window.
                    var ret = viewModel.MsgBoxReturn;
                    _Window = null;

                    return ret;
               }
          }

          public static MsgBoxReturn Show(string text, string title, MsgBoxButtonsToDisplay? buttonsToDisplay, MsgBoxIcon? icon,
                                         FontFamily titleFontFamily, int? titleFontSize, FontFamily textFontFamily, int? textFontSize)
          {
               return Show(text, title, buttonsToDisplay, icon, titleFontFamily, titleFontSize, textFontFamily, textFontSize, null, null,
                           null);
          }

          public static MsgBoxReturn Show(string text, string title, MsgBoxButtonsToDisplay? buttonsToDisplay, MsgBoxIcon? icon,
                                         FontFamily titleFontFamily, int? titleFontSize, FontFamily textFontFamily)
          {
               return Show(text, title, buttonsToDisplay, icon, titleFontFamily, titleFontSize, textFontFamily, null, null, null, null);
          }

          public static MsgBoxReturn Show(string text, string title, MsgBoxButtonsToDisplay? buttonsToDisplay, MsgBoxIcon? icon,
                                         FontFamily titleFontFamily, int? titleFontSize)
          {
               return Show(text, title, buttonsToDisplay, icon, titleFontFamily, titleFontSize, null, null, null, null, null);
          }

          public static MsgBoxReturn Show(string text, string title, MsgBoxButtonsToDisplay? buttonsToDisplay, MsgBoxIcon? icon,
                                         FontFamily titleFontFamily)
          {
               return Show(text, title, buttonsToDisplay, icon, titleFontFamily, null, null, null, null, null, null);
          }

          public static MsgBoxReturn Show(string text, string title, MsgBoxButtonsToDisplay? buttonsToDisplay, MsgBoxIcon? icon)
          {
               return Show(text, title, buttonsToDisplay, icon, null, null, null, null, null, null, null);
          }

          /// <summary>
          /// Unlike the other overloads, this one takes a button set that cannot be null.
          /// </summary>
          public static MsgBoxReturn Show(string text, string title, MsgBoxButtonsToDisplay buttonsToDisplay)
          {
               return Show(text, title, buttonsToDisplay, null, null, null, null, null, null, null, null);
          }

          public static MsgBoxReturn Show(string text, string title)
          {
               // Forwards to the six-argument overload; the null button set becomes Ok in the full
               // overload.
               return Show(text, title, null, null, null, null);
          }

          public static MsgBoxReturn Show(string text)
          {
               return Show(text, null, null, null, null, null);
          }

     }

}
