/*
 * A Button subclass that takes its default style from its own type and carries a Brush dependency
 * property registered as BorderBrush with ButtonBase as its owner.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Resources.Controls
{
    public class ButtonBase : Button
    {
        public static readonly DependencyProperty BorderBrushProperty =
          DependencyProperty.Register("BorderBrush", typeof(Brush),
          typeof(ButtonBase));

        static ButtonBase()
        {
            // Without this override the control keeps the plain Button style. With it, WPF looks
            // for a style keyed by the ButtonBase type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonBase),
          new FrameworkPropertyMetadata(typeof(ButtonBase)));
        }

        public Brush BorderBrush
        {
            get
            {
                return (Brush)GetValue(BorderBrushProperty);
            }
            set
            {
                SetValue(BorderBrushProperty, value);
            }
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }
    }
}
