/*
 * Hosts a control that exposes a ServicesThreadsClass instance as a bindable dependency property.
 */
using System.Windows;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// Interação lógica para ServiceThreadView.xaml
    /// </summary>
    public partial class ServiceThreadView : UserControl
    {
        /// <summary>
        /// Registering ServiceThread as a dependency property lets XAML bind a thread object into
        /// the control.
        /// </summary>
        public static readonly DependencyProperty ServiceThreadProperty = DependencyProperty.Register("ServiceThread", typeof(ServicesThreadsClass), typeof(ServiceThreadView));
        public ServiceThreadView View { get; set; }
        public ServiceThreadView()
        {
            InitializeComponent();
        }

        #region Properties

        public ServicesThreadsClass ServiceThread
        {
            // The wrapper only reads and writes the dependency property store, so values set by
            // bindings and by code are the same.
            get { return (ServicesThreadsClass)GetValue(ServiceThreadProperty); }
            set { SetValue(ServiceThreadProperty, value); }
        }
        #endregion
    }
}
