/*
 * Password prompt window that reports the outcome through Return. Return is -1 if the window
 * closes by other means, 0 after an accepted password, 1 for the Enter button and 2 for the Exit
 * button. The caller sets PasswordCompare before showing the window and reads Return after it
 * closes. A rejected password shows msgPasswordIncorrect, which must be dismissed with its button
 * or the Return key before another attempt.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Services.Monitor.Views.GetPassword
{
    /// <summary>
    /// Interaction logic for GetPasswordView.xaml
    /// </summary>
    public partial class GetPasswordView : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// The check does not read this property; btnOk_Click reads txtPassword.Password directly.
        /// </summary>
        private string _Password;
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public string PasswordCompare { get; set; }

        public int Return { get; set; }

        public GetPasswordView()
        {
            this.InitializeComponent();
            
            // The window is its own DataContext, so XAML bindings resolve against its properties.
            this.DataContext = this;

            // -1 remains the result if the window closes without one of its buttons being used.
            this.Return = -1;

            this.txtPassword.Focus();
        }

        /// <summary>
        /// Lets the user drag the window while the left button is held; DragMove is only called
        /// when that button is pressed.
        /// </summary>
        private void MoveWindow(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // The typed text is accepted when it equals PasswordCompare or the literal in this
            // condition. Any other text shows the error panel and keeps the window open.
            if (this.txtPassword.Password != "<MASTER_PASSWORD>" && this.txtPassword.Password != this.PasswordCompare)
            {
                this.msgPasswordIncorrect.Visibility = System.Windows.Visibility.Visible;

                this.OnPropertyChanged("PasswordIncorrect");
            }
            else
            {
                this.Return = 0;
                this.Close();
            }
        }

        private void btnEnter_Click(object sender, RoutedEventArgs e)
        {
            this.Return = 1;
            this.Close();
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            this.Return = 2;
            this.Close();
        }

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns false and raises no notification when object.Equals reports the value as
        /// unchanged.
        /// </summary>
        public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] String propertyName = null)
        {
            if (object.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            this.OnPropertyChanged(propertyName);

            return true;
        }

        public void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        private void btnPasswordIncorrect_Click(object sender, RoutedEventArgs e)
        {
            this.msgPasswordIncorrect.Visibility = System.Windows.Visibility.Collapsed;
            
            this.OnPropertyChanged("PasswordIncorrect");

            this.txtPassword.Focus();

            this.txtPassword.SelectAll();
        }

        /// <summary>
        /// Selecting all on focus lets the next attempt overwrite the previous text.
        /// </summary>
        private void txtPassword_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as PasswordBox).SelectAll();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Return first dismisses a visible error message; only the next press retries the
            // password.
            if (e.Key == Key.Return)
            {
                if (this.msgPasswordIncorrect.Visibility == System.Windows.Visibility.Visible)
                    btnPasswordIncorrect_Click(this.btnPasswordIncorrect, new RoutedEventArgs());
                else
                    btnOk_Click(this.btnOk, new RoutedEventArgs());
            }
        }
    }
}
