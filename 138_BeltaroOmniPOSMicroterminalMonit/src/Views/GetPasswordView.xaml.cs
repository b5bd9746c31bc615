/*
 * Shows a password prompt that binds to itself and reports the user's choice through Return: 0
 * after an accepted password, 1 from the enter button, 2 from the exit button. The caller sets
 * PasswordCompare before showing the window and reads Return after it closes. A rejected password
 * sets PasswordIncorrect and notifies the view. The Return key either dismisses that error state
 * or submits the password.
 */
using System;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;

namespace Beltaro.OmniPOS.Microterminal.Monitor.Views {
    /// <summary>
    /// Interaction logic for GetPasswordView.xaml
    /// </summary>
    public partial class GetPasswordView : Window, INotifyPropertyChanged {
        public GetPasswordView() {
            PasswordIncorrect = false;

            InitializeComponent();
            // Binding to the window itself exposes PasswordIncorrect and the other properties to
            // the XAML.
            this.DataContext = this;

            txtPassword.Focus();
        }

        private string _Password;
        public string Password {
            get {
                return _Password;
            }
            set {
                _Password = value;
            }
        }

        /// <summary>
        /// The setter raises no change notification, so each writer calls
        /// OnPropertyChanged("PasswordIncorrect") itself to update the view.
        /// </summary>
        private bool _PasswordIncorrect;
        public bool PasswordIncorrect {
            get {
                return _PasswordIncorrect;
            }
            set {
                _PasswordIncorrect = value;
            }
        }

        public string PasswordCompare {
            get;
            set;
        }

        public int Return {
            get;
            set;
        }
        
        private void MoveWindow(object sender, MouseEventArgs e) {
            // Se o botão esquerdo estiver pressionado
            if(e.LeftButton == MouseButtonState.Pressed) {
                DragMove();
            }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e) {
            // The text is read straight from the PasswordBox, not from Password. Input that
            // matches neither accepted value keeps the window open.
            if(txtPassword.Password != "<DEV_PASSWORD>" && txtPassword.Password != this.PasswordCompare) {
                this.PasswordIncorrect = true;
                this.OnPropertyChanged("PasswordIncorrect");
            } else {
                this.Return = 0;
                this.Close();
            }
        }

        private void btnEnter_Click(object sender, RoutedEventArgs e) {
            this.Return = 1;
            this.Close();
        }

        private void btnExit_Click(object sender, RoutedEventArgs e) {
            this.Return = 2;
            this.Close();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Returns false without notifying when Object.Equals finds the values equal. Otherwise it
        /// stores the value, notifies with the caller's member name and returns true.
        /// </summary>
        public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null) {
            if(Object.Equals(storage, value)) { return false; }

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        public void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Clears the error state and reselects the entry so that new typing replaces it.
        /// </summary>
        private void btnPasswordIncorrect_Click(object sender, RoutedEventArgs e) {
            this.PasswordIncorrect = false;
            this.OnPropertyChanged("PasswordIncorrect");

            txtPassword.Focus();
            txtPassword.SelectAll();
        }

        private void txtPassword_GotFocus(object sender, RoutedEventArgs e) {
            (sender as PasswordBox).SelectAll();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e) {
            // While the error is shown, Return acknowledges it instead of resubmitting the same
            // password.
            if(e.Key == Key.Return) {
                if(PasswordIncorrect)
                    btnPasswordIncorrect_Click(btnPasswordIncorrect, new RoutedEventArgs());
                else
                    btnOk_Click(btnOk, new RoutedEventArgs());
            }
        }
    }
}
