/*
 * TextBox subclass whose template hosts an inner TextBox, a watermark TextBlock, a keyboard button
 * and a clear button. The static constructor registers the watermark appearance properties and
 * sets the default style key, so the theme style for this type supplies the template. Loaded and
 * GotFocus fill watermark settings that are unset with defaults. GotFocus also looks up the
 * template parts, wires their handlers and moves focus to the inner box. Typing in the inner box
 * toggles the watermark and copies the inner text into this control's Text; only the
 * inner-to-outer direction is handled here. The part fields stay null until the control has first
 * received focus.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// GetTemplateChild looks these names up, and each part missing from the template is skipped by
    /// a null check in the GotFocus handler.
    /// </summary>
    [TemplatePart(Name = "PART_TextBlock", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_TextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "PART_Button", Type = typeof(Button))]
    [TemplatePart(Name = "PART_ButtonClear", Type = typeof(Button))]
    public class WaterMarkTextBox : TextBox
    {
        #region Fields

        public static readonly DependencyProperty WaterMarkProperty;
        public static readonly DependencyProperty ForegroundWaterMarkProperty;
        public static readonly DependencyProperty FontSizeWaterMarkProperty;
        public static readonly DependencyProperty FontWeightWaterMarkProperty;
        public static readonly DependencyProperty FontStyleWaterMarkProperty;

        /// <summary>
        /// Template parts cached by the GotFocus handler; null before the first focus or when the
        /// template lacks them.
        /// </summary>
        private TextBlock _TextBlock;
        private TextBox _TextBox;
        private Button _Button;
        private Button _ButtonClear;

        #endregion

        #region Statics Constructors
        static WaterMarkTextBox()
        {
            WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(WaterMarkTextBox));
            ForegroundWaterMarkProperty = DependencyProperty.Register("ForegroundWaterMark", typeof(Brush), typeof(WaterMarkTextBox));
            // The size default of 8 does not survive: Loaded and every focus replace it with
            // FontSize.
            FontSizeWaterMarkProperty = DependencyProperty.Register("FontSizeWaterMark", typeof(double?), typeof(WaterMarkTextBox), new PropertyMetadata((double)8));
            FontWeightWaterMarkProperty = DependencyProperty.Register("FontWeightWaterMark", typeof(System.Windows.FontWeight?), typeof(WaterMarkTextBox));
            FontStyleWaterMarkProperty = DependencyProperty.Register("FontStyleWaterMark", typeof(System.Windows.FontStyle?), typeof(WaterMarkTextBox), new PropertyMetadata(FontStyles.Italic));

            // Makes the control look up a style keyed by this type instead of the base TextBox
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WaterMarkTextBox), new FrameworkPropertyMetadata(typeof(WaterMarkTextBox)));
        } 
        #endregion

        #region Constructors
        public WaterMarkTextBox()
        {
            #region Events

            Loaded += new RoutedEventHandler(WaterMarkTextBox_Loaded);
            GotFocus += new RoutedEventHandler(WaterMarkTextBox_GotFocus);

            #endregion
        } 
        #endregion

        #region Method Events
        private void WaterMarkTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // The ?? operator keeps values already set from XAML or a style. FontSizeWaterMark is
            // the exception and always follows FontSize.
            Background = Background ?? System.Windows.Media.Brushes.White;
            WaterMark = WaterMark ?? "Digite aqui...";
			BrushConverter converter = new System.Windows.Media.BrushConverter();
			ForegroundWaterMark = ForegroundWaterMark ?? (Brush)converter.ConvertFromString("#72000000");
            FontSizeWaterMark = FontSize;
            FontWeightWaterMark = FontWeightWaterMark ?? FontWeight;
            FontStyleWaterMark = FontStyleWaterMark ?? FontStyles.Italic;

            // Without an inner box the text counts as empty, so the watermark is shown.
            Boolean IsEmpty = true;
            _TextBox = GetTemplateChild("PART_TextBox") as TextBox;
            if (_TextBox != null)
            {
                // Whitespace-only text counts as empty: "   " trims to length 0 and keeps the
                // watermark visible.
                IsEmpty = _TextBox.Text.TrimStart().TrimEnd().Length == 0;

                // Removing before adding leaves exactly one subscription however often focus
                // arrives. A new delegate for the same method and target matches the old one.
                _TextBox.TextChanged -= new TextChangedEventHandler(TextBoxTextChanged);
                _TextBox.TextChanged += new TextChangedEventHandler(TextBoxTextChanged);
                // TextBoxGotFocus forwards later focus from this control to the inner box.
                GotFocus -= new RoutedEventHandler(TextBoxGotFocus);
                GotFocus += new RoutedEventHandler(TextBoxGotFocus);
                _TextBox.Focus();
            }
            
            _TextBlock = GetTemplateChild("PART_TextBlock") as TextBlock;
            if (_TextBlock != null)
            {                               
                _TextBlock.Visibility = IsEmpty ? Visibility.Visible : Visibility.Collapsed;
            }

            _Button = GetTemplateChild("PART_Button") as Button;
            if (_Button != null)
            {
                _Button.Click -= new RoutedEventHandler(Button_Click);
                _Button.Click += new RoutedEventHandler(Button_Click);
            }

            _ButtonClear = GetTemplateChild("PART_ButtonClear") as Button;
            if (_ButtonClear != null)
            {
                _ButtonClear.Click -= new RoutedEventHandler(ButtonClear_Click);
                _ButtonClear.Click += new RoutedEventHandler(ButtonClear_Click);
            }
        }
        /// <summary>
        /// Applies the same defaults as the GotFocus handler so the watermark is styled before the
        /// first focus.
        /// </summary>
        private void WaterMarkTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            Background = Background ?? System.Windows.Media.Brushes.White;
            WaterMark = WaterMark ?? "Digite aqui...";
			BrushConverter converter = new System.Windows.Media.BrushConverter();
			ForegroundWaterMark = ForegroundWaterMark ?? (Brush)converter.ConvertFromString("#72000000");
            FontSizeWaterMark = FontSize;
            FontWeightWaterMark = FontWeightWaterMark ?? FontWeight;
            FontStyleWaterMark = FontStyleWaterMark ?? FontStyles.Italic;
        }
        #endregion

        #region Properties

        /// <summary>
        /// CLR wrappers over the dependency properties registered in the static constructor.
        /// </summary>
        public string WaterMark
        {
            get { return (string)GetValue(WaterMarkProperty); }
            set { SetValue(WaterMarkProperty, value); }
        }
        public Brush ForegroundWaterMark
        {
            get { return (Brush)GetValue(ForegroundWaterMarkProperty); }
            set { SetValue(ForegroundWaterMarkProperty, value); }
        }
        public double? FontSizeWaterMark
        {
            get { return (double?)GetValue(FontSizeWaterMarkProperty); }
            set { SetValue(FontSizeWaterMarkProperty, value); }
        }
        public FontWeight? FontWeightWaterMark
        {
            get { return (FontWeight?)GetValue(FontWeightWaterMarkProperty); }
            set { SetValue(FontWeightWaterMarkProperty, value); }
        }
        public FontStyle? FontStyleWaterMark
        {
            get { return (FontStyle?)GetValue(FontStyleWaterMarkProperty); }
            set { SetValue(FontStyleWaterMarkProperty, value); }
        }

        #endregion

        #region Method TextBox
        private void TextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            _TextBox.Focus();
        }
        private void TextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            // Returns when no inner box was found, since the handler reads its text.
            if (_TextBox == null)
                return;

            Boolean IsEmpty = _TextBox.Text.TrimStart().TrimEnd().Length == 0;            
            _TextBlock.Visibility = IsEmpty ? Visibility.Visible : Visibility.Collapsed;

            // Writing Text updates any binding on this control's Text with what was typed.
            Text = _TextBox.Text;
        }
        #endregion

        #region Method Button
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Focusing the inner box first means keystrokes from the on-screen keyboard land
            // there. Process.Start raises an exception if the executable cannot be started, and
            // nothing here catches it.
            _TextBox.Focus();

            // Caminho do teclado virtual do Windows
            string caminhoTeclado = Path.Combine("C:\\Program Files\\Common Files", "Microsoft Shared", "ink", "TabTip.exe");

            Process.Start(caminhoTeclado);
        }
        private void ButtonClear_Click(object sender, RoutedEventArgs e)
        {
            // Raises the inner TextChanged, so TextBoxTextChanged shows the watermark and empties
            // Text as well.
            _TextBox.Text = "";
        }
        #endregion
    }
}
