/*
 * Turns a bound value into element visibility: Visible for any non-null value, Hidden for null.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public sealed class VisibilityButtonBeltaroPgtoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
			// Hidden keeps the element's layout space reserved, and even an empty string counts as
			// non-null, so it gives Visible.
			return value == null ? Visibility.Hidden : Visibility.Visible;
        }

        /// <summary>
        /// Passes the value back unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
        
    }
}
