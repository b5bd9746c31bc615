using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Resources
{
    /// <summary>
    /// Converts 'true' to 'Visible' and vice versa
    /// Binding using this converter expects binding source to be nullable bool
    /// </summary>
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a bool, including null, counts as false.
            bool? SourceValue = value as bool?;

            // Any target type other than Visibility gets Visible, whatever the value.
            if (targetType != typeof(Visibility))
            {
                return Visibility.Visible;
            }

            // A parameter of "hidden", in any case, keeps the layout space. Anything else
            // collapses.
            Visibility hiddenOrCollapsed = (parameter != null && parameter.ToString().ToLower() == "hidden")
                                         ? Visibility.Hidden : Visibility.Collapsed;

            return (SourceValue != null && SourceValue.Value) ? Visibility.Visible : hiddenOrCollapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Not needed
            return value;
        }
    }
}
