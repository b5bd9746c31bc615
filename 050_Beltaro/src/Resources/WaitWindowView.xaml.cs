/*
 * A wait window that exposes a CornerRadius held in a private field.
 */
using System.Windows;
using System.Windows.Controls;

namespace Resources
{
    /// <summary>
    /// Interaction logic for WaitWindowView.xaml
    /// </summary>
    public partial class WaitWindowView : Window
    {
        public WaitWindowView()
        {
            this.InitializeComponent();
        }

        private CornerRadius _CornerRadius;
        /// <summary>
        /// This is a plain CLR property, not a dependency property. It raises no change notice and
        /// cannot be a binding target.
        /// </summary>
        public CornerRadius CornerRadius
        {
            get
            {
                return _CornerRadius;
            }
            set
            {
                _CornerRadius = value;
            }
        }

    }
}
