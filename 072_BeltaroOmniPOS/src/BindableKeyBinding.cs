/*
 * Keeps one KeyBinding on the element this behavior is attached to, built from its bindable
 * Command, CommandParameter and Gesture values. Attaching builds the binding, a change to any of
 * the three rebuilds it while attached, and detaching removes it. Each rebuild first removes the
 * binding it added last, which is tracked in a field, so at most one of its own bindings sits in
 * the element's InputBindings. A MultiBinding parameter is routed through a proxy, and the proxy's
 * ValuesChanged event supplies the values the command receives.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Beltaro.OmniPOS
{
    public class BindableKeyBinding : Behavior<UIElement>
    {
        /// <summary>
        /// All three properties share OnPropertyChanged, so setting any one of them rebuilds the
        /// whole KeyBinding.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
           DependencyProperty.Register(
               nameof(Command),
               typeof(ICommand),
               typeof(BindableKeyBinding),
               new PropertyMetadata(OnPropertyChanged));
        public static readonly DependencyProperty CommandParameterProperty =
                    DependencyProperty.Register(
                        nameof(CommandParameter),
                        typeof(object),
                        typeof(BindableKeyBinding),
                        new PropertyMetadata(OnPropertyChanged));
        public static readonly DependencyProperty GestureProperty =
                    DependencyProperty.Register(
                       nameof(Gesture),
                       typeof(KeyGesture),
                       typeof(BindableKeyBinding),
                       new PropertyMetadata(OnPropertyChanged));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public KeyGesture Gesture
        {
            get => (KeyGesture)GetValue(GestureProperty);
            set => SetValue(GestureProperty, value);
        }

        /// <summary>
        /// The binding last added to AssociatedObject, used to find and remove exactly that
        /// instance.
        /// </summary>
        private KeyBinding _keyBinding;

        /// <summary>
        /// Changes that arrive before attaching are ignored here, and OnAttached reads the current
        /// values instead.
        /// </summary>
        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if(d is BindableKeyBinding exe && exe.AssociatedObject != null)
            {
                exe.UpdateKeyBinding();
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            UpdateKeyBinding();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            RemoveExistingKeyBinding();
        }

        /// <summary>
        /// Does nothing until both Gesture and Command are set, since ArePropertiesValid requires
        /// both.
        /// </summary>
        private void UpdateKeyBinding()
        {
            if(!ArePropertiesValid())
            {
                return;
            }
            
            var element = AssociatedObject;
            if(element != null)
            {
                RemoveExistingKeyBinding();
                var keyBinding = new KeyBinding
                {
                    Command = Command,
                    Gesture = Gesture
                };

                // A MultiBinding is not passed on as the parameter itself but bound to a proxy, so
                // the command receives the evaluated values.
                if (CommandParameter is MultiBinding mb)
                {
                    MultiBindingProxy proxy = new MultiBindingProxy();
                    BindingOperations.SetBinding(proxy, MultiBindingProxy.ValuesProperty, mb);

                    // Until this event fires, the KeyBinding's CommandParameter stays unset, and
                    // each later firing replaces it with the new values.
                    proxy.ValuesChanged += (s, e) =>
                    {
                        keyBinding.CommandParameter = e.Values;
                    };
                }
                else
                    keyBinding.CommandParameter = CommandParameter;

                element.InputBindings.Add(keyBinding);
                // Stored so the next rebuild or OnDetaching can remove this instance.
                _keyBinding = keyBinding;
            }
        }

        private void RemoveExistingKeyBinding()
        {
            var element = AssociatedObject;
            if (element != null)
            {
                // Matches only the binding this behavior added, whatever gesture it was built with.
                var existingKeyBinding = element.InputBindings
                    .OfType<KeyBinding>()
                    .FirstOrDefault(kb => kb == _keyBinding);

                if (existingKeyBinding != null)
                {
                    element.InputBindings.Remove(existingKeyBinding);
                }
            }
        }

        /// <summary>
        /// CommandParameter may be null, and only the gesture and command are required.
        /// </summary>
        private bool ArePropertiesValid()
        {
            return Gesture != null && Command != null;
        }

    }

    public class ValuesChangedEventArgs : EventArgs
    {
        public object[] Values { get; }

        public ValuesChangedEventArgs(object[] values)
        {
            Values = values;
        }
    }
}
