using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>
    /// The sales file's dates dialog (menu option 06), with its own view model: the first and last
    /// dates as a date mask hands them on (StartDateMostra, EndDateMostra) and the file's layout
    /// (Fiscal5795, else 09/08); OK has the menu check the dates and write the file.
    /// </summary>
    public class FiscalSaleView : DialogControl
    {
        public FiscalSaleView()
        {
            DataContext = new FiscalSaleViewModel();
            Title = "Vendas do período";
            var fiscal5795 = new CheckBox { Content = "Convênio 57/95" };
            fiscal5795.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, "Fiscal5795");
            SetFields(DateField("Data inicial", "StartDateMostra"), DateField("Data final", "EndDateMostra"), fiscal5795);
        }

        /// <summary>A labelled text field bound to the view model's property.</summary>
        internal static StackPanel Field(string label, string path, IValueConverter converter = null)
        {
            var text = new TextBox { Name = path, MinWidth = 100 };
            text.SetBinding(TextBox.TextProperty, new Binding(path) { Converter = converter });
            var field = new StackPanel { Orientation = Orientation.Horizontal };
            field.Children.Add(new TextBlock { Text = label, MinWidth = 100 });
            field.Children.Add(text);
            return field;
        }

        /// <summary>
        /// A date field, as a date mask hands it on: the view model gets the digits of the date
        /// shown or typed, without the short date pattern's separators, as it parses them (the
        /// date the view model shows first included, once the field is loaded).
        /// </summary>
        internal static StackPanel DateField(string label, string path)
        {
            var field = Field(label, path, new DateMaskConverter());
            var text = (TextBox)field.Children[1];
            text.Loaded += (sender, e) => text.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            return field;
        }

        /// <summary>The date's digits to the view model; shown with the separators.</summary>
        private class DateMaskConverter : IValueConverter
        {
            private static string Digits => CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("/", string.Empty);

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                DateTime date;
                return DateTime.TryParseExact(value as string, Digits, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date.ToShortDateString() : value;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return ((string)value).Replace("/", string.Empty);
            }
        }
    }
}
