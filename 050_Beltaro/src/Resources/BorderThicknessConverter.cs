using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Resources
{
    /// <summary>
    /// Keeps only the side of a thickness named by the parameter ('left', 'right', 'top', 'bottom'),
    /// or the whole thickness when no side is given
    /// </summary>
    public class BorderThicknessConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a Thickness and the parameter a string or null, otherwise the
            // casts throw.
            Thickness initialValue = (Thickness)value;

            string side = (string)parameter ?? "";
            if (String.IsNullOrWhiteSpace(side))
            {
                side = "all";
            }

            // Side names match in any case. An unknown name falls to the default and keeps the
            // whole thickness. Example: (1,2,3,4) with "top" gives (0,2,0,0).
            switch (side.ToLower())
            {
                case "left":
                    return new Thickness(initialValue.Left, 0, 0, 0);
                case "right":
                    return new Thickness(0, 0, initialValue.Right, 0);
                case "top":
                    return new Thickness(0, initialValue.Top, 0, 0);
                case "bottom":
                    return new Thickness(0, 0, 0, initialValue.Bottom);
                case "all":
                default:
                    return initialValue;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Not needed
            return value;
        }
    }
}
