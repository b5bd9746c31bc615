using System;
using System.Windows;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Target of a MultiBinding whose combined value is an object array; raises ValuesChanged
    /// with the array each time the binding delivers a new value.
    /// </summary>
    public class MultiBindingProxy : DependencyObject
    {
        public static readonly DependencyProperty ValuesProperty =
            DependencyProperty.Register(nameof(Values), typeof(object[]), typeof(MultiBindingProxy),
                new PropertyMetadata(null, (d, e) => ((MultiBindingProxy)d).ValuesChanged?.Invoke(d, new ValuesChangedEventArgs((object[])e.NewValue))));

        public object[] Values
        {
            get => (object[])GetValue(ValuesProperty);
            set => SetValue(ValuesProperty, value);
        }

        public event EventHandler<ValuesChangedEventArgs> ValuesChanged;
    }
}
