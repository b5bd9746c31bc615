/*
 * A WPF window base type that registers six dependency properties for its title text, title font
 * family and size, resize border thickness and brush, and border corner radius. Each has a default
 * in its metadata and a CLR property that reads and writes it. Because the values live in the
 * dependency property system, styles, templates and bindings can set them.
 */
using System.Windows;
using System.Windows.Media;

namespace Beltaro.OmniPOS.Services.Monitor.Classes
{
    public class MainWindowClass : Window
    {
        /// <summary>
        /// Until set, WindowTitle reads "Window title"; the other defaults are the Segoe UI family,
        /// size 20.0, a 5-unit border on every side, a black brush and a 20-unit corner radius.
        /// </summary>
        public static readonly DependencyProperty WindowTitleProperty = DependencyProperty.Register("WindowTitle", typeof(string), typeof(MainWindowClass), new PropertyMetadata("Window title"));
        public static DependencyProperty TitleFontFamilyProperty = DependencyProperty.Register("TitleFontFamily", typeof(FontFamily), typeof(MainWindowClass), new FrameworkPropertyMetadata(new FontFamily("Segoe UI")));
        public static DependencyProperty TitleFontSizeProperty = DependencyProperty.Register("TitleFontSize", typeof(double), typeof(MainWindowClass), new FrameworkPropertyMetadata(20.0));

        public static DependencyProperty ResizeBorderThicknessProperty = DependencyProperty.Register("ResizeBorderThickness", typeof(Thickness), typeof(MainWindowClass), new FrameworkPropertyMetadata(new Thickness(5.0)));
        /// <summary>
        /// The default brush is built once, when the type's static fields initialize, by parsing an
        /// ARGB hex string with BrushConverter. The cast assumes the converter returns a
        /// SolidColorBrush for that string. That one instance is the default for every window of
        /// this type.
        /// </summary>
        public static DependencyProperty ResizeBorderBrushProperty = DependencyProperty.Register("ResizeBorderBrush", typeof(Brush), typeof(MainWindowClass), new FrameworkPropertyMetadata((SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000")));
        public static readonly DependencyProperty BorderCornerRadiusProperty = DependencyProperty.Register("BorderCornerRadius", typeof(CornerRadius), typeof(MainWindowClass), new PropertyMetadata(new CornerRadius(20.0)));

        /// <summary>
        /// These wrappers only forward to GetValue and SetValue. XAML bindings and styles write the
        /// dependency property directly, so logic added here would not run for them.
        /// </summary>
        public string WindowTitle
        {
            get { return (string)GetValue(WindowTitleProperty); }
            set { SetValue(WindowTitleProperty, value); }
        }
        public FontFamily TitleFontFamily
        {
            get { return (FontFamily)GetValue(TitleFontFamilyProperty); }
            set { SetValue(TitleFontFamilyProperty, value); }
        }

        public double TitleFontSize
        {
            get { return (double)GetValue(TitleFontSizeProperty); }
            set { SetValue(TitleFontSizeProperty, value); }
        }

        public Thickness ResizeBorderThickness
        {
            get { return (Thickness)GetValue(ResizeBorderThicknessProperty); }
            set { SetValue(ResizeBorderThicknessProperty, value); }
        }
        public Brush ResizeBorderBrush
        {
            get { return (Brush)GetValue(ResizeBorderBrushProperty); }
            set { SetValue(ResizeBorderBrushProperty, value); }
        }
        public CornerRadius BorderCornerRadius
        {
            get { return (CornerRadius)GetValue(BorderCornerRadiusProperty); }
            set { SetValue(BorderCornerRadiusProperty, value); }
        }
    }
}
