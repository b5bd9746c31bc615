/*
 * Shows one or two bound messages with adjustable alignment and font size. The window raises its
 * own change notifications and is its own DataContext. Each message's visibility comes from its
 * text, so setting a text also refreshes the matching visibility. Enter or Escape sets
 * DialogResult, and the button closes the window.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Runtime.CompilerServices;

namespace Beltaro.OmniPOSe.App.Views {
   public partial class InitialMessageWindow : Window, INotifyPropertyChanged {

      private string _MessageTop;
      public string MessageTop {
         get { return _MessageTop; }
         set {
            SetProperty(ref _MessageTop, value);
            // The visibility is computed from the text, so a notification is raised for it after
            // every text change.
            OnPropertyChanged("MessageTopVisibility");
         }
      }

      private string _MessageBottom;
      public string MessageBottom {
         get { return _MessageBottom; }
         set {
            SetProperty(ref _MessageBottom, value);
            OnPropertyChanged("MessageBottomVisibility");
         }
      }

      private TextAlignment _MessageTopTextAlignment;
      public TextAlignment MessageTopTextAlignment {
         get { return _MessageTopTextAlignment; }
         set { SetProperty(ref _MessageTopTextAlignment, value); }
      }

      private TextAlignment _MessageBottomTextAlignment;
      public TextAlignment MessageBottomTextAlignment {
         get { return _MessageBottomTextAlignment; }
         set { SetProperty(ref _MessageBottomTextAlignment, value); }
      }

      private double _MessageTopFontSize = 30;
      public double MessageTopFontSize {
         get { return _MessageTopFontSize; }
         set { SetProperty(ref _MessageTopFontSize, value); }
      }

      private double _MessageBottomFontSize = 30;
      public double MessageBottomFontSize {
         get { return _MessageBottomFontSize; }
         set { SetProperty(ref _MessageBottomFontSize, value); }
      }

      public Visibility MessageTopVisibility {
         // Null, empty or whitespace text collapses the top message.
         get { return string.IsNullOrWhiteSpace(MessageTop) ? Visibility.Collapsed : Visibility.Visible; }
      }

      public Visibility MessageBottomVisibility {
         get { return string.IsNullOrWhiteSpace(MessageBottom) ? Visibility.Collapsed : Visibility.Visible; }
      }

      public InitialMessageWindow() {
         InitializeComponent();

         // The XAML bindings resolve against this window's own properties.
         DataContext = this;
      }

      public event PropertyChangedEventHandler PropertyChanged;
      public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null) {
         // Assigning an equal value returns false and raises no PropertyChanged event.
         if (object.Equals(storage, value)) {
            return false;
         }

         storage = value;
         this.OnPropertyChanged(propertyName);
         return true;
      }

      public void OnPropertyChanged([CallerMemberName]string propertyName = null) {
         var handler = PropertyChanged;

         if (handler != null) {
            handler(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      private void Window_KeyUp(object sender, KeyEventArgs e) {
         if (e.Key == Key.Return || e.Key == Key.Escape) {
            // Enter gives DialogResult true and Escape gives false; other keys are ignored.
            DialogResult = e.Key != Key.Escape;
         }
      }

      private void Button_Click(object sender, RoutedEventArgs e) {
         this.Close();
      }
   }
}
